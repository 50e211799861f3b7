/*
 * Abstract base for game-phase handlers: init stores the server notification and room UI, then
 * subclasses handle phase data, answers and notifications.
 */
using UnityEngine;
using protocol.v2;

public abstract class BaseProgress
{
    public ExecGameNotify notify;
    OperProcessType progressProgress;
    
    public int time;
    public BaseProgress()
    {
       Debug.LogWarning(ToString()+"has created...");
    }
    public void init(ExecGameNotify notify, RoomUI roomUI)
    {
        this.notify = notify;
        this.roomUI = roomUI;
    }

    public abstract void ExecGameNotifyHandle(ProcessData data);
    public abstract void PlayerExecAnswerHandle(PlayerExecAnswer data);

    public abstract void PlayerExecNotifyHandle(PlayerExecNotify data);

    protected RoomUI roomUI;

    /// <summary>
    /// Casts type to PlayerExecType and passes it before obj, the reverse of this method's
    /// parameter order.
    /// </summary>
    protected void PlayerExecRequestSend(int obj, int type){
        GameBackend.PlayerExecRequest((PlayerExecType)(type), obj);
    }
}
