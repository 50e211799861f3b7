/*
 * Runs a panel for reporting a player. ShowUI stores the target uid and name in static fields
 * before loading the panel, and Awake shows the name and finds the six reason toggles. The OK
 * button sends the chosen reason and any free text to the backend. A report is refused for the
 * local player and for a player already reported in the current room. InformSucceed, called
 * statically, shows the confirmation and records the room id against the uid, which is what later
 * blocks repeats.
 */
using UnityEngine;
using LuaFramework;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class InformFriendUI : UIBase
{
    private Transform Text_PlayerName;

    private Transform But_Close;
    private Transform But_OK;
    private Transform Input_Reason;
    /// <summary>
    /// Static, and set by ShowUI before the panel loads, so Awake and the static InformSucceed can
    /// both read the target. Only the most recently shown target is kept.
    /// </summary>
    private static int mUid;
    private int mReasonID; //玩家举报原因ID
    private Transform Tog_reason1;
    private Transform Tog_reason2;
    private Transform Tog_reason3;
    private Transform Tog_reason4;
    private Transform Tog_reason5;
    private Transform Tog_reason6;


    private static string mName;

    /// <summary>
    /// Static, taken from the parent in Awake; InformSucceed reads the room id through it.
    /// </summary>
    private static RoomUI roomUI;

    #region script lifecycle

    void Awake()
    {

        Text_PlayerName = this.transform.Find("Text_PlayerName");
        Text_PlayerName.SetText(mName);
        But_Close = this.transform.Find("But_Close");
        But_OK = this.transform.Find("Btn_Lists/But_OK");
        Input_Reason = transform.Find("InformFriend/Tog_reason6/Input_Reason");
        Tog_reason1 = transform.Find("InformFriend/Tog_reason1");
        Tog_reason2 = transform.Find("InformFriend/Tog_reason2");
        Tog_reason3 = transform.Find("InformFriend/Tog_reason3");
        Tog_reason4 = transform.Find("InformFriend/Tog_reason4");
        Tog_reason5 = transform.Find("InformFriend/Tog_reason5");
        Tog_reason6 = transform.Find("InformFriend/Tog_reason6");

        roomUI = this.transform.parent.GetComponent<RoomUI>();
        // The free-text field starts unclickable and becomes clickable only when reason 6 is
        // chosen.
        Input_Reason.GetComponent<Image>().raycastTarget = false;
    }
    #endregion

    protected override void OnAddListener()
    {
        base.OnAddListener();
        But_OK.GetOrAdd<Button>().onClick.AddListener(OnBtn_OK);
        But_Close.GetOrAdd<Button>().onClick.AddListener(OnClose);
        this.Tog_reason1.GetOrAdd<uEventListener>().PointerClicked += OnTog_reason1;
        this.Tog_reason2.GetOrAdd<uEventListener>().PointerClicked += OnTog_reason2;
        this.Tog_reason3.GetOrAdd<uEventListener>().PointerClicked += OnTog_reason3;
        this.Tog_reason4.GetOrAdd<uEventListener>().PointerClicked += OnTog_reason4;
        this.Tog_reason5.GetOrAdd<uEventListener>().PointerClicked += OnTog_reason5;
        this.Tog_reason6.GetOrAdd<uEventListener>().PointerClicked += OnTog_reason6;


    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        But_OK.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_OK);
        But_Close.GetOrAdd<Button>().onClick.RemoveListener(OnClose);
        this.Tog_reason1.GetOrAdd<uEventListener>().PointerClicked -= OnTog_reason1;
        this.Tog_reason2.GetOrAdd<uEventListener>().PointerClicked -= OnTog_reason2;
        this.Tog_reason3.GetOrAdd<uEventListener>().PointerClicked -= OnTog_reason3;
        this.Tog_reason4.GetOrAdd<uEventListener>().PointerClicked -= OnTog_reason4;
        this.Tog_reason5.GetOrAdd<uEventListener>().PointerClicked -= OnTog_reason5;
        this.Tog_reason6.GetOrAdd<uEventListener>().PointerClicked -= OnTog_reason6;


    }

    void OnTog_reason1(PointerEventData data)
    {
        // Reasons 1 to 5 lock and clear the free-text field, so custom text is only sent with
        // reason 6.
        mReasonID = 1;
        Input_Reason.GetComponent<Image>().raycastTarget = false;
        Input_Reason.GetComponent<InputField>().text = string.Empty;
    }

    void OnTog_reason2(PointerEventData data)
    {
        mReasonID = 2;
        Input_Reason.GetComponent<Image>().raycastTarget = false;
        Input_Reason.GetComponent<InputField>().text = string.Empty;
    }

    void OnTog_reason3(PointerEventData data)
    {
        mReasonID = 3;
        Input_Reason.GetComponent<Image>().raycastTarget = false;
        Input_Reason.GetComponent<InputField>().text = string.Empty;
    }

    void OnTog_reason4(PointerEventData data)
    {
        mReasonID = 4;
        Input_Reason.GetComponent<Image>().raycastTarget = false;
        Input_Reason.GetComponent<InputField>().text = string.Empty;
    }

    void OnTog_reason5(PointerEventData data)
    {
        mReasonID = 5;
        Input_Reason.GetComponent<Image>().raycastTarget = false;
        Input_Reason.GetComponent<InputField>().text = string.Empty;
    }

    void OnTog_reason6(PointerEventData data)
    {
        mReasonID = 6;
        // Text typed here is kept until another reason clears it.
        Input_Reason.GetComponent<Image>().raycastTarget = true;
    }

    void OnBtn_OK()
    {
        // If no reason was clicked, mReasonID is still 0 and is sent as 0.
        string userReason = Input_Reason.GetComponent<InputField>().text;

        if (mUid == DataPool.Instance.LocalUID)//不能举报自己
        {
            MessageBox.Prompt(L10N.Localize("不能举报自己"), 3f);
            return;
        }

        // Inform maps a reported uid to the room id of its confirmed report. A repeat is blocked
        // only in that same room, and a match in another room lets the report through.
        foreach (var informInfo in DataPool.Instance.Inform)
        {
            if (informInfo.Key == mUid)//已经发送过一次
            {
                if (informInfo.Value == roomUI.mode.mRoomInfo.baseInfo.roomId)//同一个房间
                {
                    MessageBox.Prompt(L10N.Localize("您已举报该玩家"), 3f);
                    return;
                }
                else
                {
                    break;
                }
            }
        }
        // Nothing is recorded here. The entry is written only by InformSucceed, so until that runs
        // another tap sends the report again.
        GameBackend.OnInformFriendRequest(mUid, mReasonID, userReason);
    }

    void OnClose()
    {
        GameObject.Destroy(this.gameObject);
    }

    /// <summary>
    /// Called after the server confirms. It uses the static target and room to record the report
    /// that OnBtn_OK later checks.
    /// </summary>
    public static void InformSucceed()
    {
        MessageBox.Prompt(L10N.Localize("您已举报玩家" + mName + ",\n我们会在收到举报后的3个工作日内进行核实"), 3f);
        DataPool.Instance.Inform[mUid] = roomUI.mode.mRoomInfo.baseInfo.roomId;
    }

    public static void ShowUI(int _uid, string _name)
    {
        mUid = _uid;
        mName = _name;
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<InformFriendUI>("langrensha/roomold", "InformFriendUI");

    }
    #region 清理资源
    /// <summary>
    /// Runs when OnClose destroys the panel and unloads the bundle that ShowUI loaded from.
    /// </summary>
    protected void OnDestroy()
    {
        ResourceManager resMgr = LuaHelper.GetResManager();
        resMgr.UnloadAssetBundle("langrensha/roomold");
    }
    #endregion    
}
