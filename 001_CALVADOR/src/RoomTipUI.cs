using UnityEngine;

/// <summary>
/// Base of the pop-ups shown over the room. LastUI is the one opened most recently, so the room can
/// find and close it. Setting CloseOperProcess closes the pop-up when the game reaches that process,
/// through a RoomProcessDestroyComp on the same object.
/// </summary>
public class RoomTipUI : UIBase
{
    /// <summary>
    /// Reads null once that pop-up has been destroyed.
    /// </summary>
    public static RoomTipUI LastUI;

    private OperProcessType closeOperProcess = OperProcessType.None;

    /// <summary>
    /// Unset, the pop-up does not close with the game's processes. Once set, None closes it on the
    /// next process of any kind.
    /// </summary>
    public OperProcessType CloseOperProcess
    {
        get { return closeOperProcess; }
        set
        {
            closeOperProcess = value;
            transform.GetOrAdd<RoomProcessDestroyComp>().CloseOperProcess = value;
        }
    }

    protected override void InitUI()
    {
        base.InitUI();
        LastUI = this;
    }
}
