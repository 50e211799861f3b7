/*
 * Room screen that, for as long as it exists, listens for job assignment and shows ConfirmJobUI
 * with the received job.
 */
using UnityEngine;
using DG.Tweening;
using DG.Tweening.Core;
using CALVADOR;

public class PlayRoomUI : UIBase
{
    public AtlasCollection atlasCollection;

    public static void ShowUI()
    {
        GUIManager.Instance.LoadUI<PlayRoomUI>("PlayRoomUI", null, false);
    }

    void Awake()
    {
        GameBackend.JobDataNotifyEvent += OnJobDataNotifyEvent;
    }

    void OnDestroy()
    {
        GameBackend.JobDataNotifyEvent -= OnJobDataNotifyEvent;
    }

    //离开房间
    void OnExitRoomNotifyEvent(protocol.v2.ExitRoomNotify obj)
    {
        // Only the local player's exit switches to WorldMode and leaves the voice channel.
        if (obj.roleId == DataPool.Instance.LocalUID)
        {
            GameMode.ChangeGameMode<WorldMode>();
            AMGVoice.GetInstance().AMGLeaveChannel();
        }
    }
    void OnJobDataNotifyEvent(protocol.v2.JobDataNotify obj)
    {
        ConfirmJobUI.ShowUI((Job)obj.job);
    }


}
