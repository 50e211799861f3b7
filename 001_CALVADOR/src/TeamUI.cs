/*
 * Runs the team room screen. Awake looks up child transforms by path and calls InitUI. InitUI
 * joins a voice channel named after the team id, fills the title and member grid from
 * DataPool.Instance.team, and sets the mode cards. OnAddListener wires the buttons, the toggles
 * and the GameBackend notifications, and OnRemoveListener detaches exactly the same handlers.
 * Member changes and match cancellation all lead to InitListView, which stores each player's
 * SynopsisPlayerInfo on its grid slot so that clicks and speech notifications can find the slot by
 * uid. Push-to-talk is split across pointer-down and pointer-up handlers that share the speaking
 * and isNeedMicUp flags.
 */
using DG.Tweening;
using protocol.v2;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using CALVADOR;
using LuaFramework;
using System.Linq;

public class TeamUI : UIBase
{
    private Transform Lbl_name;//房间名字
    private Transform Toggle_JingJi;//选择自由聊
    private Transform Toggle_YuLe;//选择引导发言
    private Transform listView;//房间成员列表
    private Transform Comp_item;//成员信息
    private Transform Btn_Matching;//开始匹配
    private Transform Btn_Exit;//退出房间
    private Transform Btn_Share;//分享
    private Transform Btn_CancleAlgorithm;//取消匹配
    private Transform Btn_Friend;//点击打开好友列表
    private Transform Btn_pressAndSpeak;//发言
    private Transform Ima_pressAndSpeak;//发言显示
    private Transform Ima_yuyanjia;//语言家
    private Transform Ima_nvwu;//女巫
    private Transform Ima_lieren;//猎人
    private Transform Ima_baichi;//白痴
    private Transform Text_renshu;//人数
    private Transform Text_langshu;//狼人数
    private Transform Text_RoomName;//房间玩法
    /// <summary>
    /// Becomes true only after the voice service reports that the mic is up, so pointer-up knows
    /// whether AMGMicDown must be called.
    /// </summary>
    bool speaking;//是否已经在发言
    /// <summary>
    /// True while the speak button is held. The asynchronous mic-up callback reads it to undo a
    /// mic-up that arrives after the button has been released.
    /// </summary>
    bool isNeedMicUp;//是否需要发言
    /// <summary>
    /// Written by the two toggle handlers with the mode whose toggle was switched on.
    /// </summary>
    TeamType teamType;
    bool isOpenFriend;

    /// <summary>
    /// The paths must match the prefab hierarchy, because Transform.Find returns null for a missing
    /// child. InitUI runs last because it uses these fields.
    /// </summary>
    private void Awake()
    {
        Lbl_name = transform.Find("Comp_topUI/Lbl_name");
        Toggle_JingJi = transform.Find("Comp_topUI/Toggle_JingJi");
        Toggle_YuLe = transform.Find("Comp_topUI/Toggle_YuLe");

        listView = transform.Find("Comp_Center/listView");
        Comp_item = transform.Find("Comp_Center/Comp_item");

        Btn_Matching = transform.Find("Comp_BottonUI/List_Btn/Btn_Matching");
        Btn_Exit = transform.Find("Comp_topUI/Btn_Exit");
        Btn_Share = transform.Find("Comp_BottonUI/List_Btn/Btn_Share");
        Btn_Friend = transform.Find("Comp_BottonUI/List_Btn/Btn_Friend");
        Btn_CancleAlgorithm = transform.Find("Comp_BottonUI/List_Btn/Btn_CancleAlgorithm");
        Btn_pressAndSpeak = transform.Find("Comp_BottonUI/Btn_pressAndSpeak");

        Ima_pressAndSpeak = transform.Find("Ima_pressAndSpeak");
        Ima_yuyanjia = transform.Find("Comp_topUI/Cards/Ima_yuyanjia");
        Ima_nvwu = transform.Find("Comp_topUI/Cards/Ima_nvwu");
        Ima_lieren = transform.Find("Comp_topUI/Cards/Ima_lieren");
        Ima_baichi = transform.Find("Comp_topUI/Cards/Ima_baichi");
        Text_renshu = transform.Find("Comp_topUI/Cards/pingmin/Text");
        Text_langshu = transform.Find("Comp_topUI/Cards/lang/Text");
        Text_RoomName = transform.Find("Comp_topUI/Text_RoomName");
        InitUI();
    }

	protected override void SetUIMode()
    {
        base.SetUIMode();
        // When DataPool.Instance.isIosCheck is true the share button is hidden; in every other
        // case it is shown.
        if (DataPool.Instance.isIosCheck == true)
            Btn_Share.SetActive(false);
        else
            Btn_Share.SetActive(true);
    }

    /// <summary>
    /// For example, a TeamId of 1024 gives "Team_1024". Every member of the same team therefore
    /// joins the same voice channel.
    /// </summary>
    public string seq { get { return "Team_" + DataPool.Instance.team.TeamId; } }

    protected override void InitUI()
    {
        base.InitUI();

        // The local uid is cast to uint to serve as this client's id in the voice channel.
        AMGVoice.GetInstance().AMGJoinChannel(seq, (uint)DataPool.Instance.LocalUID);
        // Remote streams are unmuted so each member hears the others, while the local mic stays
        // down until the speak button is pressed.
        AMGVoice.GetInstance().AMGMuteAllRemoteAudioStreams(false);
        //先关闭麦克风
        AMGVoice.GetInstance().AMGMicDown();

        // The room title uses the first member in teamList. A name longer than three characters is
        // cut, so "Alexander" becomes "Ale...".
        if (DataPool.Instance.team != null && DataPool.Instance.team.teamList.Count > 0)
        {
            string str1 = DataPool.Instance.team.teamList.First().name;

            if (str1.Length > 3)
            {
                str1 = str1.Substring(0,3)+ "...";
            }

            // {0} receives the TeamId and {1} the shortened name, inside the string returned by
            // L10N.Localize.
            string str = string.Format(L10N.Localize("{0}  {1}的房间"),DataPool.Instance.team.TeamId ,str1);

            Lbl_name.SetText(str);
        }

        // Only the team owner sees the invite-friend button. InitListView re-evaluates this on
        // every rebuild.
        Btn_Friend.SetActive(DataPool.Instance.team.isOwner);

        // Switching this toggle on fires OnToggle_YuLeClick only if listeners are already
        // attached, which depends on UIBase's call order.
        Toggle_YuLe.GetOrAdd<Toggle>().isOn = true;//默认选中引导式发言

        InitListView();

        // This is called directly here, not from a backend event. It sets the mode title and the
        // card counts from createTeamType.
        OnEnterAlgorithmNotify();
        InitListView();
    }

    /// <summary>
    /// Every subscription here has a matching removal in OnRemoveListener. GameBackend's events are
    /// reached through the class, so a handler left attached would keep calling into this panel
    /// after it is gone.
    /// </summary>
    protected override void OnAddListener()
    {
        base.OnAddListener();
        Toggle_JingJi.GetOrAdd<Toggle>().onValueChanged.AddListener(OnToggle_JingJiClick);
        Toggle_YuLe.GetOrAdd<Toggle>().onValueChanged.AddListener(OnToggle_YuLeClick);
        Btn_Exit.GetOrAdd<uEventListener>().PointerClicked += OnBtn_ExitClick;//点击退出
        Btn_Matching.GetOrAdd<uEventListener>().PointerClicked += OnBtn_MatchingClick;//点击开始匹配
        Btn_Share.GetOrAdd<uEventListener>().PointerClicked += OnBtn_ShareClick;//点击分享
        Btn_Friend.GetOrAdd<uEventListener>().PointerClicked += OnBtn_FriendClick; //打开好友列表
        Btn_pressAndSpeak.GetOrAdd<uEventListener>().PointerDown += OnBtn_pressAndSpeakPointDown;
        Btn_pressAndSpeak.GetOrAdd<uEventListener>().PointerUp += OnBtn_pressAndSpeakPointUp;
        GameBackend.ExitTeamNotifyAction += OnExitTeamNotify;//退出房间
        GameBackend.JoinTeamNotifyAction += OnJoinTeamNotify;//加入房间
        GameBackend.ExitAlgorithmNotifyAction += OnExitAlgorithmNotify;//取消匹配
        GameBackend.playerExecNotifyEvent += OnplayerExecNotifyEvent;
        GameBackend.playerEndSpeakNotifyEvent += OnplayerEndSpeakNotifyEvent;
        GameBackend.HandleInviteJoinTeamNotifyAction += Notify;
    }

    /// <summary>
    /// Subscribed to invite notifications but does nothing, so an invite causes no change on this
    /// screen.
    /// </summary>
    private void Notify(HandleInviteJoinTeamNotify obj)
    {
    }

    protected override void OnRemoveListener()
    {
        Debug.Log("移除监听");
        base.OnRemoveListener();
        Toggle_JingJi.GetOrAdd<Toggle>().onValueChanged.RemoveListener(OnToggle_JingJiClick);
        Toggle_YuLe.GetOrAdd<Toggle>().onValueChanged.RemoveListener(OnToggle_YuLeClick);
        Btn_Exit.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_ExitClick;//点击退出
        Btn_Matching.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_MatchingClick;//点击开始匹配
        Btn_Share.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_ShareClick;//点击分享
        Btn_Friend.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_FriendClick;
        Btn_pressAndSpeak.GetOrAdd<uEventListener>().PointerDown -= OnBtn_pressAndSpeakPointDown;
        Btn_pressAndSpeak.GetOrAdd<uEventListener>().PointerUp -= OnBtn_pressAndSpeakPointUp;
        GameBackend.ExitTeamNotifyAction -= OnExitTeamNotify;//退出房间
        GameBackend.JoinTeamNotifyAction -= OnJoinTeamNotify;//加入房间
        GameBackend.ExitAlgorithmNotifyAction -= OnExitAlgorithmNotify;//取消匹配
        GameBackend.playerExecNotifyEvent -= OnplayerExecNotifyEvent;
        GameBackend.playerEndSpeakNotifyEvent -= OnplayerEndSpeakNotifyEvent;
        GameBackend.HandleInviteJoinTeamNotifyAction -= Notify;
    }



    //有人说话了
    private void OnplayerExecNotifyEvent(PlayerExecNotify obj)
    {
        // Walks the grid slots and compares obj.uid with the SynopsisPlayerInfo that SetItem
        // stored on each slot; slots with no info are skipped. FreeSpeechStart shows the speaking
        // indicator and any other type hides it. The loop stops at the first match.
        foreach (var item in listView.Find("Comp_grid"))
        {
            SynopsisPlayerInfo info = ((Transform)item).GetOrAdd<uEventListener>().parameter as SynopsisPlayerInfo;

            if (info != null && obj.uid == info.uid)
            {
                if (obj.type == (int)PlayerExecType.FreeSpeechStart)
                {
                    OnSpeakState(((Transform)item), true);
                    break;
                }
                else
                {
                    OnSpeakState(((Transform)item), false);
                    break;
                }
            }
        }
    }

    private void OnplayerEndSpeakNotifyEvent(PlayerEndSpeakNotify obj)
    {
        // Uses the same uid lookup as OnplayerExecNotifyEvent, but always hides the indicator of
        // the matching slot.
        foreach (var item in listView.Find("Comp_grid"))
        {
            SynopsisPlayerInfo info = ((Transform)item).GetOrAdd<uEventListener>().parameter as SynopsisPlayerInfo;

            if (info != null && obj.uid == info.uid)
            {
                OnSpeakState(((Transform)item), false);
                break;
            }
        }
    }

    private void OnSpeakState(Transform obj, bool _bool)
    {
        // Each grid slot must have a direct child named "speakstate".
        Transform tran = obj.Find("speakstate");

        tran.SetActive(_bool);
    }

    //按下发言
    private void OnBtn_pressAndSpeakPointDown(PointerEventData obj)
    {
        // This is set before the asynchronous mic request so that the callback can tell whether
        // the button was released in the meantime.
        isNeedMicUp = true;

        Ima_pressAndSpeak.SetActive(true);
        //发送请求开始语音请求  打开麦克风后需要发送一条指令
        GameBackend.PlayerExecRequest(PlayerExecType.FreeSpeechStart, 0);

        //向语音服务器请求
        AMGVoice.GetInstance().AMGMicUp((micUp) =>
        {
            // The callback can arrive after pointer-up. If isNeedMicUp is already false, the mic
            // is put straight back down so a quick tap does not leave it open. If micUp is false,
            // nothing changes and speaking stays false.
            if (micUp)
            {
                speaking = true;
                if (!isNeedMicUp)
                {
                    speaking = false;
                    AMGVoice.GetInstance().AMGMicDown(); 
                }
            }
        }
        );
    }

    //松开放弃发言
    private void OnBtn_pressAndSpeakPointUp(PointerEventData obj)
    {
        // Clearing this first means a mic-up still pending will close the mic itself.
        // FreeSpeechEnd is sent whether or not the mic ever opened.
        isNeedMicUp = false;
        Ima_pressAndSpeak.SetActive(false);
        GameBackend.PlayerExecRequest(PlayerExecType.FreeSpeechEnd, 0);
        // The mic is only put down here if the callback has already confirmed that it is up.
        if (speaking)
        {
            //向语音服务器请求
            //关闭麦克风
            AMGVoice.GetInstance().AMGMicDown();
            speaking = false;
        }
    }

    /// <summary>
    /// Each known mode sets the title and the two counts; for example, NORMAL_NINE shows "X 3" on
    /// both. Six-player mode hides Ima_baichi and Ima_nvwu, nine-player mode hides Ima_baichi, and
    /// twelve-player mode hides neither. Any other mode leaves the prefab's values as they are.
    /// </summary>
    void OnEnterAlgorithmNotify()
    {
        if (DataPool.Instance.team.createTeamType == CreateTeamType.NORMAL_SIX)
        {
            Text_RoomName.gameObject.GetComponent<Text>().text = "6人屠城局";
            Text_renshu.gameObject.GetComponent<Text>().text = "X " + 2;
            Text_langshu.gameObject.GetComponent<Text>().text = "X " + 2;
            Ima_baichi.gameObject.SetActive(false);
            Ima_nvwu.gameObject.SetActive(false);
        }
        if (DataPool.Instance.team.createTeamType == CreateTeamType.NORMAL_NINE)
        {
            Text_RoomName.gameObject.GetComponent<Text>().text = "9人屠城局";
            Text_renshu.gameObject.GetComponent<Text>().text = "X " + 3;
            Text_langshu.gameObject.GetComponent<Text>().text = "X " + 3;
            Ima_baichi.gameObject.SetActive(false);
        }
        if (DataPool.Instance.team.createTeamType == CreateTeamType.ARENA_TWELVE)
        {
            Text_RoomName.gameObject.GetComponent<Text>().text = "12人屠边局";
            Text_renshu.gameObject.GetComponent<Text>().text = "X " + 4;
            Text_langshu.gameObject.GetComponent<Text>().text = "X " + 4;
        }
    }

    void OnExitAlgorithmNotify(ExitAlgorithmNotify obj)
    {
        // Leaving matching restores the exit button and hides the cancel-match button before the
        // member grid is rebuilt.
        Btn_Exit.SetActive(true);
        Btn_CancleAlgorithm.SetActive(false);
        //刷新房间成员显示
        InitListView();
    }

    void OnJoinTeamNotify(SynopsisPlayerInfo obj)
    {
        //刷新房间成员显示
        InitListView();
    }

    void OnExitTeamNotify(SynopsisPlayerInfo obj)
    {
        //刷新房间成员显示
        InitListView();
    }

    /// <summary>
    /// Rebuilds the whole grid from teamList: slot i receives the i-th member. The owner-only
    /// buttons are refreshed first, so they follow the current isOwner value.
    /// </summary>
    private void InitListView()
    {
        Btn_Friend.SetActive(DataPool.Instance.team.isOwner);
        Btn_Matching.SetActive(DataPool.Instance.team.isOwner);

        int i = 0;
        // Clearing first stops a departed member's name, picture and click handler from staying in
        // a slot that is no longer filled.
        CleanItem();
        foreach (SynopsisPlayerInfo teamInfo in DataPool.Instance.team.teamList)
        {
            SetItem(teamInfo, i);
            i++;
        }
    }

    void OnEnable()
    {
    }

    /// <summary>
    /// 清空所有item
    /// </summary>
    void CleanItem()
    {
        // Slot names must parse as integers, because int.Parse throws otherwise. A slot whose
        // number is above the mode's player count is deactivated; for example, if GetModePlayerCnt
        // returns 6, slot "7" is hidden and slot "6" is kept. Nothing here reactivates a slot.
        // Every slot, hidden or not, has its picture, name, level and listener cleared.
        foreach (Transform child in listView.Find("Comp_grid"))
        {
            if (int.Parse(child.name) > DataPool.Instance.GetModePlayerCnt(DataPool.Instance.team.createTeamType))
            {
                child.gameObject.SetActive(false);
            }
            child.Find("Comp_HeadPic/Mask").GetOrAdd<HeadPicShow_C>().Clean();
            child.Find("Comp_name/Lbl_name").SetText(string.Empty);
            child.Find("Comp_Lvl/Lbl_lvl").SetText(string.Empty);
            child.GetOrAdd<uEventListener>().Reset();
        }
    }

    /// <summary>
    /// 设置Item
    /// </summary>
    /// <param name="info">玩家数据</param>
    /// <param name="index">玩家下标</param>
    void SetItem(SynopsisPlayerInfo info, int index)
    {
        //个人信息界面
        Transform tf = listView.Find("Comp_grid").GetChild(index);
        //图片
        tf.Find("Comp_HeadPic/Mask").GetOrAdd<HeadPicShow_C>().ShowHeadPic(info.uid, info.portrait);
        //名字
        tf.Find("Comp_name/Lbl_name").SetText(info.name);
        //等级
        tf.Find("Comp_Lvl/Lbl_lvl").SetText(info.level.ToString());

        // Reset comes before += so that repeated rebuilds do not stack click handlers on the slot.
        // The parameter set afterwards is what OnLookInformation and the speech lookups read.
        tf.GetOrAdd<uEventListener>().Reset();
        tf.GetOrAdd<uEventListener>().PointerClicked += OnLookInformation;
        tf.GetOrAdd<uEventListener>().parameter = info;
    }

    /// <summary>
    /// Reads the SynopsisPlayerInfo from the pressed slot's listener. The local player's own uid
    /// opens MyInformationUI; any other uid opens StrangerInformation for that uid.
    /// </summary>
    private void OnLookInformation(PointerEventData obj)
    {
        //个人信息界面
        SynopsisPlayerInfo info = obj.pointerPress.GetOrAdd<uEventListener>().parameter as SynopsisPlayerInfo;
        if (DataPool.Instance.IsSelf(info.uid))
        {
            MyInformationUI.ShowUI();
        }
        else
        {
            StrangerInformation.ShowUI(info.uid);
        }
    }

    void OnToggle_JingJiClick(bool obj)
    {
        // Only the switch-on event is used; a false value leaves teamType unchanged.
        if (obj)
        {
            teamType = TeamType.JingJi;
        }
    }

    void OnToggle_YuLeClick(bool obj)
    {
        if (obj)
        {
            teamType = TeamType.WuLe;
        }
    }

    //私聊开发中
    private void OnBtn_SpeakClick(PointerEventData obj)
    {

    }
    //分享
    private void OnBtn_ShareClick(PointerEventData obj)
    {
        // The room number is filled into the localized share text, which is then shared as a web
        // page to WeChat with " " as the third argument.
        string str = string.Format(L10N.Localize("王者狼人杀，美女主播带你飞！房号:{0}"), DataPool.Instance.team.TeamId);

        ShareManager.ShareWebPageSelfChoes(SharePlatformType.Wechat, str, " ");
    }

    //点击开始匹配
    private void OnBtn_MatchingClick(PointerEventData obj)
    {
        // This only sends the match request with the room's mode. Any screen changes come through
        // backend notifications.
        GameBackend.RequestEnterAlgorithm(DataPool.Instance.team.createTeamType);
    }

    //点击打开好友列表
    private void OnBtn_FriendClick(PointerEventData obj)
    {
        (CacheSocialDatas.Instance).isYaoQingInFangJian = true;
        SocialManager.Instance.ShowUI(SocialUIType.TXLUI);
    }

    //退出房间
    private void OnBtn_ExitClick(PointerEventData obj)
    {
        Debug.Log("退出");
        // This only sends the exit request; the panel itself is not closed here.
        GameBackend.RequestExitTeam();
    }

    public static void ShowUI()
    {
        // Loads the panel by the name "TeamUI" through GUIManager, with no extra argument.
        GUIManager.Instance.LoadUI<TeamUI>("TeamUI", null);
    }

    /// <summary>
    /// The two values set by the Toggle_JingJi and Toggle_YuLe handlers.
    /// </summary>
    public enum TeamType
    {
        JingJi,
        WuLe
    }
}
