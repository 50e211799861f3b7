/*
 * Keeps a lazily created shared record of a banned player's appeal. Complain stores the player and
 * asks for confirmation, opening the appeal UI if the user confirms. IsComPlain later reads that
 * stored player.
 */
using protocol.v2;
/// <summary>
/// 申诉数据
/// </summary>
public class ComplainData
{
    private static ComplainData mInstance = null;
    public static ComplainData Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new ComplainData();
            }
            return mInstance;
        }
    }
    public BannedPlayerInfo player;
    string ConmlainCause;
    /// <summary>
    /// 申诉
    /// </summary>
    public void Complain(string _ConmlainCause,BannedPlayerInfo _player)
    {
        player = _player;
        MessageBox.MsgBox3(_ConmlainCause, "申诉", "确认", false, x =>
        {
            if (x)
                ComPlainUI.ShowUI();
        }, 0f);
       
    }
    public delegate void ConmLainRelieve();
    public static event ConmLainRelieve RelieveBanned;
    //是否弹出提示面板
    public bool IsComPlain()
    {
        // Both strings are parsed as numbers, and a positive gap such as 5000 - 4000 means the
        // login ban is still running. This needs Complain to have set player first.
        if (long.Parse(player.disableLoginTime) - long.Parse(player.systemTime) > 0)
        {
            return true;
        }

        return false;
    }
}
