/*
 * A lazily created singleton that holds references to the task, main and gift-detail views and
 * maps integer view codes to navigation actions. Calls to Instance made before any assignment see
 * these fields as null.
 */
using CALVADOR;
using protocol.v2;
using protocol;
using UnityEngine;
using UnityEngine.EventSystems;

public class UIManger
{

    private static UIManger instance;
    public TaskUI taskUI;
    public MainUI mainUI;
    public GiftDetailView giftDetailView;
    public static UIManger Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new UIManger();
            }
            return instance;
        }
    }

    /// <summary>
    /// 切换界面
    /// </summary>
    /// <param name="view"></param>
    public void GoToOneView(int view)
    {
        // The top UI is popped first for every code. Codes with empty cases, and codes outside 0
        // to 12, therefore only close the current screen.
        GUIManager.Instance.PopUI();
        switch (view)
        {
            case 0:
                break;
            case 1:
                break;
            case 2:
                BuyDiamondUI.ShowUI();
                break;
            case 3:
                // Codes 3, 4 and 5 quick-join a six-, nine- or twelve-player game for the local
                // player's uid.
                GameBackend.RequestQuickJoinGame(DataPool.Instance.localPlayer.uid, CreateTeamType.NORMAL_SIX);
                break;
            case 4:
                GameBackend.RequestQuickJoinGame(DataPool.Instance.localPlayer.uid, CreateTeamType.NORMAL_NINE);
                break;
            case 5:
                GameBackend.RequestQuickJoinGame(DataPool.Instance.localPlayer.uid, CreateTeamType.ARENA_TWELVE);
                break;
            case 6:
                break;
            case 7:
                break;
            case 8:
                // Codes 8 and 12 are handled in Lua: a named command is sent through MidBridge
                // with no argument.
                BridgeFrame.MidBridge.SendCmdToLua("creatRoom", null);
                break;
            case 9:
                break;
            case 10:
                break;
            case 11:
                break;
            case 12:
                BridgeFrame.MidBridge.SendCmdToLua("open_guild",null);
                break;
        }
    }
}
