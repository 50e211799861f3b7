using UnityEngine;

/// <summary>
/// Destroys its GameObject on the next ExecGameNotify whose process matches CloseOperProcess. None
/// matches every notify.
/// </summary>
public class RoomProcessDestroyComp : MonoBehaviour
{
    private OperProcessType closeOperProcess;

    public OperProcessType CloseOperProcess
    {
        get { return closeOperProcess; }
        set { closeOperProcess = value; }
    }

    /// <summary>
    /// Subscribes to GameBackend's notify, which the network raises (RoomMode's own event is never
    /// raised), only if the current mode is a RoomMode. OnDisable removes it the same way.
    /// </summary>
    void OnEnable()
    {
        RoomMode mode = GameMode.currentMode as RoomMode;
        if (mode != null)
        {
            GameBackend.execGameNotifyEvent += this.OnExecGameNotifyEvent;
        }
    }

    void OnDisable()
    {
        RoomMode mode = GameMode.currentMode as RoomMode;
        if (mode != null)
        {
            GameBackend.execGameNotifyEvent -= this.OnExecGameNotifyEvent;
        }
    }

    void OnExecGameNotifyEvent(protocol.v2.ExecGameNotify obj)
    {
        if (closeOperProcess == OperProcessType.None || obj.data.operProcess == (int)CloseOperProcess)
        {
            Destroy(this.gameObject);
        }
    }
}
