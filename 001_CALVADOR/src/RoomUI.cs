/*
 * Drives the room screen of a multi-seat role game built on Unity UI, from the lobby wait through
 * the phases of a running game. Awake finds the child transforms, registers operation buttons and
 * subscribes to GameBackend notifications, then builds one PlayerClickButton per seat and fills
 * them from the RoomMode data. Each ExecGameNotify sets currentOperProcess, the countdown and day
 * or night, and may install OnButtonClickEvent: the handler that seat buttons call with a player
 * id, which checks the id against a candidate list before sending a request. Voice goes through
 * AMGVoice, chat lines go to MessageHistory, and most shared game state (gameInfo, standUid,
 * banPlayerId, die flags) lives on mode.mRoomInfo and is read and written from many handlers.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using CALVADOR;

using DG.Tweening;
using protocol.v2;
using System.Linq;
using protocol;

/// <summary>
/// Room screen controller; it assigns itself to mode.roomUI and GiveGiftUImodel.Instance.roomUI in
/// Awake, so other code can reach the live instance through those references.
/// </summary>
public class RoomUI : UIBase
{

    /// <summary>
    /// 在座的玩家列表 右
    /// </summary>
    private Transform Comp_gridRight = null;
    /// <summary>
    /// 在座的玩家列表 左
    /// </summary>
    private Transform Comp_gridLeft = null;

    /// <summary>
    /// 在座玩家的单个物体实例 右
    /// </summary>
    private Transform itemPrefabRight = null;
    /// <summary>
    ///  在座玩家的单个物体实例 左
    /// </summary>
    private Transform itemPrefabLeft = null;

    /// <summary>
    /// 未坐下玩家的单个物体实例 右
    /// </summary>
    private Transform lockPrefabRight = null;
    /// <summary>
    /// 未坐下玩家的单个物体实例 左
    /// </summary>
    private Transform lockPrefabLeft = null;

    private Transform Tex_MasterNum = null;//房间号

    private Transform Btn_settting = null;//设置按钮
    /// <summary>
    /// Day and night background layers; the tweens in PlayDaytimeEffect and PlayNighttimeEffect
    /// fade one over the other by alpha.
    /// </summary>
    private Transform Comp_daytime = null;
    private Transform Comp_nightTime = null;

    /// <summary>
    /// Side decorations for the day and night desktops; they fade together with Comp_daytime and
    /// Comp_nightTime.
    /// </summary>
    private Transform imgTransLeftDaytime = null;
    private Transform imgTransRightDaytime = null;
    private Transform imgTransLeftNighttime = null;
    private Transform imgTransRightNighttime = null;

    /// <summary>
    /// Room type badges; Awake hides all three and re-enables only the one that matches
    /// createTeamType.
    /// </summary>
    private Transform imgTransRoomType_6 = null;
    private Transform imgTransRoomType_9 = null;
    private Transform imgTransRoomType_12 = null;

    /// <summary>
    /// Holds the imgJob sprite and lblJobVel label for the local player's job; shown by
    /// OnJobDataNotifyEvent or ShowSelfJob and hidden at game end.
    /// </summary>
    private Transform boxSelfInfo = null;//显示自己的职业

    private Transform Comp_dayNum = null;//天数 时间
    private Transform Comp_waitingbuttonUI = null;//准备游戏的按钮
    private Transform Btn_ready = null;//准备按钮
    private Transform Btn_pressAndSpeak = null;//插麦按钮
    private Transform Btn_leave = null;//离开按钮
    /// <summary>
    /// Shared by two flows: SetReadyButton labels it as cancel-ready, SetCancelButton labels it as
    /// cancel, and OnBtn_cancelClick picks the action from currentOperProcess.
    /// </summary>
    public Transform Btn_cancelReady = null;//取消按钮
    private Transform Ima_Speak;//正在发言
    private Transform Text_jiaose;//角色配置
    private Transform Lbl_chatTips = null;//顶部系统消息
    private Transform Ima_gameCourse = null;//新手引导

    /// <summary>
    /// Static, so it outlives any one RoomUI; when the QingRenMingPai process arrives it is closed
    /// if set.
    /// </summary>
    public static QiangShenFenUI mRobJob;//抢身份UI
    /// <summary>
    /// 结束禁麦
    /// </summary>
    private Transform Btn_EndBanSpeak = null;

    private Transform Comp_chat = null;

    private Transform Comp_inTheGameButton = null;
    /// <summary>
    /// 按钮
    /// </summary>
    private Transform Btn_recognizeWerewolf = null;
    private Transform Btn_Campaign = null;
    private Transform Btn_GiveUpElection = null;
    private Transform Btn_tuiShui = null;
    private Transform Btn_Abstained = null;
    /// <summary>
    /// 结束发言按钮
    /// </summary>
    private Transform Btn_EndSpeak = null;
    private Transform SettingUI;//设置
    private Transform MasterSettingUI;//设置（主持人版）

    private Transform Btn_Invite = null;
    private Transform Btn_Share = null;
    private Transform InviteAndShare = null;


    /// <summary>
    /// Taken from this GameObject in Awake; ChangeSprite is used to put the job sprite into
    /// boxSelfInfo.
    /// </summary>
    public AtlasCollection atlasCollection = null;

    /// <summary>
    /// The three lights are cycled one at a time by StartSlowLoop.
    /// </summary>
    private Image imgLight_1;
    private Image imgLight_2;
    private Image imgLight_3;

    private Text lblNowDate;//当前时间
    private Transform smallGiftAnimation;
    /// <summary>
    /// The current phase's handler for a seat click, receiving a player id. It is cleared at the
    /// start of every ExecGameNotify and after many actions, so a click outside an active choice
    /// does nothing here.
    /// </summary>
    public Action<int> OnButtonClickEvent;

    private Transform nightTips;
    private Transform nightTipsBg;

    //获取键盘输入的信息
    private Transform btnKeyBoard;
    private Transform inputKeyBoard;

    /// <summary>
    /// Keyed by seat number from 1 to the room's player count, as built by CreatePlayerUI; many
    /// handlers index it directly by seat, so a seat outside that range throws.
    /// </summary>
    public Dictionary<int, PlayerClickButton> playerClickButtonList = new Dictionary<int, PlayerClickButton>();
    /// <summary>
    /// 0 is day and 1 is night as SetDayOrNight uses it; starting at -1 makes the first phase
    /// always count as a change.
    /// </summary>
    public int mDayornight = -1;

    //上警人员名单
    public List<int> mShangJingNumbers = new List<int>();

    // 上警Pk人员列表
    public List<int> mPKPlayerList = new List<int>();

    // 游戏执行cd
    private IEnumerator execIEnumerator;

    // 额外时间卡
    private Transform ExtraTimer;

    /// <summary>
    /// Filled alongside mShangJingNumbers from the second half of the stand list or of the objs
    /// string.
    /// </summary>
    public List<int> tuiShuiNumbers = new List<int>();

    // 额外时间卡控制
    private RoomUIExtraTimer mExtraTimer;

    //进入禁麦状态
    private Transform Btn_Jinmai;

    //显示禁麦图片
    private Transform BanSpeak;

    //晚上的音乐
    private GameObject nightMusic;
    //晚上闭眼的音乐
    private GameObject nightEyeMusic;
    //晚上狼睁眼的音乐
    private GameObject nightWolfMusic;
    //女巫音乐
    private GameObject nightNvWuMusic;

    //投票音乐
    private GameObject touPiao;

    /// <summary>
    /// Taken from GameMode.currentMode in Awake; nearly every method dereferences it, so the
    /// current mode must be a RoomMode before this UI wakes.
    /// </summary>
    public RoomMode mode;
    /// <summary>
    /// Set true when a countdown runs out in LabelCountdownDelay and back to false by
    /// StopLabelCountdown.
    /// </summary>
    public bool isNoTime;
    private bool isJinMai;
    //当前流程
    public OperProcessType currentOperProcess;
    /// <summary>
    /// 0 means no pending death skill; SheriffTriggerSkill stores its argument and
    /// HunterTriggerSkill stores DeathType.Hunter, and the cancel button reads it to choose which
    /// skip request to send.
    /// </summary>
    private int mDieType;
    /// <summary>
    /// Set true when the local player presses to speak or gets the speaking turn, false on release
    /// or on ending the speech.
    /// </summary>
    public bool isNeedMicUp;
    /// <summary>
    /// Becomes true only when the AMGMicUp callback in StartSpeak reports success; EndSpeak and
    /// EndPlayerSpeak set it back to false.
    /// </summary>
    public bool speaking;
    //当前发言玩家
    public int currentSpeakUid;
    /// <summary>
    /// Holds the delayed free-speech end started on pointer up, so a new press can cancel it.
    /// </summary>
    private Coroutine _coroutineDelaySend;

	/// <summary>
	/// Order matters here: every child lookup must run before the state setup and InitData, which
	/// use those transforms, and mode.roomUI is set only after the seats exist.
	/// </summary>
	void Awake()
	{

        ExtraTimer = transform.Find("ExtraTimer");
        // GetOrAdd returns the existing component or adds one, so RoomUIExtraTimer is attached
        // exactly once.
        mExtraTimer = ExtraTimer.GetOrAdd<RoomUIExtraTimer>();

		Comp_gridRight = transform.Find("listView/Comp_gridRight");
		itemPrefabRight = transform.Find("Comp_itemRight");

		Comp_gridLeft = transform.Find("listView/Comp_gridLeft");
		itemPrefabLeft = transform.Find("Comp_itemLeft");

		Tex_MasterNum = transform.Find("Comp_topUI/MasterNumText");
        lblNowDate = transform.Find("Comp_topUI/lblNowDate").GetComponent<Text>();

        Comp_daytime = transform.Find("Comp_backgroundUi/Comp_daytime");
        Comp_nightTime = transform.Find("Comp_backgroundUi/Comp_nightTime");

		lockPrefabRight = transform.Find("nullItemRight");
		lockPrefabLeft = transform.Find("nullItemLeft");

        imgTransLeftDaytime = transform.Find("boxDesktopDay/imgLeft");
        imgTransRightDaytime = transform.Find("boxDesktopDay/imgRight");
        imgTransLeftNighttime = transform.Find("boxDesktopNight/imgLeft");
        imgTransRightNighttime = transform.Find("boxDesktopNight/imgRight");

        imgTransRoomType_6 = transform.Find("Comp_topUI/imgRoomType_6");
        imgTransRoomType_9 = transform.Find("Comp_topUI/imgRoomType_9");
        imgTransRoomType_12 = transform.Find("Comp_topUI/imgRoomType_12");

        imgLight_1 =transform.Find("Comp_topUI/imgLight_1").GetComponent<Image>();
        imgLight_2 =transform.Find("Comp_topUI/imgLight_2").GetComponent<Image>();
        imgLight_3 = transform.Find("Comp_topUI/imgLight_3").GetComponent<Image>();

        boxSelfInfo = transform.Find("boxSelfInfo");
        smallGiftAnimation = transform.Find("smallGiftAnimation");

        nightTips = transform.Find("nightTips");
        nightTipsBg = transform.Find("imgTipsBg");

        Comp_dayNum = transform.Find("Comp_topUI/Comp_dayNum");
		Comp_waitingbuttonUI = transform.Find("Comp_waitingbuttonUI");

		Btn_ready = transform.Find("Comp_waitingbuttonUI/Btn_ready");

		Btn_pressAndSpeak = transform.Find("Comp_waitingbuttonUI/Btn_pressAndSpeak");

		Btn_leave = transform.Find("Comp_topUI/Btn_leave");
		Btn_cancelReady = transform.Find("Comp_waitingbuttonUI/Btn_cancelReady");

        Btn_Share = transform.Find("InviteAndShare/Btn_Share");
        Btn_Invite = transform.Find("InviteAndShare/Btn_Invite");

        Ima_Speak = transform.Find("Ima_Speak");
        InviteAndShare = transform.Find("InviteAndShare");

        Comp_inTheGameButton = transform.Find("Comp_inTheGameButton");

        Btn_recognizeWerewolf = transform.Find("Comp_inTheGameButton/Btn_recognizeWerewolf");


        Btn_Campaign = transform.Find("Comp_inTheGameButton/Btn_Campaign");

        // Registers Btn_Campaign with OperationTip for the JingXuanJingZhang process; the second
        // predicate is true only while the local player is alive.
        OperationTip.AddOperationButton(Btn_Campaign, null, new List<OperProcessType> { OperProcessType.JingXuanJingZhang }, () =>
          {
              return true;
          }, () =>
          {
              return !PlayerIsDie(DataPool.Instance.LocalUID);
          });


        Btn_GiveUpElection = transform.Find("Comp_inTheGameButton/Btn_GiveUpElection");
        // Same registration as Btn_Campaign: JingXuanJingZhang process, live local player only.
        OperationTip.AddOperationButton(Btn_GiveUpElection, null, new List<OperProcessType> { OperProcessType.JingXuanJingZhang }, () =>
        {
            return true;
        }, () =>
        {
            return !PlayerIsDie(DataPool.Instance.LocalUID);
        });

        Btn_tuiShui = transform.Find("Comp_inTheGameButton/Btn_tuiShui");
        // Registered for both JingZhangFaYan and JingZhangPkFaYan; its predicate also needs the
        // local seat to carry the ShangJing marker.
        OperationTip.AddOperationButton(Btn_tuiShui, null, new List<OperProcessType> { OperProcessType.JingZhangFaYan, OperProcessType.JingZhangPkFaYan }, () =>
        {
            return true;
        }, () =>
        {
            return IsSelfShangJing() && !PlayerIsDie(DataPool.Instance.LocalUID);
        });

        Btn_Abstained = transform.Find("Comp_inTheGameButton/Btn_Abstained");
        Text_jiaose = transform.Find("Text_jiaose");

        Btn_EndSpeak = transform.Find("Comp_inTheGameButton/Btn_EndSpeak");

        Lbl_chatTips = transform.Find("Lbl_chatTips");
        Comp_chat = transform.Find("Comp_chat");

        atlasCollection = this.transform.GetComponent<AtlasCollection>();

        Btn_settting = transform.Find("Setting");
        SettingUI = transform.Find("SettingUI");
        MasterSettingUI = transform.Find("MasterSettingUI");

        //聊天室
        transform.Find("MessageHistory").GetOrAdd<MessageHistory>();

        //引导
        Ima_gameCourse = transform.Find("Ima_gameCourse");

        BanSpeak = transform.Find("Comp_inTheGameButton/BanSpeak");
    
        Btn_Jinmai = transform.Find("Comp_inTheGameButton/BanSpeak/Btn_disableSpeak");
        Btn_EndBanSpeak  = transform.Find("Comp_inTheGameButton/BanSpeak/Btn_EndBanSpeak");

        btnKeyBoard = transform.Find("btnKeyBoard");
        inputKeyBoard = transform.Find("inputKeyBoard");

        // The ban controls and keyboard input start hidden; OnPlayerSpeakNotifyEvent shows the ban
        // controls during the local player's own turn in six and nine seat rooms.
        Btn_Jinmai.SetActive(false);
        Btn_EndBanSpeak.SetActive(false);
        inputKeyBoard.SetActive(false);
        // Material put on the invite and share buttons when GrayInviteBtn greys them out; a null
        // material restores the default look.
        _grayMaterial = Resources.Load("ui/Material/headMaterial") as Material;
        mode = GameMode.currentMode as RoomMode;
        isNoTime = false;
        // Resets the shared DataPool values for this room: no job yet, sequence from the mode, and
        // DayNight -1 until a phase arrives.
        DataPool.Instance.LocalJob = 0;
        DataPool.Instance.RoomSeq = mode.seq;
        DataPool.Instance.MyId = DataPool.Instance.LocalUID;
        DataPool.Instance.DayNight = -1;
        mDieType = 0;
        // Shows one prompt per active double-experience or score-protect item the player has used.
        StateQuery();

        GiveGiftUImodel.Instance.roomUI = this;

        // RequestCharactersInTexture asks Unity to add the glyphs of ConfigManager.SensitiveWords
        // to this label's font texture ahead of time, at normal style and the font's default size.
        Text tex = Text_jiaose.GetOrAdd<Text>();//获取组件
        Font f = tex.font;//获取字体
        f.RequestCharactersInTexture(ConfigManager.SensitiveWords, 0, FontStyle.Normal);//缓存字

        imgTransRoomType_6.SetActive(false);
        imgTransRoomType_9.SetActive(false);
        imgTransRoomType_12.SetActive(false);

        // Any createTeamType not listed leaves all three badges hidden and the role label
        // untouched.
        switch(mode.mRoomInfo.baseInfo.createTeamType)
        {
            case CreateTeamType.NORMAL_SIX:
                Text_jiaose.SetText("6人屠城,狼X2,民X2,预言家,猎人");
                imgTransRoomType_6.SetActive(true);
                break;
            case CreateTeamType.NORMAL_NINE:
                Text_jiaose.SetText("9人屠城,狼X3,民X3,预言家,女巫,猎人");
                imgTransRoomType_9.SetActive(true);
                break;
            case CreateTeamType.ARENA_TWELVE:
                Text_jiaose.SetText("12人屠边,狼X4,民X4,预言家,女巫,猎人,白痴");
                imgTransRoomType_12.SetActive(true);
                break;
        }
       
        nightEyeMusic = null;
        nightWolfMusic = null;
        nightNvWuMusic = null;

		// Backend events are subscribed before the seats are built and filled, and InitData can
		// already replay a running game through IntheGame.
		InitProtocol();
		InitData();

        mode.roomUI = this;
        // Runs for the life of the UI: the clock and the cycling lights.
        StartCoroutine(StartSlowLoop());
    }

    /// <summary>
    /// Every second it lights the next of the three images and refreshes the clock text, so the lit
    /// index goes 0, 1, 2, 0, and so on. The loop never exits on its own and ends only when the
    /// coroutine is stopped or the object is destroyed.
    /// </summary>
    private IEnumerator StartSlowLoop()
    {
        imgLight_1.enabled = false;
        imgLight_2.enabled = false;
        imgLight_3.enabled = false;
        List<Image> listLights = new List<Image>();

        listLights.Add(imgLight_1);
        listLights.Add(imgLight_2);
        listLights.Add(imgLight_3);

        int index = 0;
        while (true)
        {
            listLights[index].enabled = true;
            lblNowDate.text = System.DateTime.Now.ToString("HH:mm");
            yield return new WaitForSeconds(1f);
            listLights[index].enabled = false;
            index++;
            if(index>=3)
            {
                index = 0;
            }
        }
    }

    /// <summary>
    /// Waits two seconds before opening PingMingWaittingUI.
    /// </summary>
    private IEnumerator WaitShowPingMingUI()
    {
        yield return new WaitForSeconds(2f);
        PingMingWaittingUI.ShowUI();
    }

    /// <summary>
    /// Walks BagDataManager.Instance.usedItem, looks up each item's config by id and prompts by its
    /// type string: a five second EXP*2 notice for one type and a two second notice for the other.
    /// </summary>
    private void StateQuery()
    {
        //遍历道具
        foreach (KeyValuePair<int, long> kv in BagDataManager.Instance.usedItem)
        {
            ItemData item = BagDataManager.Instance.findConfigItemById(kv.Key);
            if (item.type.Equals("双倍经验卡"))
            {
                MessageBox.Prompt("<size=35>EXP*2</size>", 5f);
            }

            if (item.type.Equals("经验保护卡"))
            {
                MessageBox.Prompt("<size=35>保分</size>", 2f);
            }
        }
    }

    /// <summary>
    /// Sets only the vertical cell spacing of the two seat columns; the horizontal spacing stays at
    /// 26.
    /// </summary>
    private void OnTouXianglistView(float _LeftlistView, float _RightlistView)
    {
        Comp_gridLeft.GetComponent<GridLayoutGroup>().spacing = new Vector2(26, _LeftlistView);
        Comp_gridRight.GetComponent<GridLayoutGroup>().spacing = new Vector2(26, _RightlistView);
    }

    #region UI 事件

    /// <summary>
    /// 监听UI事件
    /// </summary>
    protected override void OnAddListener()
    {
        //右上角额外时间卡
        ExtraTimer.GetOrAdd<uEventListener>().PointerClicked += OnUsingTimeCardClick;

        Btn_ready.GetOrAdd<uEventListener>().PointerClicked += OnBtn_readyClick;

        Btn_pressAndSpeak.GetOrAdd<uEventListener>().PointerDown += OnBtn_pressAndSpeakPointDown;

        Btn_pressAndSpeak.GetOrAdd<uEventListener>().PointerUp += OnBtn_pressAndSpeakPointUp;

        Btn_leave.GetOrAdd<uEventListener>().PointerClicked += OnBtn_leaveClick;
        Btn_cancelReady.GetOrAdd<uEventListener>().PointerClicked += OnBtn_cancelClick;

        Btn_Invite.GetOrAdd<Button>().onClick.AddListener(OnInvite);
        Btn_Share.GetOrAdd<Button>().onClick.AddListener(OnShare);

        //狼人头像显示按钮
        Btn_recognizeWerewolf.GetOrAdd<uEventListener>().PointerClicked += OnBtn_recognizeWerewolf;

        Btn_Campaign.GetOrAdd<uEventListener>().PointerClicked += OnBtn_CampaignClick;

        Btn_GiveUpElection.GetOrAdd<uEventListener>().PointerClicked += OnBtn_GiveUpElectionClick;
        Btn_tuiShui.GetOrAdd<uEventListener>().PointerClicked += OnBtn_tuiShuiClick;

        Btn_Abstained.GetOrAdd<uEventListener>().PointerClicked += OnBtn_AbstainedClick;

        Btn_EndSpeak.GetOrAdd<uEventListener>().PointerClicked += OnBtn_EndSpeakClick;

        Ima_gameCourse.GetOrAdd<uEventListener>().PointerClicked += OnIma_gameCourse;
        Btn_settting.GetOrAdd<uEventListener>().PointerClicked += OnBtn_setttingClick;

        SettingUI.GetOrAdd<SettingUI>().HideIdentityAction = this.UpdateMyIdentity;
        MasterSettingUI.GetOrAdd<MasterSettingUI>();

        Btn_EndBanSpeak.GetOrAdd<Button>().onClick.AddListener(OnEndBanSpeak);
        Btn_Jinmai.GetOrAdd<Button>().onClick.AddListener(OnBanSpeak);

        //点击输入框
        btnKeyBoard.GetOrAdd<Button>().onClick.AddListener(OnbtnKeyBoard);

        //监听信息
        GameBackend.AddMessageRoom += AddMessage;

        //监听结束输入
        inputKeyBoard.GetComponentInChildren<InputField>().onEndEdit.AddListener(delegate (string currentInputString)
        {
        });      
    }


    /// <summary>
    /// Shares a fixed invitation text together with the room's share string from the mode.
    /// </summary>
    private void OnShare()
    {
        string shareString = "一群萌萌哒狼友正在开房，你还不赶快加入？";
        ShareManager.ShareLangRenSha(shareString, mode.GetShareString());
    }

    /// <summary>
    /// Sets the in-room invite flag on CacheSocialDatas before opening the TXLUI social page, so
    /// the flag is already in place when that page appears.
    /// </summary>
    private void OnInvite()
    {
        CacheSocialDatas.Instance.isYaoQingInFangJian = true;
        SocialManager.Instance.ShowUI(SocialUIType.TXLUI);
    }

    private void OnIma_gameCourse(UnityEngine.EventSystems.PointerEventData obj)
    {
        NoviceGuideUI.ShowUI();
    }

    /// <summary>
    /// Press half of push-to-talk. When a game is running and another player holds the ban
    /// (banPlayerId above 0 and not the local uid), the mic is forced down and a prompt is shown
    /// instead. Otherwise any pending delayed release is dropped, the speaking badge shows, the mic
    /// goes up and FreeSpeechStart is sent.
    /// </summary>
    private void OnBtn_pressAndSpeakPointDown(UnityEngine.EventSystems.PointerEventData obj)
    {
        lock (mode) 
        {
            if (mode.mRoomInfo.gameInfo != null)
            {
                System.Reflection.PropertyInfo propertyInfo = mode.mRoomInfo.gameInfo.GetType().GetProperty("banPlayerId");
                if (mode.mRoomInfo.gameInfo.banPlayerId > 0 && mode.mRoomInfo.gameInfo.banPlayerId != DataPool.Instance.LocalUID)
                {
                    AMGVoice.GetInstance().AMGMicDown();
                    MessageBox.Prompt("当前麦被禁", 3f);
                    return;
                }
            }
            // Drops the delayed release from the previous tap so a quick re-press does not end the
            // new speech.
            if (_coroutineDelaySend != null)
            {
                StopCoroutine("DelaySendPressAndSpeakPointUp");
                _coroutineDelaySend = null;
            }
            SetIma_SpeakActive(true,"OnBtn_pressAndSpeakPointDown");
            AMGVoice.GetInstance().AMGMicUp();
            try
            {
                isNeedMicUp = true;
                // Marks the button as held; SetIma_SpeakActive(false) and the delayed release both
                // read this flag to decide whether to send FreeSpeechEnd.
                _isSpeakBtnDown = true;
                GameBackend.PlayerExecRequest(PlayerExecType.FreeSpeechStart, 0);
            }
            finally
            {
            }
        }
    }

    /// <summary>
    /// True only between a press and its release. Hiding the speaking badge while it is still true
    /// sends FreeSpeechEnd and clears it, so the server is told once.
    /// </summary>
    private bool _isSpeakBtnDown;
    /// <summary>
    /// Sends FreeSpeechEnd 0.2 seconds after release unless the button was pressed again meanwhile.
    /// Example: release at 0.0 and press at 0.1, then _isSpeakBtnDown is true at 0.2 and nothing is
    /// sent.
    /// </summary>
    private IEnumerator DelaySendPressAndSpeakPointUp()
    {
        yield return new WaitForSeconds(0.2f);
        if (!_isSpeakBtnDown)
        {
            GameBackend.PlayerExecRequest(PlayerExecType.FreeSpeechEnd, 0);
            EndPlayerSpeak();
        }
    }

    /// <summary>
    /// 关闭语音 并发送请求
    /// </summary>
    /// <param name="obj"></param>
    private void OnBtn_pressAndSpeakPointUp(UnityEngine.EventSystems.PointerEventData obj)
    {
        lock (mode)
        {
            if (mode.mRoomInfo.gameInfo != null)
            {
                System.Reflection.PropertyInfo propertyInfo = mode.mRoomInfo.gameInfo.GetType().GetProperty("banPlayerId");
                if (mode.mRoomInfo.gameInfo.banPlayerId > 0 && mode.mRoomInfo.gameInfo.banPlayerId != DataPool.Instance.LocalUID)
                {
                    MessageBox.Prompt("当前麦被禁", 3f);
                    return;
                }
            }
            AMGVoice.GetInstance().AMGMicDown();
            try
            {
                // Cleared before the coroutine starts, so the 0.2 second check sees the released
                // state unless a new press sets it again.
                isNeedMicUp = false;
                _isSpeakBtnDown = false;
                _coroutineDelaySend = StartCoroutine(DelaySendPressAndSpeakPointUp());
            }
            finally
            {
            }
        }
    }

    private Material _grayMaterial;

    /// <summary>
    /// 离开按钮
    /// </summary>
    /// <param name="obj"></param>
    private void OnBtn_leaveClick(UnityEngine.EventSystems.PointerEventData obj)
    {
        if (mode.mRoomInfo.gameInfo != null && !mode.playerIsDie(DataPool.Instance.LocalUID)) //如果游戏开始 狼人杀中禁止其他玩家退出游戏
        {
            MessageBox.Prompt("死亡后可离开", 3f);
            BridgeFrame.MidBridge.SendCmdToLua("RoomRtn", null);
            return;
        }
        Button btnLeave = Btn_leave.GetComponent<Button>();
        if (btnLeave.interactable)
        {
            // Leaves the voice channel before asking the server to exit, then tells Lua and
            // switches to the lobby mode.
            StopCoroutine("StartSlowLoop");
            AMGVoice.GetInstance().AMGLeaveChannel();
            GameBackend.RequestExitRoom();
            BridgeFrame.MidBridge.SendCmdToLua("RoomRtn", null);
            BridgeFrame.MidBridge.ChangeGameMode_LobbyMode();
        }
    }

    /// <summary>
    /// 初始化监听
    /// </summary>
    private void InitProtocol()
    {
        GameBackend.changeReadyNotifyEvent += OnChangeReadyNotify;
        GameBackend.enterRoomNotifyEvent += OnEnterRoomNotify;
        GameBackend.exitRoomNotifyEvent += OnExitRoomNotify;
        GameBackend.ReadyGameCDNotifyEvent += OnReadyGameCDNotifyEvent;
        GameBackend.beginGameNotifyEvent += OnBeginGameNotifyEvent;
        GameBackend.execGameNotifyEvent += OnExecGameNotifyEvent;
        GameBackend.playerExecAnswerEvent += OnPlayerExecAnswerEvent;
        GameBackend.playerExecNotifyEvent += OnPlayerExecNotifyEvent;

        //投票
        GameBackend.VoteNotifyEvent += OnVoteNotify;

        GameBackend.JobDataNotifyEvent += OnJobDataNotifyEvent;

        //警长被选中
        GameBackend.StandNotifyEvent += OnStandNotifyEvent;

        //PK名单
        GameBackend.ExiledPKNotifyEvent += OnPKNotifyEvent;
        GameBackend.playerEndSpeakNotifyEvent += OnPlayerEndSpeakNotifyEvent;
        GameBackend.playerSpeakNotifyEvent += OnPlayerSpeakNotifyEvent;

        //发言倒计时
        GameBackend.changeProcessTimeNofifyEvent += OnChangeProcessTimeNofifyEvent;

        GameBackend.endGameNotifyEvent += OnEndGameNotifyEvent;

		GameBackend.SheriffJudgeSayOrderNotifyAction += this.SheriffJudgeSayOrderNotifyEvent;
    }

    /// <summary>
    /// Destroys any leftover night or vote audio first, then detaches the UI and backend handlers
    /// registered in OnAddListener and InitProtocol.
    /// </summary>
    protected override void OnRemoveListener()
    {
        //当房间被销毁 清理房间内的遗留音乐

        CleanAllRoomAudio();
        //右上角额外时间卡
        ExtraTimer.GetOrAdd<uEventListener>().PointerClicked -= OnUsingTimeCardClick;

        Btn_ready.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_readyClick;
        Btn_pressAndSpeak.GetOrAdd<uEventListener>().PointerDown -= OnBtn_pressAndSpeakPointDown;

        Btn_pressAndSpeak.GetOrAdd<uEventListener>().PointerUp -= OnBtn_pressAndSpeakPointUp;

        Btn_leave.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_leaveClick;
        Btn_cancelReady.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_cancelClick;
        Ima_gameCourse.GetOrAdd<uEventListener>().PointerClicked -= OnIma_gameCourse;

        //狼人头像显示按钮
        Btn_recognizeWerewolf.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_recognizeWerewolf;

        Btn_Campaign.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_CampaignClick;

        Btn_GiveUpElection.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_GiveUpElectionClick;
        Btn_tuiShui.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_tuiShuiClick;

        Btn_Abstained.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_AbstainedClick;
        Btn_EndSpeak.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_EndSpeakClick;
        Btn_Invite.GetOrAdd<Button>().onClick.RemoveListener(OnInvite);

        Btn_settting.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_setttingClick;

        GameBackend.changeReadyNotifyEvent -= OnChangeReadyNotify;
        GameBackend.enterRoomNotifyEvent -= OnEnterRoomNotify;
        GameBackend.exitRoomNotifyEvent -= OnExitRoomNotify;
        GameBackend.beginGameNotifyEvent -= OnBeginGameNotifyEvent;
        GameBackend.execGameNotifyEvent -= OnExecGameNotifyEvent;
        GameBackend.playerExecAnswerEvent -= OnPlayerExecAnswerEvent;
        GameBackend.playerExecNotifyEvent -= OnPlayerExecNotifyEvent;
        GameBackend.playerSpeakNotifyEvent -= OnPlayerSpeakNotifyEvent;
        GameBackend.VoteNotifyEvent -= OnVoteNotify;
        //抢身份
        GameBackend.JobDataNotifyEvent -= OnJobDataNotifyEvent;
        GameBackend.StandNotifyEvent -= OnStandNotifyEvent;
        GameBackend.ExiledPKNotifyEvent -= OnPKNotifyEvent;
        GameBackend.playerEndSpeakNotifyEvent -= OnPlayerEndSpeakNotifyEvent;
        GameBackend.changeProcessTimeNofifyEvent -= OnChangeProcessTimeNofifyEvent;
		GameBackend.SheriffJudgeSayOrderNotifyAction -= this.SheriffJudgeSayOrderNotifyEvent;
        GameBackend.ReadyGameCDNotifyEvent -= OnReadyGameCDNotifyEvent;
        GameBackend.endGameNotifyEvent -= OnEndGameNotifyEvent;

        Btn_Jinmai.GetOrAdd<Button>().onClick.RemoveListener(OnBanSpeak);
        Btn_EndBanSpeak.GetOrAdd<Button>().onClick.RemoveListener(OnEndBanSpeak);

        btnKeyBoard.GetOrAdd<Button>().onClick.RemoveListener(OnbtnKeyBoard);

        GameBackend.AddMessageRoom -= AddMessage;
    }
    #endregion UI 事件

    #region 结束发言按钮

    /// <summary>
    /// 禁言
    /// </summary>
    private void OnBanSpeak()
    {
        if (mode.mRoomInfo.gameInfo != null)
        {
            mode.mRoomInfo.gameInfo.banPlayerId = DataPool.Instance.LocalUID;
        }
        GameBackend.PlayerExecRequest(PlayerExecType.BanSpeak, 0);

        AMGVoice.GetInstance().AMGMuteAllRemoteAudioStreams(true);
    }

    /// <summary>
    /// 禁言恢复
    /// </summary>
    private void OnEndBanSpeak()
    {
        if (mode.mRoomInfo.gameInfo != null)
        {
            System.Reflection.PropertyInfo propertyInfo = mode.mRoomInfo.gameInfo.GetType().GetProperty("banPlayerId");
            if (propertyInfo != null)
            {
                mode.mRoomInfo.gameInfo.banPlayerId = 0;
            }
        }
        GameBackend.PlayerExecRequest(PlayerExecType.EndBanSpeak, 0);
        AMGVoice.GetInstance().AMGMuteAllRemoteAudioStreams(false);
    }
    #endregion 结束发言按钮

    /// <summary>
    /// Clears the night sounds and the vote sound object, if any.
    /// </summary>
    private void CleanAllRoomAudio()
    {
        CleanNightAudio();
        if (touPiao != null)
        {
            Destroy(touPiao);
        }
    }

    /// <summary>
    /// 警长决定发言顺序
    /// </summary>
    /// <param name="obj"></param>
    private void SheriffJudgeSayOrderNotifyEvent(SheriffJudgeSayOrderNotify obj)
    {
        currentOperProcess = OperProcessType.FangZhuFaYan;
        ShowRecognizeWerewolf();
    }

    /// <summary>
    /// 发言时间
    /// </summary>
    /// <param name="obj"></param>
    private void OnChangeProcessTimeNofifyEvent(ChangeProcessTimeNofify obj)
    {
        SpeakFormat(currentSpeakUid, obj.type, obj.countdown);
    }

    /// <summary>
    /// 重置玩家按钮
    /// </summary>
    private void ResetPlayerButton()
    {
        int playerCount = playerClickButtonList.Count();
        for (int i = 1; i <= playerCount; i++)
        {
            //主动去除旧的角色信息
            RoomPlayerInfo playerInof = mode.getRoomPlayerInfoBySitNo(i);
            if (playerInof == null)
            {
                playerClickButtonList[i].CleanPlayerInfo();
                continue;
            }   
            playerInof.die = false;
            if (!playerInof.onLine)
            {
                playerClickButtonList[i].CleanPlayerInfo();
            }
        }

        foreach (KeyValuePair<int, PlayerClickButton> kv in playerClickButtonList)
        {
            kv.Value.ResetUI();
        }
    }

    /// <summary>
    /// Returns the room to the waiting state after a game. gameInfo is set to null last; the leave,
    /// ban and speak-format checks all read null as no game running.
    /// </summary>
    public void ShowOutGameUI()
    {
        ResetPlayerButton();

        SetContentLabel(string.Empty);
        SetTitleLabel(L10N.Localize("讨论区"));
        SetGoActive(Comp_waitingbuttonUI, true, "1");
        Btn_cancelReady.SetActive(false);
        SetReadyBtn(true);
        Btn_leave.SetActive(true);
        // The leave button stays disabled for five seconds after a game ends.
        StartCoroutine(BtnLeavelDisable(5));
        SetGoActive(Btn_pressAndSpeak, true, "1");
        Comp_inTheGameButton.SetActive(false);
        ExtraTimer.SetActive(false);
        speaking = false;
        mDayornight = 0;
        StopLabelCountdown();
        currentOperProcess = OperProcessType.None;
        mode.mRoomInfo.gameInfo = null;
    }

    /// <summary>
    /// Shows a five second countdown, then adds the result line (win 0 picks the first message, any
    /// other value the second) and opens the settlement screen.
    /// </summary>
    private IEnumerator ShowResult(EndGameNotify obj)
    {
        SetCountDownTime(5);
        yield return new WaitForSeconds(5f);

        string win = null;
        if (obj.win == 0)
        {
            win = "恭喜好人获得胜利";
        }
        else
        {
            win = "恭喜狼人获得胜利";
        }
        string WinText = win + "\n";
        AddMessage(WinText);
        SettlementUI.ShowUI(this, obj);
    }

    /// <summary>
    /// 设置文字按钮及参数
    /// </summary>
    public void SetReadyBtn(bool _show)
    {
        SetGoActive(Btn_ready, _show, "SetReadyBtn");
        if (_show)
            Btn_ready.Find("Text").GetOrAdd<Text>().text = mode.IsMyRoomMaster() ? "开始" : "准备";
    }

    private void OnReadyGameCDNotifyEvent(StartGameCdNotify obj)
    {
        // ADD starts the master's start countdown with the server-given length. CANCEL clears the
        // label, and passing 0 stops any running countdown without starting a new one.
        if (obj.cdType == StartGameCdType.ADD)
        {
            SetContentLabel(L10N.Localize("房主请在20秒内开始游戏！"));
            SetCountDownTime(obj.maxCdSecond, null);
        }
        else if(obj.cdType == StartGameCdType.CANCEL)
        {
            SetContentLabel(L10N.Localize(string.Empty));
            SetCountDownTime(0, null);
        }
    }

    /// <summary>
    /// Hides the local job box, shows the invite and share row unless isIosCheck, resets the
    /// DataPool job and phase, and rejoins the mode.seq voice channel with remote audio on and the
    /// local mic down.
    /// </summary>
    private void OnEndGameNotifyEvent(EndGameNotify obj)
    {
        SetContentLabel(string.Empty);
        StartCoroutine(ShowResult(obj));
        boxSelfInfo.SetActive(false);
        if (DataPool.Instance.isIosCheck)
        {
            InviteAndShare.SetActive(false);
        }
        else
        {
            InviteAndShare.SetActive(true);
            GrayInviteBtn(true);
        }
        DataPool.Instance.LocalJob = 0;
        DataPool.Instance.DayNight = -1;
        AMGVoice.GetInstance().AMGJoinChannel(mode.seq, (uint)DataPool.Instance.LocalUID);
        AMGVoice.GetInstance().AMGMuteAllRemoteAudioStreams(false);
        AMGVoice.GetInstance().AMGMicDown();
    }



    /// <summary>
    /// 玩家发言结束
    /// </summary>
    /// <param name="obj"></param>
    private void OnPlayerEndSpeakNotifyEvent(PlayerEndSpeakNotify obj)
    {
        try
        {
            // The speaker's badge and countdown end first; the local press button is hidden only
            // when the local player is the one who finished.
            EndSpeak(obj.uid);
            if (obj.uid == DataPool.Instance.LocalUID)
            {
                SetGoActive(Btn_pressAndSpeak, false, "2");
            }

            if (mode.mRoomInfo.gameInfo != null)
            {
                // A finished turn lifts any ban and unmutes remote audio for this client.
                System.Reflection.PropertyInfo propertyInfo = mode.mRoomInfo.gameInfo.GetType().GetProperty("banPlayerId");
                if(propertyInfo != null)
                {
                    mode.mRoomInfo.gameInfo.banPlayerId = 0;
                }
            }
            AMGVoice.GetInstance().AMGMuteAllRemoteAudioStreams(false);
        }
        catch (Exception ex)
        {
            BuglyAgent.ReportException(ex, "PlayerEndSpeakNotify");
        }
    }

    /// <summary>
    /// Drops the local mic and clears the speaking state on every seat, which also sends
    /// FreeSpeechEnd if the talk button was still held.
    /// </summary>
    private void EndAllSpeak()
    {
        AMGVoice.GetInstance().AMGMicDown();
        foreach (KeyValuePair<int, PlayerClickButton> kv in playerClickButtonList)
        {
            kv.Value.BeginSpeak(false);
        }
        SetIma_SpeakActive(false,"EndAllSpeak");
    }

    /// <summary>
    /// Hiding the badge while the talk button is held also sends FreeSpeechEnd, so callers that
    /// stop speech do not need to send it themselves.
    /// </summary>
    public void SetIma_SpeakActive(bool active,string testlog)
    {
        if (Ima_Speak != null) SetGoActive(Ima_Speak, active, testlog);
        if (_isSpeakBtnDown && !active)
        {
            _isSpeakBtnDown = false;
            GameBackend.PlayerExecRequest(PlayerExecType.FreeSpeechEnd, 0);
        }
    }

    /// <summary>
    /// Every show or hide through this helper also passes the object name, state and caller tag to
    /// AddTestLog.
    /// </summary>
    private void SetGoActive(Transform transform, bool active, string testlog)
    {
        AddTestLog(transform.name + " " + active + "," + testlog);
        transform.SetActive(active);
    }

    /// <summary>
    /// 测试日志
    /// </summary>
    /// <param name="testlog"></param>
    private void AddTestLog(string testlog)
    {
    }

    /// <summary>
    /// 结束发言
    /// </summary>
    /// <param name="uid"></param>
    private void EndSpeak(int uid)
    {
        PlayerClickButton playRenHead = OnStartSpeak(uid);
        //结束发言特效
        if (playRenHead != null)
        {
            playRenHead.OnEndSpeak();
        }

        if (DataPool.Instance.IsSelf(uid))
        {
            speaking = false;
            SetIma_SpeakActive(false,"EndSpeak");
            AMGVoice.GetInstance().AMGMicDown();
            ExtraTimer.SetActive(false);
            Btn_EndSpeak.SetActive(false);
            BanSpeak.SetActive(false);
        }
        StopLabelCountdown();
        currentSpeakUid = 0;
        PlayerClickButton playerInfoBox = GetPlayerInfoBox(uid);
        if (null != playerInfoBox)
        {
            playerInfoBox.BeginSpeak(false);
        }
    }

    /// <summary>
    /// PK列表导入
    /// </summary>
    /// <param name="obj"></param>
    private void OnPKNotifyEvent(ExiledPKNotify obj)
    {
        mPKPlayerList.Clear();
        //遍历PK名单中的人员
        for (int i = 0; i < obj.pkList.Count; i++)
        {
            mPKPlayerList.Add(obj.pkList[i].key);
            //根据名单中位置找到相应的头像
            PlayerClickButton button = GetPlayerInfoBox(obj.pkList[i].key);
            if (null != button)
            {
                button.SetPoliceImage(1);
            }
        }
    }

    /// <summary>
    /// Rebuilds both lists from standList: value 0 puts the seat into mShangJingNumbers with marker
    /// 1, any other value into tuiShuiNumbers with marker 3. The joined seat list is posted only
    /// when nobody is in tuiShuiNumbers; with no ShangJing seats a prompt is shown instead.
    /// </summary>
    private void OnStandNotifyEvent(StandNotify obj)
    {
        Btn_GiveUpElection.SetActive(false);
        Btn_Campaign.SetActive(false);
        System.Text.StringBuilder allPolicNumber = new System.Text.StringBuilder();
        tuiShuiNumbers.Clear();
        mShangJingNumbers.Clear();
        //遍历上警名单中的人员
        for (int i = 0; i < obj.standList.Count; i++)
        {
            //取出上警的状态   0:上警 1:退水
            int policeType = obj.standList[i].value == 0 ? 1 : 3;

            //取出上警的PlayerId
            int playerId = obj.standList[i].key;
            if(policeType == 1)
            {
                mShangJingNumbers.Add(mode.sitNoByPlayerId(playerId));
            }
            else
            {
                tuiShuiNumbers.Add(mode.sitNoByPlayerId(playerId));
            }

            //根据名单中位置找到相应的头像，然后出现上警按钮
            PlayerClickButton pcb = GetPlayerInfoBox(playerId);
            if (null != pcb)
            {
                pcb.SetPoliceImage(policeType);
            }
        }

        // Sorted seats are joined with the enumeration comma, and the last one is trimmed; for
        // example, seats 5 and 2 become "2、5".
        string sit = string.Empty;
        mShangJingNumbers.Sort();
        foreach (int item in mShangJingNumbers)
        {
            sit = sit + item.ToString() + "、";   
        }
        sit = sit.Length > 0 ? sit.Substring(0, sit.Length - 1) : sit;
        if (!string.IsNullOrEmpty(sit))
        {
            if (tuiShuiNumbers.Count == 0)
            {
                string msg = string.Format(L10N.Localize("{0}号\n参与警长竞选"), sit);
                AddMessage(msg);
            }
        }
        else
        {
            RoomMessageBoxTipUI.Prompt(L10N.Localize("无人参与警长竞选"), null);
        }
    }

    /// <summary>
    /// 职业
    /// </summary>
    /// <param name="obj"></param>
    private void OnJobDataNotifyEvent(JobDataNotify obj)
    {
        mode.updateMyJob(obj.job);

        Job job = (Job) obj.job;
        DataPool.Instance.LocalJob = (int)mode.myJob();
        StopLabelCountdown();
        AddMessage(string.Format(L10N.Localize("你的职业是<color=#F5D55F>{0}</color>"), job.GetDescription()));
        if (!DataPool.Instance.quickRun)
            ConfirmJobUI.ShowUI(job);


        SetContentLabel(string.Empty);
        SetJobData(obj.objs);
        if (!boxSelfInfo.gameObject.activeSelf)
        {
            boxSelfInfo.SetActive(true);
            atlasCollection.ChangeSprite(boxSelfInfo.Find("imgJob").GetComponent<Image>(), GameData.Instance.GetSmallJobSprite(job));
            boxSelfInfo.Find("lblJobVel").SetText(job.GetDescription());
        }
    }
    /// <summary>
    /// Marks the local seat with its own job. For a werewolf, objs is a comma list of player ids
    /// that are also marked as werewolves; int.Parse throws on an entry that is not a number.
    /// </summary>
    private void SetJobData(string objs)
    {
        Job myJob = mode.myJob();
        GetMyPlayerClickButton().SetJob(myJob);
        if (myJob == Job.WEREWOLF && !string.IsNullOrEmpty(objs))
        {
            string[] datas = objs.Split(',');
            foreach (string data in datas)
            {
                PlayerClickButton playerInfoBox = GetPlayerInfoBox(int.Parse(data));
                if (null != playerInfoBox)
                {
                    playerInfoBox.SetJob(Job.WEREWOLF);
                }
            }
        }
    }
    /// <summary>
    /// 投票结果
    /// </summary>
    /// <param name="obj"></param>
    private void OnVoteNotify(VoteNotify obj)
    {
        AMGVoice.GetInstance().AMGMuteAllRemoteAudioStreams(false);
        CleanSelectState();
        PollResultsUI.ShowUI(obj.voteList, this);
        //清空上警名单
        mShangJingNumbers.Clear();
        GameAudioPlayer.CloseTouPiao();
        //隐藏所有头像的上警 退水状态
        foreach (KeyValuePair<int, PlayerClickButton> kv in playerClickButtonList)
        {
            kv.Value.SetPoliceImage(2);
        }

        // gameInfo must exist here, since this handler reads it without a null check.
        if (mode.mRoomInfo.gameInfo.standUid != 0)
        {
            PlayerClickButton pcb =  GetPlayerInfoBox(mode.mRoomInfo.gameInfo.standUid);
            if (pcb != null)
            {
                pcb.SetPoliceImage(0);
            }
        }

        //检测是否可以播放票数PK音乐
        if(currentOperProcess == OperProcessType.JingZhangTouPiao  || currentOperProcess == OperProcessType.JingZhangPkTouPiao)
        {
            int maxNum = 0;//记录最大票数
            int maxNumIndex = 0;//记录最大票数的个数
            Dictionary<int, List<int>> dic = new Dictionary<int, List<int>>();
            foreach (IntIntME item in obj.voteList)
            {
                //将所有相同的票数进行记录
                if (dic.ContainsKey(item.value))
                {
                    dic[item.value].Add(item.key);
                }
                else
                {
                    List<int> playerList = new List<int>();
                    playerList.Add(item.key);
                    dic.Add(item.value, playerList);
                }

                //如果超出了票数最大值，则进行调整
                if (dic[item.value].Count > maxNum)
                {
                    maxNum = dic[item.value].Count;
                }
            }
            foreach (var item in dic)
            {
                //如果当前个数匹配,则表示最大票数PK人数+1
                if (item.Value.Count == maxNum)
                {
                    maxNumIndex++;
                }
            }
            //如果最大票数PK人数大于1
            if (maxNumIndex > 1)
            {
                //播放票数PK
                GameAudioPlayer.PlayAudio(AudioName.平票PK);
            }
        }

        //检测是否可以播放放逐PK
        if (currentOperProcess == OperProcessType.FangZhuTouPiao)
        {
            int maxNum = 0;//记录最大票数
            int maxNumIndex = 0;//记录最大票数的个数
            Dictionary<int, List<int>> dic = new Dictionary<int, List<int>>();
            foreach (IntIntME item in obj.voteList)
            {
                //将所有相同的票数进行记录
                if (dic.ContainsKey(item.value))
                {
                    dic[item.value].Add(item.key);
                }
                else
                {
                    List<int> playerList = new List<int>();
                    playerList.Add(item.key);
                    dic.Add(item.value, playerList);
                }

                //如果超出了票数最大值，则进行调整
                if (dic[item.value].Count > maxNum)
                {
                    maxNum = dic[item.value].Count;
                }
            }
            foreach (var item in dic)
            {
                if ((mode.mRoomInfo.gameInfo.standUid != 0)&&item.Value.Contains(mode.mRoomInfo.gameInfo.standUid)&&(item.Value.Count == maxNum))
                {
                    //如果存在警长平票，则进行出局，不进行PK
                    maxNumIndex = 0;
                    break;
                }
                else if (item.Value.Count == maxNum)
                {
                    //如果当前个数匹配,则表示最大票数PK人数+1
                    maxNumIndex++;
                }             
            }
            //如果最大票数PK人数大于1
            if (maxNumIndex > 1)
            {
                //播放放逐PK
                GameAudioPlayer.PlayAudio(AudioName.平票PK);
            }
        }
    }

    /// <summary>
    /// 玩家开始发言
    /// </summary>
    /// <param name="obj"></param>
    private void OnPlayerSpeakNotifyEvent(PlayerSpeakNotify obj)
    {
        try
        {
            EndAllSpeak();
            AMGVoice.GetInstance().AMGMuteAllRemoteAudioStreams(false);
            if (DataPool.Instance.IsSelf(obj.uid))
            {
                if (mode.mRoomInfo.baseInfo.createTeamType == CreateTeamType.NORMAL_NINE || mode.mRoomInfo.baseInfo.createTeamType == CreateTeamType.NORMAL_SIX)
                {
                    BanSpeak.SetActive(true);
                    Btn_Jinmai.SetActive(true);
                    Btn_EndBanSpeak.SetActive(false);
                }
                Btn_EndSpeak.SetActive(true);
                Debug.Log("结束发言按钮显示");
                SetSpeakButton(true);              
                isNeedMicUp = true;
                SpeakFormat(obj.uid, obj.type, obj.countdown);
                if (DataPool.Instance.isIosCheck) { 
                    ExtraTimer.SetActive(false);
                }
                else
                {
                    ExtraTimer.SetActive(true);
                }
            }
            else
            {
                SpeakFormat(obj.uid, obj.type, obj.countdown);
                Btn_EndSpeak.SetActive(false);

                bool isDie = PlayerIsDie(DataPool.Instance.LocalUID);
                if (mode.mRoomInfo.baseInfo.createTeamType != CreateTeamType.ARENA_TWELVE && isDie == false) //防止狼人通过观众插麦搞事情
                {
                    SetSpeakButton(true);
                }              
            }

            // A new speaker starts without a ban, both in the local record and for the press
            // checks.
            if (mode.mRoomInfo.gameInfo != null)
            {
                mode.mRoomInfo.gameInfo.banPlayerId = 0;
            }
            currentSpeakUid = obj.uid;
            PlayerClickButton playerInfoBox = GetPlayerInfoBox(obj.uid);
            if (null != playerInfoBox)
            {
                playerInfoBox.BeginSpeak(false);
            }
            // Clears the up and down seat markers left by the sheriff's order choice.
            ClearCheriffSelectFlag();
        }
        catch (Exception ex)
        {
            BuglyAgent.ReportException(ex, "OnPlayerSpeakNotifyEvent");
        }
    }
    /// <summary>
    /// True only when the local seat exists and currently carries the ShangJing police marker, so
    /// it follows the markers set by the stand and vote handlers.
    /// </summary>
    public bool IsSelfShangJing()
    {
        if (null != GetPlayerInfoBox(DataPool.Instance.LocalUID))
        {
            return GetPlayerInfoBox(DataPool.Instance.LocalUID).policeType == PlayerClickButton.PolicType.ShangJing;
        }
        return false;
    }

    /// <summary>
    /// Linear search of the seats for a matching uid; it returns the first match or null and,
    /// unlike GetPlayerInfoBox, does not go through the seat number.
    /// </summary>
    private PlayerClickButton OnStartSpeak(int _uid)
    {
        foreach (KeyValuePair<int, PlayerClickButton> kv in playerClickButtonList)
        {
            if (kv.Value.uid == _uid)
            {
                return kv.Value;
            }
        }
        return null;
    }

    /// <summary>
    /// Starts both the countdown and the speaking effect on the speaker's seat; an unknown uid does
    /// nothing.
    /// </summary>
    private void OnSpeak(int _uid, int _countdown)
    {
        PlayerClickButton playerRenHead = OnStartSpeak(_uid);
        if (playerRenHead != null)
        {
            playerRenHead.OnCountdown(_countdown);
            playerRenHead.OnStartSpeak(_countdown);
        }
        else
        {
            return;
        }
    }

    /// <summary>
    /// 玩家发言提示
    /// </summary>
    private void SpeakFormat(int uid, int type, int countdown)
    {
        SetCountDownTime(countdown);
        hideZibaoBtnByWerewolf();
        //如果没有游戏
        if (mode.mRoomInfo.gameInfo == null)
        {
            SetContentLabel(string.Format(L10N.Localize("<color=#FEB300FF>{0}号</color>"), mode.sitNoByPlayerId(uid).ToString()));
        }
        else
        {
            if (type == 2)
            {
                AddMessage(string.Format(L10N.Localize("<color=#FEB300FF>{0}号</color>玩家竞选警长PK发言"), mode.sitNoByPlayerId(uid).ToString()));
                SetContentLabel(string.Format(L10N.Localize("<color=#FEB300FF>{0}号</color>玩家 请进行竞选警长PK发言"), mode.sitNoByPlayerId(uid).ToString()));

                OnSpeak(uid, countdown);
            }
            else if (type == 4)
            {
                AddMessage(string.Format(L10N.Localize("<color=#FEB300FF>{0}号</color>玩家放逐PK发言"), mode.sitNoByPlayerId(uid).ToString()));
                SetContentLabel(string.Format(L10N.Localize("<color=#FEB300FF>{0}号</color>玩家 请进行放逐PK发言"), mode.sitNoByPlayerId(uid).ToString()));
                ShowRecognizeWerewolf();
                OnSpeak(uid, countdown);
            }
            else if (type == 5)
            {
                AddMessage(string.Format(L10N.Localize("<color=#FEB300FF>{0}号</color>玩家留遗言"), mode.sitNoByPlayerId(uid).ToString()));
                SetContentLabel(string.Format(L10N.Localize("<color=#FEB300FF>{0}号</color>玩家 请留遗言"), mode.sitNoByPlayerId(uid).ToString()));

                OnSpeak(uid, countdown);
            }
            else
            {
                SetContentLabel(string.Format(L10N.Localize("<color=#FEB300FF>{0}号</color>玩家发言"), mode.sitNoByPlayerId(uid).ToString()));
                OnSpeak(uid, countdown);
            }
            if (type == 3)
            {
                ShowRecognizeWerewolf();
            }
        }
    }


    /// <summary>
    /// 各种点击的提示
    /// </summary>
    private void OnPlayerExecNotifyEvent(PlayerExecNotify obj)
    {
        try
        {
            Job job = mode.myJob();
            Debug.Log("PlayerExecNotifyEvent type:" + (PlayerExecType)obj.type);

            //退水
            if (obj.type == (int)PlayerExecType.RetreatWater)
            {
                AddMessage(string.Format(L10N.Localize("{0}号退水"), mode.sitNoByPlayerId(obj.oper)));
                GameAudioPlayer.PlayTuiShui();

                //如果此人存在
                PlayerClickButton pcbNumber = GetPlayerInfoBox(obj.oper);
                if (null != pcbNumber)
                {
                    //修改此玩家的浮标为退水状态
                    pcbNumber.SetPoliceImage(3);
                }
            }
            else if (obj.type == (int)PlayerExecType.LangRenShaRen) //狼人选择杀人时
            {
                //obj.oper = 狼人ID obj.uid 被选择的ID
                if (job == Job.WEREWOLF)
                {
                    MessageBox.Prompt(string.Format(L10N.Localize("{0}号玩家想杀{1}号"), mode.sitNoByPlayerId(obj.oper), mode.sitNoByPlayerId(obj.uid)), 3f);
                    AddMessage(string.Format(L10N.Localize("{0}号玩家想杀{1}号"), mode.sitNoByPlayerId(obj.oper), mode.sitNoByPlayerId(obj.uid)));

                    if (PlayerClickButton.PlayerClickButtonEvent != null)
                    {
                    }
                    PlayerClickButton pcbNumber = GetPlayerInfoBox(obj.oper);
                    if (null != pcbNumber)
                    {
                        pcbNumber.SetWolfKillNumber(mode.sitNoByPlayerId(obj.uid));
                    }
                }
            }
            else if (obj.type == (int)PlayerExecType.ShangJingAndTuishui)
            {
                Btn_tuiShui.SetActive(false);
                //隐藏所有头像的上警 退水状态
                foreach (KeyValuePair<int, PlayerClickButton> kv in playerClickButtonList)
                {
                    kv.Value.SetPoliceImage(2);
                }

                // PK后
                if (obj.uid != 0)
                {
                    PlayerClickButton pcbNumber = GetPlayerInfoBox(obj.uid);
                    if (null != pcbNumber)
                    {
                        //obj.uid 被选择的ID
                        pcbNumber.SetPoliceImage(0);
                    }
                    AddMessage(string.Format("{0}号当选为警长", mode.sitNoByPlayerId(obj.uid)));

                    //添加对应人物播报
                    GameAudioPlayer.PlayQueueAudio("Sounds/Audio/Room/号" + mode.sitNoByPlayerId(obj.uid));
                    GameAudioPlayer.PlayQueueAudio("Sounds/Audio/Room/当选警长");
                    //联机玩家信息
                    RemotePlayerInfo remotePlayerInfo = mode.getRemotePlayerInfo(obj.uid);

                    mode.mRoomInfo.gameInfo.standUid = obj.uid;
                }
                else
                {
                    AddMessage(string.Format("本轮没有人当选为警长"));
                }
            }
            //看白痴
            else if (obj.type == (int)PlayerExecType.ByrefsByRoleId)//白痴翻牌
            {
                // idiotUid is later read by SheriffTriggerSkill to keep the revealed player out of
                // the badge hand-off.
                mode.mRoomInfo.gameInfo.idiotUid = obj.oper;

                AddMessage(string.Format(L10N.Localize("{0}号白痴被翻牌"), mode.sitNoByPlayerId(obj.oper)));
                GameAudioPlayer.PlayAudio(AudioName.白痴发动技能);
                RemotePlayerInfo remotePlayerInfo = mode.getRemotePlayerInfo(obj.uid);

                //获取玩家
                PlayerClickButton playerCilck = GetPlayerInfoBox(obj.oper);

                if (null != playerCilck)
                {
                    playerCilck.SetJob(Job.IDIOT);
                }
            }
            else if (obj.type == (int)PlayerExecType.YiJiaoJingHui)//移交警徽
            {
				this.OnButtonClickEvent = null;
                if (obj.uid <= 0)
                {
                    AddMessage(string.Format(L10N.Localize("{0}号将警徽撕毁"), mode.sitNoByPlayerId(obj.oper)));
                }
                else
                {
                    AddMessage(string.Format(L10N.Localize("{0}号将警徽移交给{1}号"), mode.sitNoByPlayerId(obj.oper), mode.sitNoByPlayerId(obj.uid)));
                    //撤销原来的标志
                    PlayerClickButton orgPlayerInfoBox = GetPlayerInfoBox(obj.oper);
                    if (null != orgPlayerInfoBox)
                    {
                        orgPlayerInfoBox.SetPoliceImage(3);
                    }
                    //设置警长
                    PlayerClickButton newPlayerInfoBox = GetPlayerInfoBox(obj.uid);
                    if (null != newPlayerInfoBox)
                    {
                        newPlayerInfoBox.SetPoliceImage(0);
                    }

                }
                mode.mRoomInfo.gameInfo.standUid = obj.uid;
            }
            else if (obj.type == (int)PlayerExecType.LieRenDaiRen)// 猎人确认带人
            {
				this.OnButtonClickEvent = null;
                if (obj.uid > 0)
                {
                    GetPlayerInfoBox(obj.uid).SetDeathState(1);
                    mode.getRoomPlayerInfo(obj.uid).die = true;
                    GameAudioPlayer.PlayShootSound();
                    AddMessage(string.Format(L10N.Localize("{0}号猎人带走了{1}号"), mode.sitNoByPlayerId(obj.oper), mode.sitNoByPlayerId(obj.uid)));


                    RemotePlayerInfo remotePlayerInfo = mode.getRemotePlayerInfo(obj.uid);
                }
            }
            else if (obj.type == (int)PlayerExecType.ZiBao)
            {
                GameAudioPlayer.PlayZiBao();
                hideZibaoBtnByWerewolf();
                AddMessage(string.Format(L10N.Localize("{0}号自爆"), mode.sitNoByPlayerId(obj.oper)));
                GetPlayerInfoBox(obj.oper).SetDeathState();
                mode.getRoomPlayerInfo(obj.oper).die = true;

                foreach (KeyValuePair<int, PlayerClickButton> kv in playerClickButtonList)
                {
                    kv.Value.SetPoliceImage(2);
                }

                RemotePlayerInfo remotePlayerInfo = mode.getRemotePlayerInfo(obj.oper);

				this.OnButtonClickEvent = null;

                GetPlayerInfoBox(obj.oper).SetJob(Job.WEREWOLF);
            }
            else if (obj.type == (int)PlayerExecType.BeginSpeak)
            {
                if (mDayornight == 1)
                {
                    if (job == Job.WEREWOLF)
                    {
                        PlayerClickButton playerInfoBox = GetPlayerInfoBox(obj.uid);
                        if (playerInfoBox != null)
                        {
                            playerInfoBox.BeginSpeak(true);
                        }
                    }
                }
                else
                {
                    PlayerClickButton playerInfoBox = GetPlayerInfoBox(obj.uid);
                    if (playerInfoBox != null)
                    {
                        playerInfoBox.BeginSpeak(true);
                    }
                }
                if (obj.uid == DataPool.Instance.LocalUID)
                {
                    StartSpeak();
                }
            }
            else if (obj.type == (int)PlayerExecType.EndSpeak)
            {
                PlayerClickButton playerInfoBox = GetPlayerInfoBox(obj.uid);
                if (playerInfoBox != null)
                {
                    playerInfoBox.BeginSpeak(false);
                }
                if (obj.uid == DataPool.Instance.LocalUID)
                {
                    SetIma_SpeakActive(false,"FreeSpeechEnd");
                }
            }
            else if (obj.type == (int)PlayerExecType.BanSpeakNo)
            {
                MessageBox.Prompt("当前麦被禁", 3f);
            }
            else if (obj.type == (int)PlayerExecType.BanSpeak) 
            {
                if (obj.uid != DataPool.Instance.LocalUID)
                {
                    if (mode.mRoomInfo.gameInfo != null)
                    {
                        System.Reflection.PropertyInfo propertyInfo = mode.mRoomInfo.gameInfo.GetType().GetProperty("banPlayerId");
                        if (propertyInfo != null)
                        {
                            mode.mRoomInfo.gameInfo.banPlayerId = obj.uid;
                        }
                    }
                    EndPlayerSpeak();

                    GetPlayerInfoBox(DataPool.Instance.LocalUID).BeginSpeak(false);
                }
            }
            else if (obj.type == (int)PlayerExecType.EndBanSpeak)
            {
                 if (mode.mRoomInfo.gameInfo != null)
                {
                    System.Reflection.PropertyInfo propertyInfo = mode.mRoomInfo.gameInfo.GetType().GetProperty("banPlayerId");
                    if (propertyInfo != null)
                    {
                        mode.mRoomInfo.gameInfo.banPlayerId = 0;
                    }
                }
            }            
        }
        catch (Exception ex)
        {
            BuglyAgent.ReportException(ex, "OnPlayerExecNotifyEvent");
        }
    }

    /// <summary>
    /// Hides the badge, which may also send FreeSpeechEnd, drops the mic and clears speaking.
    /// </summary>
    private void EndPlayerSpeak()
    {
        SetIma_SpeakActive(false,"EndPlayerSpeak");
        AMGVoice.GetInstance().AMGMicDown();
        if (speaking)
        {
            speaking = false;
        }
    }

    /// <summary>
    /// speaking becomes true only if the mic-up callback reports success; a failed mic-up leaves it
    /// unchanged.
    /// </summary>
    private void StartSpeak()
    {
        if (!speaking)
        {
        }
        AMGVoice.GetInstance().AMGMicUp((bool micUp) =>
        {
            if (micUp)
            {
                speaking = true;
            }
        });
    }

    /// <summary>
    /// 操作状态
    /// </summary>
    /// <param name="obj"></param>
    private void OnPlayerExecAnswerEvent(PlayerExecAnswer obj)
    {
        if (obj.state == 1)
        {
            if (obj.type == (int)PlayerExecType.QiangShenFen) //抢身份失败
            {
                MessageBox.Prompt(L10N.Localize("已经被其他玩家抢到！"), 3f);
            }
            else
            {
                MessageBox.Prompt(L10N.Localize("操作失败"), 3f);
            }
            return;
        }
        else if (obj.state == 2)
        {
            MessageBox.Prompt(L10N.Localize("不在操作时间内"), 3f);
            return;
        }
        else if (obj.state == 3)
        {
            MessageBox.Prompt(L10N.Localize("不能和前一天守卫同一人"), 3f);
            return;
        }
        else if (obj.state == 4)
        {
            MessageBox.Prompt(L10N.Localize("死人不能操作"), 3f);
            return;
        }
        else if (obj.state == 5)
        {
            MessageBox.Prompt(L10N.Localize("你已经死亡不能操作"), 3f);
            return;
        }
        else if (obj.state == 6)
        {
            MessageBox.Prompt(L10N.Localize("你已经操作过了"), 3f);
            return;
        }
        else if (obj.state == 7)
        {
            MessageBox.Prompt(L10N.Localize("不能操作自己"), 3f);
            return;
        }
        else if (obj.state == 10)
        {
            MessageBox.Prompt(L10N.Localize("此人已经验过了"), 3f);
            return;
        }
        else if (obj.state == 11)
        {
            MessageBox.Prompt(L10N.Localize("白痴已经被翻牌不能被操作"), 3f);
            return;
        }
        else if (obj.state == 12)
        {
            MessageBox.Prompt(L10N.Localize("你是白痴已经被翻牌不能被操作"), 3f);
            return;
        }
        else if (obj.state == 13)
        {
            MessageBox.Prompt(L10N.Localize("此人已经验过了"), 3f);
            return;
        }
        else if (obj.state == (int)AlgorithmResult.NOT_ENOUGH_SCORE)//体力不足
        {
            MessageBox.Prompt(L10N.Localize("资源不足!"), 3f);
            return;
        }
        else if (obj.state == (int)AlgorithmResult.NOT_ENOUGH_PROP)//体力礼物不足
        {
            MessageBox.Prompt(L10N.Localize("道具不足!"), 3f);
            return;
        }

        // A confirmed ShangJing or seer check ends the current seat choice.
        if (obj.type == (int)PlayerExecType.ShangJing || obj.type == (int)PlayerExecType.YuYanJiaYanRen)
        {
			this.OnButtonClickEvent = null;
        }
        if (obj.type == (int)PlayerExecType.TuiShui)
        {
            Btn_tuiShui.SetActive(false);
            GameAudioPlayer.PlayTuiShui();
        }
        else if (obj.type == (int)PlayerExecType.MingPai)
        {

        }
        else if (obj.type == (int)PlayerExecType.FangZhuTouPiao)
        {

        }
        else if (obj.type == (int)PlayerExecType.YuYanJiaYanRen) 
        {
            //查验预言家
            string[] objs = obj.ender.Split(':');
            GetPlayerInfoBox(int.Parse(objs[0])).SetCampImage(int.Parse(objs[1]), true);
            RemotePlayerInfo remotePlayerInfo = mode.getRemotePlayerInfo(int.Parse(objs[0]));
            bool wolfId = int.Parse(objs[1]) == 1;

            SetContentLabel(string.Empty);
        }
        // 狼人选择了一个玩家
        else if (obj.type == (int)PlayerExecType.LangRenShaRen)
        {
            
        }
        else if (obj.type == (int)PlayerExecType.UsingTimeCard)
        {
            // A confirmed time card puts police image 1 on the local seat.
            GetMyPlayerClickButton().SetPoliceImage(1);
        }
    }

    /// <summary>
    /// The button shows only for a living local werewolf and is hidden for every other job or
    /// state.
    /// </summary>
    private void ShowRecognizeWerewolf()
    {
        Job job = mode.myJob();
        bool isDie = PlayerIsDie(DataPool.Instance.LocalUID);

        //如果自己是狼人
        if (job == Job.WEREWOLF && !isDie)
        {
            Btn_recognizeWerewolf.SetActive(true);
        }
        else
        {
            Btn_recognizeWerewolf.SetActive(false);
        }
    }

    private void hideZibaoBtnByWerewolf()
    {
        Btn_recognizeWerewolf.SetActive(false);
    }

    private void SetTitleLabel(string title)
    {
        Comp_dayNum.Find("Text").SetText(L10N.Localize(title));
    }

    /// <summary>
    /// Each notify first resets buttons, handler, countdown and day or night, stores the process
    /// data on gameInfo and hides all seat hints, then runs the branch for the process. A shared
    /// tail follows: speak button, sheriff marker, and removal of the night waiting screen at
    /// daybreak. Exceptions are reported and swallowed.
    /// </summary>
    private void OnExecGameNotifyEvent(ExecGameNotify notify)
    {
        try
        {
            ProcessData obj = notify.data;
            UpdateButton(obj);
            currentOperProcess = (OperProcessType)obj.operProcess;
            Debug.Log("OnExecGameNotifyEvent-----------------" + currentOperProcess + " day===" + obj.dayornight);
            ClearCheriffSelectFlag();

            OnButtonClickEvent = null;
            hideZibaoBtnByWerewolf();
            SetCountDownTime(obj.countdown);
            // startGame is true only for OperProcessType.None, which keeps SetDayOrNight from
            // posting the daybreak line and sound.
            SetDayOrNight((int)obj.dayornight, obj.day, obj.operProcess == (int)OperProcessType.None, obj.operProcess);

            // gameInfo must already exist, as created by OnBeginGameNotifyEvent; if it is null
            // this throws and the rest of the notify is skipped through the catch.
            mode.mRoomInfo.gameInfo.processData = notify.data;

            //图片隐藏
            foreach (KeyValuePair<int, PlayerClickButton> kv in playerClickButtonList)
            {
                kv.Value.ShowHint(false, obj.operProcess, false);
            }
            Job job = mode.myJob();
            bool isDie = PlayerIsDie(DataPool.Instance.LocalUID);

            // The vote sound keeps playing only through the two PK vote processes; every other
            // process closes it.
            if(obj.operProcess != (int)OperProcessType.FangZhuPkTouPiao && obj.operProcess != (int)OperProcessType.JingZhangPkTouPiao)
            {
                GameAudioPlayer.CloseTouPiao();
            }

            if (obj.operProcess == (int)OperProcessType.KaiShiYouXi) //开始游戏
            {
                GrayInviteBtn(false);
                SetContentLabel(L10N.Localize("开始游戏"));
                GameAudioPlayer.PlayAudio(AudioName.游戏开始1);
                Comp_inTheGameButton.SetActive(true);
                SetGoActive(Comp_waitingbuttonUI, false, "2");
                SetReadyBtn(false);
                EndAllSpeak();
            }
            else if (obj.operProcess == (int)OperProcessType.QiangZhiWei) //抢身份
            {
                QiangShenFenUI.mCountDownTime = obj.countdown;
                SetContentLabel(L10N.Localize("抢身份环节"));
            }
            else if (obj.operProcess == (int)OperProcessType.QingRenMingPai) //确认身份
            {
                if (mRobJob != null)
                {
                    mRobJob.OnClose();
                }
                SetContentLabel(L10N.Localize("确认身份"));
            }
            else if (obj.operProcess == (int)OperProcessType.TianHei) //天黑了
            {
                // Werewolf and seer clients start the night loop straight away if none is playing.
                // The other listed jobs hear the eyes-closed cue and a wolf howl, and the night
                // loop starts from the howl's callback.
                switch (job)
                {
                    case Job.WEREWOLF:
                    case Job.SEER:
                        if (nightMusic == null)
                        {
                            nightMusic = GameAudioPlayer.PlayNightSound();
                        }
                        break;
                    case Job.HUNTER:
                    case Job.SORCERESS:
                    case Job.IDIOT:
                    case Job.CIVILIAN:

                        AudioSource auduioEyeMusic = GameAudioPlayer.PlayAudio(AudioName.天黑请闭眼狼人请睁眼你们要袭击的是谁1);

                        if (auduioEyeMusic != null)
                        {
                            nightEyeMusic = auduioEyeMusic.gameObject;
                        }

                        // The callback starts the night loop only if the howl is still recorded
                        // and no loop exists; CleanNightAudio nulls nightWolfMusic, which blocks a
                        // late loop after the night is cleared.
                        AudioSource auduioWolfMusic = GameAudioPlayer.PlayOnceEvent("狼叫1", 3f, (bool ok) =>
                        {
                            if (ok && nightMusic == null && nightWolfMusic != null)
                            {
                                nightMusic = GameAudioPlayer.PlayNightSound();
                            }
                        });

                        if (auduioWolfMusic != null)
                        {
                            nightWolfMusic = auduioWolfMusic.gameObject;
                        }

                        break;
                }
                OnButtonClickEvent = null;
                if (!DataPool.Instance.quickRun)
                    PingMingWaittingUI.ShowUI();
            }
            else if (obj.operProcess == (int)OperProcessType.YuYanJiaKongZhi) //预言家控制
            {
                // The living seer may choose any other living player whose seat does not already
                // report a seer check; dead seers hear the generic night cues instead.
                if (job == Job.SEER)
                {
                    // 预言家自己活着才能选择,否则放夜晚的声音
                    if (!isDie)
                    {
                        RoomMessageBoxTipUI.Prompt(L10N.Localize("请选择你要验证的玩家"), null);

                        GameAudioPlayer.PlayAudio(AudioName.预言家请睁眼你要查验身份的是谁);

                        List<int> canSelected = new List<int>();
                        foreach (RoomPlayerInfo roomPlayerInfo in mode.mRoomInfo.players)
                        {
                            PlayerClickButton ddd = GetPlayerInfoBox(roomPlayerInfo.player.uid);
                            bool yuyanjiacheckBool = false;
                            if (ddd != null)
                                yuyanjiacheckBool = ddd.IsYuyanjiaCheck();

                            if (roomPlayerInfo.player.uid != DataPool.Instance.LocalUID && roomPlayerInfo.die == false && yuyanjiacheckBool == false)
                            {
                                playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(true, obj.operProcess, false);
                                canSelected.Add(roomPlayerInfo.player.uid);
                            }
                            else
                            {
                                playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(false, obj.operProcess, false);
                            }
                        }
						// Clicks on ids outside canSelected are ignored. A valid pick re-shows
						// every candidate hint, highlights the chosen seat and sends
						// YuYanJiaYanRen.
						this.OnButtonClickEvent = (int objs) =>
						{
                            if (!canSelected.Contains(objs))
                            {
                                return;
                            }
                            if (DataPool.Instance.IsSelf(objs))
							{
								MessageBox.Prompt(L10N.Localize("不能验证自己"), 3f);
							}
							else
							{
								RoomMessageBoxTipUI.IsNeedAcitve = false;
                                foreach (int uid in canSelected)
                                {
                                    int numSit = mode.sitNoByPlayerId(uid);
                                    playerClickButtonList[numSit].ShowHint(true, obj.operProcess, false);
                                }
                                playerClickButtonList[mode.sitNoByPlayerId(objs)].ShowHint(true, obj.operProcess, true);
                                GameBackend.PlayerExecRequest(PlayerExecType.YuYanJiaYanRen, objs);
							}
						};
                        SetContentLabel(L10N.Localize("预言家请执行动作"));
                    }
                    else
                    {
                        AudioSource auduioEyeMusic = GameAudioPlayer.PlayAudio(AudioName.天黑请闭眼狼人请睁眼你们要袭击的是谁1);

                        if (auduioEyeMusic != null)
                        {
                            nightEyeMusic = auduioEyeMusic.gameObject;
                        }

                        AudioSource auduioWolfMusic = GameAudioPlayer.PlayOnceEvent("狼叫1", 3f, (bool ok) =>
                        {
                            if (ok && nightMusic == null && nightWolfMusic != null)
                            {
                                nightMusic = GameAudioPlayer.PlayNightSound();
                            }
                        });

                        if (auduioWolfMusic != null)
                        {
                            nightWolfMusic = auduioWolfMusic.gameObject;
                        }
                    }

                }
            }
            else if (obj.operProcess == (int)OperProcessType.LangRenShaRen) //狼人选择杀人
            {
                // A living werewolf may pick any living player, itself and teammates included, and
                // also gets the talk button for the night; dead werewolves hear the generic cues.
                if (job == Job.WEREWOLF)
                {
                    // 狼人自己活着才能选择,否则放夜晚的声音
                    if (!isDie)
                    {
                        RoomMessageBoxTipUI.Prompt(L10N.Localize("请选择你要杀死的玩家"), null);

                        GameAudioPlayer.PlayAudio(AudioName.天黑请闭眼);

                        SetGoActive(Comp_waitingbuttonUI, true, "3");
                        SetGoActive(Btn_pressAndSpeak, true, "3");

                        List<int> canSelected = new List<int>();
                        foreach (RoomPlayerInfo roomPlayerInfo in mode.mRoomInfo.players)
                        {
                            if (roomPlayerInfo.die == false)
                            {
                                playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(true, obj.operProcess, false);
                                canSelected.Add(roomPlayerInfo.player.uid);
                            }
                            else
                            {
                                playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(false, obj.operProcess, false);
                            }
                        }

						// Same shape as the seer handler: ignore ids outside the list, play the
						// knife sound, highlight the pick and send LangRenShaRen.
						this.OnButtonClickEvent = (int objs)=>
						{
                            if (!canSelected.Contains(objs))
                            {
                                return;
                            }
                            RoomMessageBoxTipUI.IsNeedAcitve = false;
                            GameAudioPlayer.PlayKnife();
                            foreach (int uid in canSelected)
                            {
                                int numSit = mode.sitNoByPlayerId(uid);
                                playerClickButtonList[numSit].ShowHint(true, obj.operProcess, false);
                            }
                            playerClickButtonList[mode.sitNoByPlayerId(objs)].ShowHint(true, obj.operProcess, true);
                            GameBackend.PlayerExecRequest(PlayerExecType.LangRenShaRen, objs);
						};
                    }
                    else
                    {
                        AudioSource auduioEyeMusic = GameAudioPlayer.PlayAudio(AudioName.天黑请闭眼狼人请睁眼你们要袭击的是谁1);

                        if (auduioEyeMusic != null)
                        {
                            nightEyeMusic = auduioEyeMusic.gameObject;
                        }

                        AudioSource auduioWolfMusic = GameAudioPlayer.PlayOnceEvent("狼叫1", 3f, (bool ok) =>
                        {
                            if (ok && nightMusic == null && nightWolfMusic != null)
                            {
                                nightMusic = GameAudioPlayer.PlayNightSound();
                            }
                        });

                        if (auduioWolfMusic != null)
                        {
                            nightWolfMusic = auduioWolfMusic.gameObject;
                        }
                    }

                    SetContentLabel(L10N.Localize("狼人请执行动作"));
                    // The night loop is stopped for every werewolf once this phase is set up.
                    GameAudioPlayer.StopPlayNightAudio();
                }
            }
            else if (obj.operProcess == (int)OperProcessType.FangZhuJiNengShengXiao) //警长选择发言顺序
            {
                SetContentLabel(L10N.Localize("警长点击玩家头像,选择发言顺序"));

                if (DataPool.Instance.LocalUID == mode.mRoomInfo.gameInfo.standUid)
                {

                    int seatCount = mode.playerCount(mode.mRoomInfo.baseInfo.createTeamType);
                    int numSequence = mode.sitNoByPlayerId(obj.drug);

                    if (numSequence < 1)
                    {
                        numSequence = 1;
                    }
                    int numUp = numSequence - 1;
                    if (numSequence == 1)
                    {
                        numUp = seatCount;
                    }
                    int numDown = numSequence + 1;
                    if (seatCount == numSequence)
                    {
                        numDown = 1;
                    }

                    playerClickButtonList[numUp].SetPolicUpAndDown(0);
                    playerClickButtonList[numDown].SetPolicUpAndDown(1);
                    // A click on seat numUp sends PoliceDecisionType.Up; a click on any other seat
                    // sends Down. An id with no seat counts as numUp. Both neighbour markers are
                    // cleared before the request.
                    this.OnButtonClickEvent = (int objs) => 
                    { 
                        int orgSitNum = GetSeatNumByUid(objs);
                        if (orgSitNum < 1)
                        {
                            orgSitNum = numUp;
                        }
                        playerClickButtonList[orgSitNum].SetImageSelected(false); 
                        int drug = objs;
                        if (orgSitNum == numUp) 
                        {
                            drug = (int)PoliceDecisionType.Up;
                        }
                        else 
                        {
                            drug = (int)PoliceDecisionType.Down;
                        } 
                         
                        playerClickButtonList[numUp].CleanPolicUpandDown(); 
                        playerClickButtonList[numDown].CleanPolicUpandDown(); 
                        GameBackend.PlayerExecRequest(PlayerExecType.PoliceDecisionTalk, drug); 
                    };
                }
                else
                {
                }
            }
            else if (obj.operProcess == (int)OperProcessType.NvWuZhiXingDongZuo) //女巫执行动作
            {
                // 女巫活的情况下给予执行措施
                if (job == Job.SORCERESS && !isDie)
                {
                    CleanNightAudio();
                    AudioSource audio = GameAudioPlayer.PlayAudio(AudioName.女巫请睁眼昨晚死的是他你要救吗你要使用毒药吗);
                    if (audio != null)
                    {
                        nightNvWuMusic = audio.gameObject;
                    }

                    if (string.IsNullOrEmpty(obj.objs) || obj.objs.Equals("0"))
                    {
                        // With no victim to save, poison is offered straight away on every living
                        // seat, with the cancel button shown.
                        if (obj.drug == 2 || obj.drug == 3)
                        {
                            RoomMessageBoxTipUI.Prompt(L10N.Localize("使用毒药请点击玩家头像"), null);

                            SetCancelButton(true, "1");

                            List<int> canSelected = new List<int>();
                            foreach (RoomPlayerInfo roomPlayerInfo in mode.mRoomInfo.players)
                            {
                                if (roomPlayerInfo.die == false)
                                {
                                    playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(true, obj.operProcess, false);
                                    canSelected.Add(roomPlayerInfo.player.uid);
                                }
                                else
                                {
                                    playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(false, obj.operProcess, false);
                                }
                            }
							// A valid pick sends NvWuDuRen, hides the cancel button and highlights
							// the chosen seat.
							this.OnButtonClickEvent = (int objs) =>
							{
                                if (!canSelected.Contains(objs))
                                {
                                    return;
                                }
                                GameBackend.PlayerExecRequest(PlayerExecType.NvWuDuRen, objs);
								RoomMessageBoxTipUI.IsNeedAcitve = false;
								SetCancelButton(false, "2");
                                foreach (int uid in canSelected)
                                {
                                    int numSit = mode.sitNoByPlayerId(uid);
                                    playerClickButtonList[numSit].ShowHint(true, obj.operProcess, false);
                                }
                                playerClickButtonList[mode.sitNoByPlayerId(objs)].ShowHint(true, obj.operProcess, true);
							};
                        }
                    }
                    else
                    {
                        // 如果使用解药
                        if (obj.drug == 1 || obj.drug == 3)
                        {
                            int numSit = mode.sitNoByPlayerId(int.Parse(obj.objs));
                            // Asks about the save by the victim's seat. Yes sends NvWuJiuRen with
                            // the victim's id. No moves to poison when drug is 3, and otherwise
                            // sends NvWuJiuRen with -1.
                            RoomMessageBoxTipUI.MsgBox(L10N.Localize(string.Format("女巫仅首夜可自救；\n{0}号玩家死亡，是否使用解药", numSit + string.Empty)), true, (bool ok) =>
                            {
                                if (ok)
                                {
                                    GameBackend.PlayerExecRequest(PlayerExecType.NvWuJiuRen, int.Parse(obj.objs));
                                }
                                else
                                {
                                    if (obj.drug == 3)
                                    {
                                        SorceressTriggerPoisonPeopleSkill(obj);
                                    }
                                    else
                                    {
                                        GameBackend.PlayerExecRequest(PlayerExecType.NvWuJiuRen, -1);
                                    }
                                }
                            });
                        }

                        SetContentLabel(L10N.Localize("女巫请执行动作"));
                    }
                }
            }
            else if (obj.operProcess == (int)OperProcessType.JingXuanJingZhang) // 竞选警长
            {
                GameAudioPlayer.PlayAudio(AudioName.开始警长竞选你要竞选吗);
                AddMessage(L10N.Localize("竞选警长"));
                SetContentLabel(L10N.Localize("竞选警长"));
            }
            else if (obj.operProcess == (int)OperProcessType.JingXuanJingZhangPk) // 竞选警长PK
            {
            }
            else if (obj.operProcess == (int)OperProcessType.JingZhangFaYan) // 竞选警长发言
            {
                // objs has the form "ShangJing ids#other ids", e.g. "3,5#7" gives [3,5] and [7].
                // Split always returns at least one part, so the first list is always parsed, and
                // an empty entry makes int.Parse throw, which the outer catch reports.
                string[] objs = obj.objs.Split('#');
                mShangJingNumbers.Clear();
                tuiShuiNumbers.Clear();
                if (objs.Length >= 1)
                {
                    string[] policeNumbers = objs[0].Split(',');
                    foreach (var policeNumber in policeNumbers)
                    {
                        mShangJingNumbers.Add(int.Parse(policeNumber));

                        //根据ID找到玩家
                        PlayerClickButton pcb = GetPlayerInfoBox(int.Parse(policeNumber));
                        //如果玩家存在且为上警
                        if(pcb != null)
                        {
                            //显示 上警头像
                            pcb.SetPoliceImage(1);
                        }

                    }
                }
                if (objs.Length >= 2)
                {
                    string[] policeNumbers = objs[1].Split(',');
                    foreach (var policeNumber in policeNumbers)
                    {
                        tuiShuiNumbers.Add(int.Parse(policeNumber));

                    }
                }
            }
            else if (obj.operProcess == (int)OperProcessType.JingZhangTouPiao || obj.operProcess == (int)OperProcessType.JingZhangPkTouPiao) // 竞选警长投票
            {
                // Remote audio is muted for the vote. Only players without the ShangJing marker
                // get a choice; in the normal vote they must not be in tuiShuiNumbers, looked up
                // by their own seat.
                AMGVoice.GetInstance().AMGMuteAllRemoteAudioStreams(true);
                GameAudioPlayer.PlayAudio(AudioName.开始竞选投票);
                if (!IsSelfShangJing())
                {
                    List<int> canSelected = new List<int>();
                    if (obj.operProcess == (int)OperProcessType.JingZhangTouPiao && !tuiShuiNumbers.Contains(mode.sitNoByPlayerId(DataPool.Instance.LocalUID)))
                    {
                        foreach (RoomPlayerInfo roomPlayerInfo in mode.mRoomInfo.players)
                        {
                            //自己不进行设置,自己没有死,此人报名了,且此人没有退水
                            if (!DataPool.Instance.IsSelf(roomPlayerInfo.player.uid) && roomPlayerInfo.die == false && mShangJingNumbers.Contains(roomPlayerInfo.sitNo) && (!tuiShuiNumbers.Contains(roomPlayerInfo.sitNo)))
                            {
                                playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(true, obj.operProcess, false);
                                canSelected.Add(roomPlayerInfo.player.uid);
                            }
                            else
                            {
                                playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(false, obj.operProcess, false);
                            }
                        }
                    }
                    //如果警长PK投票
                    if(obj.operProcess == (int)OperProcessType.JingZhangPkTouPiao)
                    {
                        Debug.Log("JingZhangPkTouPiao==============" + obj.objs);
                        // The PK vote re-reads both lists from objs in the same "a,b#c" form
                        // before building candidates. Here the candidate test checks player ids
                        // against mShangJingNumbers and seats against tuiShuiNumbers.
                        string[] objs = obj.objs.Split('#');
                        mShangJingNumbers.Clear();
                        tuiShuiNumbers.Clear();
                        if (objs.Length >= 1)
                        {
                            string[] policeNumbers = objs[0].Split(',');
                            foreach (var policeNumber in policeNumbers)
                            {
                                mShangJingNumbers.Add(int.Parse(policeNumber));

                                //根据ID找到玩家
                                PlayerClickButton pcb = GetPlayerInfoBox(int.Parse(policeNumber));
                                //如果玩家存在且为上警
                                if (pcb != null)
                                {
                                    //显示 上警头像
                                    pcb.SetPoliceImage(1);
                                }
                            }
                        }
                        if (objs.Length >= 2)
                        {
                            string[] policeNumbers = objs[1].Split(',');
                            foreach (var policeNumber in policeNumbers)
                            {
                                tuiShuiNumbers.Add(int.Parse(policeNumber));
                            }
                        }

                        if(mShangJingNumbers.Contains(DataPool.Instance.LocalUID) == false && tuiShuiNumbers.Contains(DataPool.Instance.LocalUID) == false)
                        {
                            foreach (RoomPlayerInfo roomPlayerInfo in mode.mRoomInfo.players)
                            {
                                //自己不进行设置,自己没有死,此人报名了,且此人没有退水
                                if (!DataPool.Instance.IsSelf(roomPlayerInfo.player.uid) && roomPlayerInfo.die == false && mShangJingNumbers.Contains(roomPlayerInfo.player.uid) && !tuiShuiNumbers.Contains(roomPlayerInfo.sitNo))
                                {
                                    canSelected.Add(roomPlayerInfo.player.uid);
                                    playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(true, obj.operProcess, false);
                                }
                                else
                                {
                                    playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(false, obj.operProcess, false);
                                }
                            }
                        }
                    }

					// Ignores ids outside canSelected and refuses while the local seat carries a
					// ShangJing or TuiSHui marker. Otherwise it highlights the pick, sends
					// JingZhangTouPiao and hides the abstain button.
					this.OnButtonClickEvent = (int objs) =>
					{
                        if (!canSelected.Contains(objs))
                        {
                            return;
                        }
                        if (GetMyPlayerClickButton().policeType == PlayerClickButton.PolicType.ShangJing || GetMyPlayerClickButton().policeType == PlayerClickButton.PolicType.TuiSHui)
						{
							MessageBox.Prompt(L10N.Localize("你已上警，无权投票"), 3f);
							return;
						}
                        foreach (int uid in canSelected)
                        {
                            int numSit = mode.sitNoByPlayerId(uid);
                            playerClickButtonList[numSit].ShowHint(true, obj.operProcess, false);
                        }
                        playerClickButtonList[mode.sitNoByPlayerId(objs)].ShowHint(true, obj.operProcess, true);
                        GameBackend.PlayerExecRequest(PlayerExecType.JingZhangTouPiao, objs);
						Btn_Abstained.SetActive(false);
					};
                }
                // Players in tuiShuiNumbers lose the abstain button. The label adds the click
                // instruction only for players without the ShangJing marker.
                if (obj.operProcess == (int)OperProcessType.JingZhangPkTouPiao)
                {
                    if(tuiShuiNumbers.Contains(DataPool.Instance.LocalUID))
                    {
                        Btn_Abstained.SetActive(false);
                    }
                    if(IsSelfShangJing())
                    {
                        AddMessage(L10N.Localize("警长Pk竞选投票"));
                        SetContentLabel(L10N.Localize("警长Pk竞选投票"));
                    }
                    else
                    {
                        AddMessage(L10N.Localize("警长Pk竞选投票"));
                        SetContentLabel(L10N.Localize("警长Pk竞选投票\n点击玩家头像，选择投票的目标"));
                    }   
                    
                }
                else
                {
                    //如果已经退水则隐藏弃票
                    if(tuiShuiNumbers.Contains(mode.sitNoByPlayerId(DataPool.Instance.LocalUID)))
                    {
                        Btn_Abstained.SetActive(false);
                    }
					if (IsSelfShangJing())
					{
                        AddMessage(L10N.Localize("警长竞选投票"));
                        SetContentLabel(L10N.Localize("警长竞选投票"));
                    }
					else
					{
                        AddMessage(L10N.Localize("警长竞选投票"));
                        SetContentLabel(L10N.Localize("警长竞选投票\n点击玩家头像，选择投票的目标"));
					}		
                }
            }
            else if (obj.operProcess == (int)OperProcessType.SiWangJieSuan || obj.operProcess == (int)OperProcessType.WanShangSiWangNengLiJieSuan)
            {
                if (obj.data == null)
                {
                    return;
                }

                List<RemotePlayerInfo> playRemote = new List<RemotePlayerInfo>();
                List<int> deadSit = new List<int>();
                for (int i = 0; i < obj.data.deadUser.Count; i++)
                {
                    int playerId = obj.data.deadUser[i];
                    // getRoomPlayerInfo must find every dead id; a missing record throws and ends
                    // the notify through the catch.
                    mode.getRoomPlayerInfo(playerId).die = true;
                    PlayerClickButton pcButton = GetPlayerInfoBox(playerId);
                    if (null != pcButton)
                    {
                        pcButton.SetDeathState();
                    }
                    //联机玩家信息
                    RemotePlayerInfo remotePlayerInfo = mode.getRemotePlayerInfo(playerId);
                    if (remotePlayerInfo != null)
                    {
                        playRemote.Add(remotePlayerInfo);
                        deadSit.Add(mode.sitNoByPlayerId(playerId));
                    }
                }
                if (obj.operProcess == (int)OperProcessType.WanShangSiWangNengLiJieSuan)//平安夜
                {
                    if (deadSit.Count == 0)
                    {
                        GameAudioPlayer.PlayQueueAudio("Sounds/Audio/Room/" + AudioName.昨晚平安夜);
                    }
                    else
                    {
                    }
                }
                else
                {
                    if (deadSit.Count == 0)
                    {
                        StartCoroutine(PlayerSoundDelay(1f));
                    }
                    else
                    {
                    }
                }

                // Seats are sorted and joined, each queuing its seat clip, then the death clip
                // plays; e.g. seats 7 and 2 give "2、7号死亡".
                if (deadSit.Count > 0)
                {
                    string sit = string.Empty;
                    int count = 0;
                    deadSit.Sort();
                    foreach (int item in deadSit)
                    {
                        if (count == deadSit.Count - 1)
                        {
                            sit += item;
                        }
                        else
                        {
                            sit = sit + item + "、";
                        }
                        count++;
                        //添加对应人物播报
                        GameAudioPlayer.PlayQueueAudio("Sounds/Audio/Room/号" + item);
                    }

                    //死亡提示
                    GameAudioPlayer.PlayQueueAudio("Sounds/Audio/Room/" + AudioName.死亡);
                    AddMessage(string.Format(L10N.Localize("{0}号死亡"), sit));
                }
            }
            else if (obj.operProcess == (int)OperProcessType.WanShangCaoZuoJiNengShengXiao || obj.operProcess == (int)OperProcessType.ChangeCheriff) //警长移交警徽
            {
                // hasSkill 0 runs the same death settlement as above. A non-zero value pauses for
                // a skill: when the local player is among the dead, 1 starts the hunter choice and
                // 2 or 4 the badge hand-off; every other case only shows a waiting label.
                if (obj.data != null)
                {
                    if (obj.data.hasSkill == 0)
                    {
                        List<RemotePlayerInfo> playRemote = new List<RemotePlayerInfo>();
                        List<int> deadSit = new List<int>();
                        for (int i = 0; i < obj.data.deadUser.Count; i++)
                        {
                            int playerId = obj.data.deadUser[i];
                            mode.getRoomPlayerInfo(playerId).die = true;
                            PlayerClickButton pcButton = GetPlayerInfoBox(playerId);
                            if (null != pcButton)
                            {
                                pcButton.SetDeathState();
                            }
                            //联机玩家信息
                            RemotePlayerInfo remotePlayerInfo = mode.getRemotePlayerInfo(playerId);
                            if (remotePlayerInfo != null)
                            {
                                playRemote.Add(remotePlayerInfo);
                                deadSit.Add(mode.sitNoByPlayerId(playerId));
                            }
                        }
                        if (obj.operProcess == (int)OperProcessType.WanShangCaoZuoJiNengShengXiao)
                        {
                            if (deadSit.Count == 0)
                            {
                                GameAudioPlayer.PlayQueueAudio("Sounds/Audio/Room/" + AudioName.昨晚平安夜);
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                            if (deadSit.Count == 0)
                            {
                                StartCoroutine(PlayerSoundDelay(1f));
                            }
                            else
                            {
                            }
                        }

                        if (deadSit.Count > 0)
                        {
                            string sit = string.Empty;
                            int count = 0;
                            deadSit.Sort();
                            foreach (int item in deadSit)
                            {
                                if (count == deadSit.Count - 1)
                                {
                                    sit += item;
                                }
                                else
                                {
                                    sit = sit + item + "、";
                                }
                                count++;
                                //添加对应人物播报
                                GameAudioPlayer.PlayQueueAudio("Sounds/Audio/Room/号" + item);
                            }

                            //死亡提示
                            GameAudioPlayer.PlayQueueAudio("Sounds/Audio/Room/" + AudioName.死亡);
                            AddMessage(string.Format(L10N.Localize("{0}号死亡"), sit));
                        }
                    }
                    else
                    {
                        if (obj.data.deadUser.Contains(DataPool.Instance.LocalUID))
                        {
                            if (obj.data.hasSkill == 1)
                            {
                                //猎人模式
                                SetContentLabel(L10N.Localize("等待技能触发"));
                                HunterTriggerSkill();
                            }
                            else if (obj.data.hasSkill == 2)
                            {
                                //警长移交警徽
                                SetContentLabel(L10N.Localize("等待警长移交警徽"));
                                SheriffTriggerSkill(1);
                            }
                            else if (obj.data.hasSkill == 4)
                            {
                                SetContentLabel(L10N.Localize("等待技能触发"));
                                SheriffTriggerSkill(1);
                            }
                            else
                            {
                                SetContentLabel(L10N.Localize("等待技能触发"));
                            }
                        }
                        else
                        {
                            SetContentLabel(L10N.Localize("等待技能触发"));
                        }
                    }
                }
            }
            else if (obj.operProcess == (int)OperProcessType.ZhuXiaoFaYan)
            {
            }
            else if (obj.operProcess == (int)OperProcessType.QiYi) //放逐发言
            {
                ShowRecognizeWerewolf();
            }
            else if (obj.operProcess == (int)OperProcessType.FangZhuTouPiao || obj.operProcess == (int)OperProcessType.FangZhuPkTouPiao) //放逐投票 //放逐Pk投票
            {
                AMGVoice.GetInstance().AMGMuteAllRemoteAudioStreams(true);
                EndAllSpeak();

                if (obj.operProcess == (int)OperProcessType.FangZhuTouPiao)
                {
                    SetSpeakButton(false);
                    AddMessage(L10N.Localize("放逐投票"));
                    RoomMessageBoxTipUI.Prompt(L10N.Localize("点击玩家头像，选择投票的目标"), null);
                    AddMessage(L10N.Localize("点击玩家头像，选择投票的目标"));
                    SetContentLabel(L10N.Localize("放逐投票"));
                    GameAudioPlayer.PlayAudio(AudioName.开始放逐投票);
                }
                if (obj.operProcess == (int)OperProcessType.FangZhuPkTouPiao)
                {
                    RoomMessageBoxTipUI.Prompt(L10N.Localize("点击玩家头像，选择投票的目标"), null);
                    SetContentLabel(L10N.Localize("放逐Pk投票"));
                    AddMessage(L10N.Localize("放逐Pk投票"));
                    GameAudioPlayer.PlayAudio(AudioName.开始放逐投票);

                    if (mPKPlayerList.Contains(DataPool.Instance.LocalUID))
                    {
                        Btn_Abstained.SetActive(false);
                    }
                }
                // Voting needs a living local player who is not a revealed idiot. The normal vote
                // allows every living player, self included. The PK vote allows only living
                // players in mPKPlayerList, and only when the voter is not in it.
                if (!mode.isSelfShowBaiChi() && isDie == false)
                {
                    List<int> canSelected = new List<int>();
                    if (obj.operProcess == (int)OperProcessType.FangZhuTouPiao)
                    {
                        foreach (RoomPlayerInfo roomPlayerInfo in mode.mRoomInfo.players)
                        {
                            if(PlayerIsDie(roomPlayerInfo.player.uid) == false)
                            {
                                playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(true, obj.operProcess, false);
                                canSelected.Add(roomPlayerInfo.player.uid);
                            }
                            else
                            {
                                playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(false, obj.operProcess, false);
                            }
                        }
                    }
                    if (obj.operProcess == (int)OperProcessType.FangZhuPkTouPiao && mPKPlayerList.Contains(DataPool.Instance.LocalUID) == false)
                    {
                        foreach (RoomPlayerInfo roomPlayerInfo in mode.mRoomInfo.players)
                        {
                            if (PlayerIsDie(roomPlayerInfo.player.uid) == false && mPKPlayerList.Contains(roomPlayerInfo.player.uid))
                            {
                                playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(true, obj.operProcess, false);
                                canSelected.Add(roomPlayerInfo.player.uid);
                            }
                            else
                            {
                                playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(false, obj.operProcess, false);
                            }
                        }
                    }

                    // Ignores ids outside canSelected, hides abstain, highlights the chosen seat
                    // and sends FangZhuTouPiao.
                    this.OnButtonClickEvent = (int objs) =>
                    {
                        if (!canSelected.Contains(objs))
                        {
                            return;
                        }
                        Btn_Abstained.SetActive(false);
                        RoomMessageBoxTipUI.IsNeedAcitve = false;
                        foreach (int uid in canSelected)
                        {
                            int numSit = mode.sitNoByPlayerId(uid);
                            playerClickButtonList[numSit].ShowHint(true, obj.operProcess, false);
                        }
                        playerClickButtonList[mode.sitNoByPlayerId(objs)].ShowHint(true, obj.operProcess, true);
                        GameBackend.PlayerExecRequest(PlayerExecType.FangZhuTouPiao, objs);
                    };
                }
            }
            else if (obj.operProcess == (int)OperProcessType.LiRenKaiQiangDaiRen)//猎人开枪
            {
            }

            // The talk button returns for living players outside twelve seat rooms during the day,
            // except in the skill and exile vote processes.
            bool isDieAva = PlayerIsDie(DataPool.Instance.LocalUID);
            if (mode.mRoomInfo.baseInfo.createTeamType != CreateTeamType.ARENA_TWELVE && isDieAva == false && mode.mRoomInfo.gameInfo.processData.dayornight == 0 && obj.operProcess != (int)OperProcessType.WanShangCaoZuoJiNengShengXiao && obj.operProcess != (int)OperProcessType.FangZhuTouPiao && obj.operProcess != (int)OperProcessType.FangZhuPkTouPiao)
            {
                SetSpeakButton(true);
            }

            //显示警长浮标
            if (mode.mRoomInfo.gameInfo.standUid != 0)
            {
                PlayerClickButton pcbNumber = GetPlayerInfoBox(mode.mRoomInfo.gameInfo.standUid);
                if (null != pcbNumber)
                {
                    pcbNumber.SetPoliceImage(0);
                }
            }

            // At daybreak the night waiting screen is destroyed, provided it is the last RoomTipUI
            // opened.
            if (mode.mRoomInfo.gameInfo.processData.dayornight == (int)DaynightType.TIANLIANG
                && RoomTipUI.LastUI != null
                && RoomTipUI.LastUI.GetComponent<PingMingWaittingUI>() != null)
            {
                Destroy(RoomTipUI.LastUI.gameObject);
            }
        }
        catch (Exception ex)
        {
            BuglyAgent.ReportException(ex, "OnExecGameNotifyEvent");
        }
    }
    /// <summary>
    /// Starts the hunter choice after the given delay.
    /// </summary>
    IEnumerator DelayHunterTriggerSkill(float _delayTime)
    {
        yield return new WaitForSeconds(_delayTime);
        HunterTriggerSkill();
    }

    /// <summary>
    /// Starts the badge hand-off after the given delay, with death type 1.
    /// </summary>
    private IEnumerator DelaySheriffTriggerSkill(float _delayTime)
    {
        yield return new WaitForSeconds(_delayTime);
        SheriffTriggerSkill(1);
    }

    /// <summary>
    /// Plays the no-death sound after the given delay, so it follows the earlier phase audio
    /// instead of overlapping it.
    /// </summary>
    private IEnumerator PlayerSoundDelay(float _delayTime)
    {
        yield return new WaitForSeconds(_delayTime);
        GameAudioPlayer.PlayNoDeathSound();
    }
    /// <summary>
    /// 取消选择状态
    /// </summary>
    private void CleanSelectState()
    {
        foreach (KeyValuePair<int, PlayerClickButton> kv in playerClickButtonList)
        {
            kv.Value.SetImageSelected(false); 
        }
    }

    /// <summary>
    /// Clears the wolf state on every seat, then raises the static PlayerClickButtonEvent if
    /// anything is subscribed.
    /// </summary>
    private void CleanWolfState()
    {
        foreach (KeyValuePair<int, PlayerClickButton> kv in playerClickButtonList)
        {
            kv.Value.CleanWolfState();
        }

        if (PlayerClickButton.PlayerClickButtonEvent != null)
        {
            PlayerClickButton.PlayerClickButtonEvent();
        }
    }

    /// <summary>
    /// Resets every seat's job image to None.
    /// </summary>
    private void CleanJob()
    {
        foreach (KeyValuePair<int, PlayerClickButton> kv in playerClickButtonList)
        {
            kv.Value.SetJobImage(Job.None);
        }
    }

	/// <summary>
	/// Holds the last day header posted, so the same day header is added to chat only once.
	/// Example: two notifies for day 2 give one "第二天" line.
	/// </summary>
	private string AddMessageToDay = null;
	/// <summary>
	/// 向聊天添加中文天数
	/// </summary>
	/// <param name="day"></param>
	private void AddMessageTextDay(int day)
	{
		string str = string.Format(L10N.Localize("\n<color=#FECE5C><size=30>第{0}天</size></color>"), day.ToChinese());
		if (this.AddMessageToDay != str)
		{
			this.AddMessageToDay = str;
			this.AddMessage(this.AddMessageToDay);
		}
	}
    private string AddMessageToNight = null;
    /// <summary>
    /// 向聊天添加中文夜数
    /// </summary>
    /// <param name="day"></param>
    private void AddMessageTextNight(int day)
    {

        string str = string.Format(L10N.Localize("\n<color=#FECE5C><size=30>第{0}夜</size></color>"), day.ToChinese());
        if (this.AddMessageToNight != str)
        {
            this.AddMessageToNight = str;
            this.AddMessage(this.AddMessageToNight.ToString());
        }
    }

    /// <summary>
    /// Same once-only guard for the first-night header.
    /// </summary>
    private string OneToNight = null;

    /// <summary>
    /// Sets the title and the chat header on every call, with first night given its own label. The
    /// rest runs only when _dayornight differs from mDayornight. Night ends speech, shows the tips
    /// and the waiting screen for jobs other than seer, werewolf and None, and plays the night
    /// fade. Day clears wolf and selection state, posts the daybreak line unless startGame, and
    /// clears night audio.
    /// </summary>
    private void SetDayOrNight(int _dayornight, int day, bool startGame, int operProcess)
    {
		Job job = mode.myJob();
		if (day == 1 && _dayornight == 1)
		{
			this.EndAllSpeak();
			Comp_dayNum.Find("Text").SetText(L10N.Localize("首夜"));

			string str = "\n<color=#FECE5C><size=30>首夜</size></color>";
			if (this.OneToNight != str)
			{
				this.OneToNight = str;
				this.AddMessage(this.OneToNight);
			}
		}
		else
		{
			if (_dayornight == 0)
			{
				Comp_dayNum.Find("Text").SetText(string.Format(L10N.Localize("第{0}天"), day.ToChinese()));
                AddMessageTextDay(day);
                // The incoming layers are set fully opaque before the fade starts, which undoes
                // the alpha of an earlier fade-out.
                Comp_daytime.GetOrAdd<Image>().color = Color.white;
                imgTransLeftDaytime.GetOrAdd<Image>().color = Color.white;
                imgTransRightDaytime.GetOrAdd<Image>().color = Color.white;
            }
            else if (_dayornight == 1)
			{
				this.EndAllSpeak();
				Comp_dayNum.Find("Text").SetText(string.Format(L10N.Localize("第{0}夜"), day.ToChinese()));
                AddMessageTextNight(day);
                Comp_nightTime.GetOrAdd<Image>().color = Color.white;
                imgTransLeftNighttime.GetOrAdd<Image>().color = Color.white;
                imgTransRightNighttime.GetOrAdd<Image>().color = Color.white;

			}
        }
        
        if (_dayornight != this.mDayornight)
        {
            this.mDayornight = _dayornight;
            //如果是夜晚
			if (this.mDayornight == 1)
			{
				this.AddMessage(L10N.Localize("天黑了"));

				//执行行动页面不允许再讲话
				EndAllSpeak();

                nightTips.SetActive(true);
                nightTipsBg.SetActive(true);
                //非预言家且非狼人且已有职业
                if (((job != Job.SEER) && (job != Job.WEREWOLF) && (job != Job.None)) && !DataPool.Instance.quickRun)
                {
                    PingMingWaittingUI.ShowUI();
                }

                switch (mode.mRoomInfo.baseInfo.createTeamType)
                {
                    case CreateTeamType.NORMAL_SIX:
                    case CreateTeamType.NORMAL_NINE:
                        this.AddMessage(L10N.Localize("预言家、狼人执行动作"));
                        break;
                    case CreateTeamType.ARENA_TWELVE:
                        this.AddMessage(L10N.Localize("预言家、女巫、狼人执行动作"));
                        break;
                }

                PlayNighttimeEffect();
			}
			else if (this.mDayornight == 0)
			{
                PlayDaytimeEffect();

                CleanWolfState();
                CleanSelectState();
                if (!startGame)
                {
                    this.AddMessage(L10N.Localize("天亮了"));

                    GameAudioPlayer.PlayTianLiangLeSound();

                    nightTips.SetActive(false);
                    nightTipsBg.SetActive(false);
                }
                CleanNightAudio();
            }
		}
    }

    /// <summary>
    /// Fades the night layers from white to transparent over three seconds and moves them to last
    /// sibling, so the fading night stays drawn on top of the day layers beneath it.
    /// </summary>
    private void PlayDaytimeEffect()
    {
        this.Comp_daytime.GetOrAdd<uTools.uTweenColor>().from = Color.white;
        this.Comp_daytime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();

        this.imgTransRightDaytime.GetOrAdd<uTools.uTweenColor>().from = Color.white;
        this.imgTransRightDaytime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();

        this.imgTransLeftDaytime.GetOrAdd<uTools.uTweenColor>().from = Color.white;
        this.imgTransLeftDaytime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();

        this.imgTransLeftNighttime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();
        this.imgTransRightNighttime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();
        this.Comp_nightTime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();

        uTools.uTweenColor.Begin(this.Comp_nightTime.gameObject, 3f, 0f, Color.white, new Color(1, 1, 1,0));
        uTools.uTweenColor.Begin(this.imgTransLeftNighttime.gameObject, 3f, 0f, Color.white, new Color(1, 1, 1, 0));
        uTools.uTweenColor.Begin(this.imgTransRightNighttime.gameObject, 3f, 0f, Color.white, new Color(1, 1, 1, 0));

        this.Comp_nightTime.SetAsLastSibling();
        this.imgTransLeftNighttime.SetAsLastSibling();
        this.imgTransRightNighttime.SetAsLastSibling();
    }

    /// <summary>
    /// Mirror of PlayDaytimeEffect: the day layers fade out over three seconds on top of the night
    /// layers.
    /// </summary>
    private void PlayNighttimeEffect()
    {
        this.Comp_nightTime.GetOrAdd<uTools.uTweenColor>().from = Color.white;
        this.Comp_nightTime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();

        this.imgTransRightNighttime.GetOrAdd<uTools.uTweenColor>().from = Color.white;
        this.imgTransRightNighttime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();

        this.imgTransLeftNighttime.GetOrAdd<uTools.uTweenColor>().from = Color.white;
        this.imgTransLeftNighttime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();

        this.imgTransLeftDaytime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();
        this.imgTransRightDaytime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();
        this.Comp_daytime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();

        uTools.uTweenColor.Begin(this.Comp_daytime.gameObject, 3f, 0f, Color.white, new Color(1, 1, 1, 0));
        uTools.uTweenColor.Begin(this.imgTransLeftDaytime.gameObject, 3f, 0f, Color.white, new Color(1, 1, 1, 0));
        uTools.uTweenColor.Begin(this.imgTransRightDaytime.gameObject, 3f, 0f, Color.white, new Color(1, 1, 1, 0));

        this.Comp_daytime.SetAsLastSibling();
        this.imgTransLeftDaytime.SetAsLastSibling();
        this.imgTransRightDaytime.SetAsLastSibling();
    }

    //添加到日志
    private void SetDayNightlog(bool state)
    {
    }

    /// <summary>
    /// 关闭晚上的音乐
    /// </summary>
    public void CleanNightAudio()
    {
        if (nightMusic)
        {
            Destroy(nightMusic);
        }
        if (nightEyeMusic != null)
        {
            Destroy(nightEyeMusic);
            nightEyeMusic = null;
        }
        if (nightWolfMusic != null)
        {
            Destroy(nightWolfMusic);
            nightWolfMusic = null;
        }
        if (nightNvWuMusic != null)
        {
            Destroy(nightNvWuMusic);
            nightNvWuMusic = null;
        }
    }

    /// <summary>
    /// Offers poison on every living seat with the cancel button shown; the pick sends NvWuDuRen
    /// and hides the cancel button.
    /// </summary>
    private void SorceressTriggerPoisonPeopleSkill(ProcessData obj)
    {
        RoomMessageBoxTipUI.Prompt(L10N.Localize("请选择你要毒死的玩家"), null);

        //显示取消按钮
        SetCancelButton(true, "3");

        List<int> canSelected = new List<int>();
        foreach (RoomPlayerInfo roomPlayerInfo in mode.mRoomInfo.players)
        {
            if (roomPlayerInfo.die == false)
            {
                playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(true, obj.operProcess, false);
                canSelected.Add(roomPlayerInfo.player.uid);
            }
            else
            {
                playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(false, obj.operProcess, false);
            }
        }
		this.OnButtonClickEvent = (int objs) =>
		{
            if (!canSelected.Contains(objs))
            {
                return;
            }
            foreach (int uid in canSelected)
            {
                int numSit = mode.sitNoByPlayerId(uid);
                playerClickButtonList[numSit].ShowHint(true, obj.operProcess, false);
            }
            playerClickButtonList[mode.sitNoByPlayerId(objs)].ShowHint(true, obj.operProcess, true);
            GameBackend.PlayerExecRequest(PlayerExecType.NvWuDuRen, objs);
			RoomMessageBoxTipUI.IsNeedAcitve = false;
			SetCancelButton(false, "4");
		};
    }

    /// <summary>
    /// 警长移交警徽流程
    /// </summary>
    /// <param name="_dieType">1:死亡</param>
    private void SheriffTriggerSkill(int _dieType)
    {
        currentOperProcess = OperProcessType.ChangeCheriff;
        {
            RoomMessageBoxTipUI.Prompt(L10N.Localize("请选择你要移交警徽给哪个玩家"), null);
            SetContentLabel(L10N.Localize("你已死亡！\n点击玩家头像移交警徽！"));
            List<int> canSelected = new List<int>();
            foreach (RoomPlayerInfo roomPlayerInfo in mode.mRoomInfo.players)
            {
                if (!DataPool.Instance.IsSelf(roomPlayerInfo.player.uid)
                    && !this.PlayerIsDie(roomPlayerInfo.player.uid)
                    && roomPlayerInfo.player.uid != mode.mRoomInfo.gameInfo.idiotUid)
                {
                    playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(true, (int)currentOperProcess, false);
                    canSelected.Add(roomPlayerInfo.player.uid);
                }
                else
                {
                    playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(false, (int)currentOperProcess, false);
                }
            }
            this.mDieType = _dieType;

            SetCancelButton(true, "5");

            StartCoroutine(HideCannelBtn(6f));

            this.OnButtonClickEvent = (int objs) =>
            {
                if (!canSelected.Contains(objs))
                {
                    return;
                }
                foreach (int uid in canSelected)
                {
                    int numSit = mode.sitNoByPlayerId(uid);
                    playerClickButtonList[numSit].ShowHint(true, (int)currentOperProcess, false);
                }
                playerClickButtonList[mode.sitNoByPlayerId(objs)].ShowHint(true, (int)currentOperProcess, true);

                if (DataPool.Instance.IsSelf(objs))
                {
                    MessageBox.Prompt(L10N.Localize("不能移交给自己"), 3f);
                }
                else if (objs == mode.mRoomInfo.gameInfo.idiotUid)
                {
                    MessageBox.Prompt(L10N.Localize("不能移交给白痴"), 3f);
                }
                else
                {                     
                    RoomMessageBoxTipUI.IsNeedAcitve = false;
                    GameBackend.PlayerExecRequest(PlayerExecType.YiJiaoJingHui, objs);
                    mode.mRoomInfo.gameInfo.standUid = objs;
                    mDieType = 0;
                    SetCancelButton(false, "6");
                }
            };
        }
    }

    /// <summary>
    /// 猎人死亡
    /// </summary>
    private void HunterTriggerSkill()
    {
         currentOperProcess = OperProcessType.LiRenKaiQiangDaiRen;
        Job job = mode.myJob();
        if (job == Job.HUNTER)
        {
            mDieType = (int)DeathType.Hunter;
            RoomMessageBoxTipUI.Prompt(L10N.Localize("请选择你要开枪带走的玩家"), null);

            SetContentLabel(L10N.Localize("开枪带走一名玩家\n点击目标头像发动技能"));

            GameAudioPlayer.PlayAudio(AudioName.猎人请发动技能);

            SetCancelButton(true, "7");

            List<int> canSelected = new List<int>();
            foreach (RoomPlayerInfo roomPlayerInfo in mode.mRoomInfo.players)
            {
                if (!DataPool.Instance.IsSelf(roomPlayerInfo.player.uid)
                    && !this.PlayerIsDie(roomPlayerInfo.player.uid))
                {
                    playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(true, (int)OperProcessType.LiRenKaiQiangDaiRen, false);
                    canSelected.Add(roomPlayerInfo.player.uid);
                }
                else
                {
                    playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(false, (int)OperProcessType.LiRenKaiQiangDaiRen, false);
                }
            }
            this.OnButtonClickEvent = (int objs) =>
                {
                    if (!canSelected.Contains(objs))
                    {
                        return;
                    }
                    foreach (int uid in canSelected)
                    {
                        int numSit = mode.sitNoByPlayerId(uid);
                        playerClickButtonList[numSit].ShowHint(true, (int)OperProcessType.LiRenKaiQiangDaiRen, false);
                    }
                    playerClickButtonList[mode.sitNoByPlayerId(objs)].ShowHint(true, (int)OperProcessType.LiRenKaiQiangDaiRen, true);
                    RoomMessageBoxTipUI.IsNeedAcitve = false;
                    GameBackend.PlayerExecRequest(PlayerExecType.LieRenDaiRen, objs);
                    SetCancelButton(false, "8");
                };
        }
    }

    /// <summary>
    /// Hides the cancel button after the delay, whatever the choice state is then.
    /// </summary>
    private IEnumerator HideCannelBtn(float time)
    {
        yield return new WaitForSeconds(time);
        SetCancelButton(false, "9");
    }

    /// <summary>
    /// 游戏开始
    /// </summary>
    private void IntheGame()
    {
        //在游戏里
        CleanJob();
        SetGoActive(Comp_waitingbuttonUI, false, "4");
        SetGoActive(Btn_tuiShui, false, "4");
        SetGoActive(Btn_recognizeWerewolf, false, "4");
        CleanWolfState();
        SetGoActive(Comp_inTheGameButton, true, "4");

        BtnLeaveInvisible();
        SetGoActive(Btn_pressAndSpeak, false, "4");

        DeathList();

        //显示白痴头像标识
        if (mode.mRoomInfo.gameInfo.idiotUid != 0)
        {
            // GetPlayerInfoBox returns null for an unknown id, which would throw here, and nothing
            // in this method catches it.
            GetPlayerInfoBox(mode.mRoomInfo.gameInfo.idiotUid).SetJob(Job.IDIOT);
        }
        //显示警长头像标志
        if (mode.mRoomInfo.gameInfo.standUid != 0)
        {
            GetPlayerInfoBox(mode.mRoomInfo.gameInfo.standUid).SetPoliceImage(0);
        }
        //玩家进来的时候判断
        if (mode.mRoomInfo.gameInfo.userData != null && mode.mRoomInfo.gameInfo.userData.job != 0)
        {
            Job job = mode.myJob();
            job = (Job)mode.mRoomInfo.gameInfo.userData.job;
            DataPool.Instance.LocalJob = (int)job;
            SetJobData(mode.mRoomInfo.gameInfo.userData.objs);

            if (job == Job.SEER)
            {
                // The seer's objs holds comma-separated "playerId:camp" pairs, and
                // RemoveEmptyEntries drops blank entries; a malformed pair is skipped by the empty
                // catch.
                string[] datas = mode.mRoomInfo.gameInfo.userData.objs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < datas.Length; i++)
                {
                    try
                    {
                        //顺序为  玩家ID:类型  其中类型  0:人  1:狼
                        string[] objs = datas[i].Split(':');
                        GetPlayerInfoBox(int.Parse(objs[0])).SetCampImage(int.Parse(objs[1]), true);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else if (job == Job.WEREWOLF)
            {
                // The werewolf's objs holds comma-separated player ids; an entry that fails to
                // parse or resolve is skipped by the empty catch.
                string[] wolfObjs = mode.mRoomInfo.gameInfo.userData.objs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < wolfObjs.Length; i++)
                {
                    try
                    {
                        RoomPlayerInfo roomPlayerInfo = mode.getRoomPlayerInfo(int.Parse(wolfObjs[i]));
                        GetPlayerInfoBox(roomPlayerInfo.sitNo).SetCampImage(0);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        //显示最新的条件
        if (mode.mRoomInfo.gameInfo.processData != null)
        {
            // A fresh notify around the stored process data reuses the normal phase handling, so
            // rejoining sets up the same buttons and handlers as a live notify.
            ExecGameNotify gameNotify = new ExecGameNotify();
            gameNotify.data = mode.mRoomInfo.gameInfo.processData;
            OnExecGameNotifyEvent(gameNotify);
        }
    }

    /// <summary>
    /// Thin wrapper over mode.sitNoByPlayerId.
    /// </summary>
    private int GetSeatNumByUid(int _uid)
    {
        int playerSeat = mode.sitNoByPlayerId(_uid);
        return playerSeat;
    }

    /// <summary>
    /// 清空警长发言顺序
    /// </summary>
    private void ClearCheriffSelectFlag()
    {
        foreach (KeyValuePair<int, PlayerClickButton> kv in playerClickButtonList)
        {
            kv.Value.CleanPolicUpandDown();
        }
    }

    /// <summary>
    /// Entries without a player or without a seat button are skipped; every other seat gets its
    /// death look if dead, and its online state.
    /// </summary>
    private void DeathList()
    {
        foreach (RoomPlayerInfo roomPlayerInfo in mode.mRoomInfo.players)
        {
            if (roomPlayerInfo.player == null)
            {
                continue;
            }
            int playerid = roomPlayerInfo.player.uid;
            PlayerClickButton perlayerClickButton = GetPlayerInfoBox(playerid);
            if (null == perlayerClickButton)
            {
                continue;
            }
            if (roomPlayerInfo.die == true)
            {
                perlayerClickButton.SetDeathState();
            }

            //设置是否可见
            perlayerClickButton.SetOnline(roomPlayerInfo.onLine);
        }
    }

    /// <summary>
    /// A new empty RoomGameInfo with empty process data replaces any earlier one before IntheGame
    /// reads it.
    /// </summary>
    private void OnBeginGameNotifyEvent(BeginGameNotify obj)
    {
        ProcessData data = new ProcessData();
        RoomGameInfo gameInfo = new RoomGameInfo();
        gameInfo.processData = data;
        mode.mRoomInfo.gameInfo = gameInfo;
        IntheGame();
    }

    /// <summary>
    /// 玩家变更
    /// </summary>
    /// <param name="obj"></param>
    private void OnChangeReadyNotify(ChangeReadyNotify obj)
    {
        if (DataPool.Instance.IsSelf(obj.roleId)) //修改准备按钮显示
        {
            if (obj.readyState == 0)
            {
                SetReadyButton(false);
            }
            else
            {
                SetReadyButton(true);
            }
        }
        PlayerClickButton playerInfoBox = GetPlayerInfoBox(obj.roleId);
        if (null != playerInfoBox)
        {
            playerInfoBox.SetReadyState(obj.readyState == 1);
        }
    }

    /// <summary>
    /// ready hides the ready or start button and shows the shared cancel button labelled as
    /// cancel-ready; not ready does the reverse.
    /// </summary>
    private void SetReadyButton(bool ready)
    {
        SetReadyBtn(!ready);
        Btn_cancelReady.SetActive(ready);
        Btn_cancelReady.GetComponentInChildren<Text>().text = "取消准备";
    }

    /// <summary>
    /// Shows or hides the waiting row and the shared cancel button, relabelled as cancel. Showing
    /// it also hides the talk button, so a pending choice and push-to-talk are never offered
    /// together.
    /// </summary>
    private void SetCancelButton(bool show, string testlog)
    {
        AddTestLog("> SetCancelButton " + show + ", " + testlog);
        SetGoActive(Comp_waitingbuttonUI, show, "6");
        Btn_cancelReady.SetActive(show);
        Btn_cancelReady.GetComponentInChildren<Text>().text = "取消";
        if (show)
        {
            SetGoActive(Btn_pressAndSpeak, false, "6");
            Debug.Log("按住发言按钮隐藏1");
        }
    }

    /// <summary>
    /// Toggles the waiting row and the talk button together; showing them also re-enables the leave
    /// button at once.
    /// </summary>
    private void SetSpeakButton(bool show)
    {
        SetGoActive(Comp_waitingbuttonUI, show, "7");
        if (show)
        {
            BtnLeaveInvisible();
        }
        SetGoActive(Btn_pressAndSpeak, show, "7");
    }

    /// <summary>
    /// Does nothing when isIosCheck is set; otherwise it makes both invite and share buttons
    /// interactable with the default material, or not interactable with the grey one.
    /// </summary>
    private void GrayInviteBtn(bool normal)
    {
        if (!DataPool.Instance.isIosCheck)
        {
            if (normal == true)
            {
                Btn_Invite.GetOrAdd<Button>().interactable = true;
                Btn_Invite.GetOrAdd<Image>().material = null;
                Btn_Share.GetOrAdd<Button>().interactable = true;
                Btn_Share.GetOrAdd<Image>().material = null;
            }
            else
            {
                Btn_Invite.GetOrAdd<Button>().interactable = false;
                Btn_Invite.GetOrAdd<Image>().material = _grayMaterial;
                Btn_Share.GetOrAdd<Button>().interactable = false;
                Btn_Share.GetOrAdd<Image>().material = _grayMaterial;
            }
        }
    }

    /// <summary>
    /// 按钮显示
    /// </summary>
    /// <param name="data"></param>
    private void UpdateButton(ProcessData data)
    {
        Btn_Abstained.SetActive(false);
        SetBtn_Abstained(data.operProcess);
        SetCancelButton(false, "10");
    }

    /// <summary>
    /// Abstain shows for the JingZhangTouPiao process when the local seat lacks the ShangJing
    /// marker, and for both exile votes; in each case the player must be alive and not a revealed
    /// idiot.
    /// </summary>
    private void SetBtn_Abstained(int operProcess)
    {
        bool isDie = PlayerIsDie(DataPool.Instance.LocalUID);
        //弃票
        if (operProcess == (int)OperProcessType.JingZhangTouPiao && !IsSelfShangJing())
        {
            Btn_Abstained.SetActive(!isDie && !mode.isSelfShowBaiChi());
        }
        if (operProcess == (int)OperProcessType.FangZhuPkTouPiao || operProcess == (int)OperProcessType.FangZhuTouPiao)
        {
            Btn_Abstained.SetActive(!isDie && !mode.isSelfShowBaiChi());
        }
    }
    //结束发言
    private void OnBtn_EndSpeakClick(UnityEngine.EventSystems.PointerEventData obj)
    {
        GameBackend.PlayerEndSpeakRequest();
        isNeedMicUp = false;
        Btn_EndSpeak.SetActive(false);
        BanSpeak.SetActive(false);

        SetIma_SpeakActive(false,"OnBtn_EndSpeakClick");
        if (speaking)
        {
            AMGVoice.GetInstance().AMGMicDown();
        }
    }

    //弃票
    private void OnBtn_AbstainedClick(UnityEngine.EventSystems.PointerEventData obj)
    {
        this.OnButtonClickEvent = null;
        Btn_Abstained.SetActive(false);
    }

    /// <summary>
    /// Giving up sends nothing; both election buttons are just hidden.
    /// </summary>
    private void OnBtn_GiveUpElectionClick(UnityEngine.EventSystems.PointerEventData obj)
    {
        Btn_GiveUpElection.SetActive(false);
        Btn_Campaign.SetActive(false);
    }

    //上警
    private void OnBtn_CampaignClick(UnityEngine.EventSystems.PointerEventData obj)
    {
        GameBackend.PlayerExecRequest(PlayerExecType.ShangJing, DataPool.Instance.LocalUID);
        Btn_Campaign.SetActive(false);
        Btn_GiveUpElection.SetActive(false);
    }

    //额外时间卡
    void OnUsingTimeCardClick(UnityEngine.EventSystems.PointerEventData eventData)
    {
        GameBackend.PlayerExecRequest(PlayerExecType.UsingTimeCard, DataPool.Instance.LocalUID);       
    }

    /// <summary>
    /// Hides the button before sending, so a second click cannot send again.
    /// </summary>
    private void OnBtn_tuiShuiClick(UnityEngine.EventSystems.PointerEventData obj)
    {
        Btn_tuiShui.SetActive(false);
        GameBackend.PlayerExecRequest(PlayerExecType.TuiShui, DataPool.Instance.LocalUID);
    }

    private void OnBtn_recognizeWerewolf(UnityEngine.EventSystems.PointerEventData obj)
    {
        GameBackend.PlayerExecRequest(PlayerExecType.RenLang, DataPool.Instance.LocalUID);
    }

    /// <summary>
    /// In skill processes, the stored mDieType picks the skip request: YiJiaoJingHui with 0 for
    /// DeathType.Sheriff, LieRenDaiRen with 0 for DeathType.Hunter. Either way the choice and hints
    /// are cleared. A sorceress in her process sends NvWuDuRen with -1. Any other process treats
    /// the button as cancel-ready and sends ready state 0.
    /// </summary>
    private void OnBtn_cancelClick(UnityEngine.EventSystems.PointerEventData obj)
    {
        if (currentOperProcess == OperProcessType.FangZhuJiNengShengXiao || currentOperProcess == OperProcessType.WanShangCaoZuoJiNengShengXiao ||
            currentOperProcess == OperProcessType.ChangeCheriff || currentOperProcess == OperProcessType.LiRenKaiQiangDaiRen)
        {
            if (mDieType == (int)DeathType.Sheriff)
            {
                GameBackend.PlayerExecRequest(PlayerExecType.YiJiaoJingHui, 0);
            }
            else if (mDieType == (int)DeathType.Hunter)
            {
                GameBackend.PlayerExecRequest(PlayerExecType.LieRenDaiRen, 0);
            }
            OnButtonClickEvent = null;

            RoomMessageBoxTipUI.IsNeedAcitve = false;

            foreach (RoomPlayerInfo roomPlayerInfo in mode.mRoomInfo.players)
            {
                playerClickButtonList[roomPlayerInfo.sitNo].ShowHint(false, (int)currentOperProcess, false);
            }
            SetCancelButton(false, "11");
            mDieType = 0;
        }
        else if (currentOperProcess == (OperProcessType.NvWuZhiXingDongZuo))
        {
            Job job = mode.myJob();
            if (job == Job.SORCERESS)
            {
                GameBackend.PlayerExecRequest(PlayerExecType.NvWuDuRen, -1);
                RoomMessageBoxTipUI.IsNeedAcitve = false;
                SetCancelButton(false, "12");
            }
        }
        else
        {
            GameBackend.ChangeReadyRequest(0);
        }
    }

    /// <summary>
    /// 设置房主
    /// </summary>
    /// <param name="_uid"></param>
    public void SetRoomMaster(int _uid)
    {
        int playerSeat = GetSeatNumByUid(_uid);
        if (playerSeat != 0)
        {
            playerClickButtonList[playerSeat].SetRoomMaster(true);
        }
    }

    /// <summary>
    /// 清除房主
    /// </summary>
    /// <param name="_uid"></param>
    public void ClearRoomMaster(int _uid)
    {
        int playerSeat = GetSeatNumByUid(_uid);
        if (playerSeat != 0)
        {
            playerClickButtonList[playerSeat].SetRoomMaster(false);
        }
    }

    /// <summary>
    /// 玩家进入房间
    /// </summary>
    void OnEnterRoomNotify(EnterRoomNotify notify)
    {
        mode.mRoomInfo.players.Add(notify.player);
        playerClickButtonList[notify.player.sitNo].SetRemotePlayerInfo(notify.player.player.uid, notify.player.hasReady, notify.player.die, notify.player.onLine);
    }

    /// <summary>
    /// 玩家离开房间: the seat is cleared and the master set from the notify. A player kicked out
    /// hears of its own exit and goes back to the lobby.
    /// </summary>
    void OnExitRoomNotify(ExitRoomNotify notify)
    {
        if (notify.roleId == DataPool.Instance.LocalUID)
        {
            BridgeFrame.MidBridge.ChangeGameMode_LobbyMode();
            return;
        }
        RoomPlayerInfo info = mode.getRoomPlayerInfo(notify.roleId);
        if (info != null)
        {
            playerClickButtonList[info.sitNo].CleanPlayerInfo();
            mode.mRoomInfo.players.Remove(info);
        }
        // The old master's marker is cleared before masterPid is overwritten, so the lookup still
        // uses the previous master id.
        ClearRoomMaster(mode.mRoomInfo.baseInfo.masterPid);
        mode.mRoomInfo.baseInfo.masterPid = notify.masterPid;
        SetRoomMaster(notify.masterPid);
    }

    /// <summary>
    /// 初始化房间
    /// </summary>
    public void InitData()
    {
        Btn_settting.SetActive(true);
        Tex_MasterNum.SetActive(true);
        Tex_MasterNum.SetText("房:" + mode.mRoomInfo.baseInfo.roomId.ToString());
        string text = "12人局为屠边模式\n有竞选警长环节\n不能插麦，女巫首夜可自救";
        switch (mode.mRoomInfo.baseInfo.createTeamType)
        {
            case CreateTeamType.NORMAL_SIX:
                text = "6人局为屠城模式\n没有警长，自由插麦";
                break;
            case CreateTeamType.NORMAL_NINE:
                text = "9人局为屠城模式\n没有警长，自由插麦\n女巫首夜可自救";
                break;
        }
        AddMessage("欢迎" + L10N.Localize(DataPool.Instance.localPlayer.name) + "进入" + mode.mRoomInfo.baseInfo.roomId.ToString() + "号房间\n" + L10N.Localize(text));
        CreatePlayerUI();
        SetPlayerInfo();
    }

    /// <summary>
    /// The first half of the seats, by integer division, go left and the rest right, keyed 1 to
    /// count. Lock tiles then pad both columns to six. Example with 9: left has seats 1 to 4 and
    /// right 5 to 9; the padding loop runs for i 4 and 5, adding two left locks and one right lock,
    /// so both columns end with 6. With 12 the loop does not run.
    /// </summary>
    private void CreatePlayerUI()
    {
        int playerCount = mode.playerCount(mode.mRoomInfo.baseInfo.createTeamType);
        int leftPlayerCount = playerCount / 2;

        for (int i = 0; i < playerCount; i++)
        {
            GameObject playerInfoGo = null;
            if (i < leftPlayerCount)
            {
                playerInfoGo = Instantiate(itemPrefabLeft.gameObject) as GameObject;
                playerInfoGo.transform.SetParent(Comp_gridLeft);
            }
            else
            {
                playerInfoGo = Instantiate(itemPrefabRight.gameObject) as GameObject;
                playerInfoGo.transform.SetParent(Comp_gridRight);
            }
            playerInfoGo.transform.localPosition = Vector3.zero;
            playerInfoGo.transform.localScale = Vector3.one;
            playerInfoGo.SetActive(true);

            PlayerClickButton playerClickButton = playerInfoGo.GetOrAdd<PlayerClickButton>();
            playerClickButton.CreateBox(i + 1, this);
            playerClickButtonList.Add(i + 1, playerClickButton);
        }
        //剩余的部分创建成暂无人坐下
        for (int i = leftPlayerCount; i < 6; i++)
        {
            GameObject go = Instantiate(lockPrefabLeft.gameObject) as GameObject;
            go.transform.SetParent(Comp_gridLeft);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.SetActive(true);
            if (leftPlayerCount == 4 && i == 5)
            {
            }
            else
            {
                go = Instantiate(lockPrefabRight.gameObject) as GameObject;
                go.transform.SetParent(Comp_gridRight);
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                go.SetActive(true);
            }
        }
    }

    /// <summary>
    /// 显示玩家信息
    /// </summary>
    public void SetPlayerInfo()
    {
        PlayerClickButton playerci = null;
        foreach (RoomPlayerInfo roomPlayerInfo in mode.mRoomInfo.players)
        {
            playerci = playerClickButtonList[roomPlayerInfo.sitNo];
            if (roomPlayerInfo.player == null)
            {
                playerci.CleanPlayerInfo();
            }
            else
            {
                playerci.SetRemotePlayerInfo(roomPlayerInfo.player.uid, roomPlayerInfo.hasReady, roomPlayerInfo.die, roomPlayerInfo.onLine);
            }
        }

        //设置房主
        SetRoomMaster(mode.mRoomInfo.baseInfo.masterPid);
        boxSelfInfo.SetActive(false);

        if (mode.mRoomInfo.gameInfo != null && !mode.isEndGame)
        {
            IntheGame();
            if (mode.myJob() == Job.WEREWOLF && mode.mRoomInfo.gameInfo.processData != null && mode.mRoomInfo.gameInfo.processData.dayornight == 1)
            {
                AMGVoice.GetInstance().AMGJoinChannel(mode.seq + "_wolf", (uint)DataPool.Instance.LocalUID);
                AMGVoice.GetInstance().AMGMuteAllRemoteAudioStreams(false);
                AMGVoice.GetInstance().AMGMicDown();
            }
            else
            {
                JoinAmgChannel();
            }
            foreach (int uid in mode.mRoomInfo.baseInfo.sayIds)
            {
                if (mode.mRoomInfo.gameInfo.processData.dayornight == 1)
                {
                    if(mode.mRoomInfo.gameInfo.userData.job==(int)Job.WEREWOLF)
                    {
                        GetPlayerInfoBox(uid).BeginSpeak(true);
                    }
                }
                else
                {
                    GetPlayerInfoBox(uid).BeginSpeak(true);
                }
            }
            if (mode.mRoomInfo.gameInfo.userData.job > 0)
            {
                ShowSelfJob(!SettingManager.IsHideIdentity);
            }
            StartCoroutine(BtnLeavelDisable(5));
        }
        else 
        {
            ReadyGame();
            JoinAmgChannel();
            foreach (int uid in mode.mRoomInfo.baseInfo.sayIds)
            {
                GetPlayerInfoBox(uid).BeginSpeak(true);
            }
        }
    }

    /// <summary>
    /// Shows or hides the job box; when shown it is filled from the job stored in
    /// gameInfo.userData.
    /// </summary>
    private void ShowSelfJob(bool show)
    {
        boxSelfInfo.SetActive(show);
        if (show)
        {
            atlasCollection.ChangeSprite(boxSelfInfo.Find("imgJob").GetComponent<Image>(), GameData.Instance.GetSmallJobSprite((Job)mode.mRoomInfo.gameInfo.userData.job));
            boxSelfInfo.Find("lblJobVel").SetText(((Job)mode.mRoomInfo.gameInfo.userData.job).GetDescription());
        }
    }

    /// <summary>
    /// Joins the room's channel to listen: remote audio on, local mic down.
    /// </summary>
    private void JoinAmgChannel()
    {
        AMGVoice.GetInstance().AMGJoinChannel(mode.seq, (uint)DataPool.Instance.LocalUID);
        AMGVoice.GetInstance().AMGMuteAllRemoteAudioStreams(false);
        AMGVoice.GetInstance().AMGMicDown();
    }

    /// <summary>
    /// 获取玩家信息
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    public PlayerClickButton GetPlayerInfoBox(int uid)
    {
        int seat = mode.sitNoByPlayerId(uid);
        return playerClickButtonList.ContainsKey(seat) ? playerClickButtonList[seat] : null;
    }

    public void SetContentLabel(string text)
    {
        Lbl_chatTips.SetText(text);
        Debug.Log(text);
    }

    /// <summary>
    /// 设置计时器
    /// </summary>
    /// <param name="seconds"></param>
    /// <param name="secondEvent"></param>
    public void SetCountDownTime(int seconds, Action<int> secondEvent = null)
    {
        StopLabelCountdown();
        if (seconds <= 0)
        {
            return;
        }
        try
        {
            if (null != Comp_dayNum)
            {
                Transform numTrandform = Comp_dayNum.Find("Number");
                if (null != numTrandform)
                {
                    execIEnumerator = LabelCountdownDelay(numTrandform.GetComponent<Text>(), "{0}S", seconds, secondEvent);
                    StartCoroutine(execIEnumerator);
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            BuglyAgent.ReportException(ex, "SetCountDownTime");
        }
    }

    /// <summary>
    /// 停止计时
    /// </summary>
    private void StopLabelCountdown()
    {
        try
        {
            isNoTime = false;
            if (null != execIEnumerator)
            {
                StopCoroutine(execIEnumerator);
                execIEnumerator = null;
            }

            if (null != Comp_dayNum)
            {
                Transform numTrandform = Comp_dayNum.Find("Number");
                if (null != numTrandform)
                {
                    numTrandform.SetText(string.Empty);
                }
            }
        }
        catch (Exception ex)
        {
            BuglyAgent.ReportException(ex, "StopLabelCountdown");
        }
    }

    /// <summary>
    /// 获取自己的玩家按钮
    /// </summary>
    /// <returns></returns>
    public PlayerClickButton GetMyPlayerClickButton()
    {
        return GetPlayerInfoBox(DataPool.Instance.LocalUID);
    }

    /// <summary>
    /// Decrements before showing, so 3 seconds shows 2, 1 and 0, one per second, with a tick for
    /// each value at or below 5. When done, isNoTime becomes true and secondEvent, if given, is
    /// called with 0.
    /// </summary>
    private IEnumerator LabelCountdownDelay(Text uiText, string text, int seconds, Action<int> secondEvent)
    {
        uiText.text = string.Empty;
        while (seconds > 0)
        {
            seconds = Mathf.Max(0, seconds - 1);
            uiText.text = string.Format(text, seconds);

            if (seconds <= 5)
            {
                GameAudioPlayer.PlayCountDown(1f);
            }
            yield return new WaitForSeconds(1f);
        }

        isNoTime = true;
        uiText.text = string.Empty;

        if (null != secondEvent)
        {
            secondEvent(seconds);
            secondEvent = null;
        }
    }

    /// <summary>
    /// 更新我的身份图片显示
    /// </summary>
    public void UpdateMyIdentity()
    {
        foreach (var v in playerClickButtonList)
        {
            v.Value.HideRole(SettingManager.IsHideIdentity);
        }
    }

    //设置弹出事件
    void OnBtn_setttingClick(UnityEngine.EventSystems.PointerEventData eventData)
    {
        if (mode.mRoomInfo.baseInfo != null && mode.mRoomInfo.baseInfo.masterPid == DataPool.Instance.LocalUID && mode.mRoomInfo.baseInfo.pwd > 0) //房主权限
        {
            MasterSettingUI.SetActive(true);
            MasterSettingUI.GetOrAdd<MasterSettingUI>().OpenMasterSetting((int)mode.mRoomInfo.baseInfo.createTeamType, mode.mRoomInfo.baseInfo.pwdEffect, mode.mRoomInfo.baseInfo.pwd);
            return;
        }
        SettingUI.SetActive(true);
    }

    /// <summary>
    /// Opens and focuses the input. RemoveAllListeners runs before adding the sender, so reopening
    /// the keyboard does not stack duplicate sends.
    /// </summary>
    void OnbtnKeyBoard()
    {
        inputKeyBoard.SetActive(true);
        var inputField = inputKeyBoard.GetComponentInChildren<InputField>();
        inputField.ActivateInputField();
        inputField.onEndEdit.RemoveAllListeners();
        inputField.onEndEdit.AddListener(delegate (string currentStr)
        {
            // A typed line goes to the room; an empty one sends nothing.
            if (!string.IsNullOrEmpty(currentStr))
            {
                PlayerSendMessageRequest request = new PlayerSendMessageRequest();
                request.message = currentStr;
                // The typed text goes out as a PLAYER_SEND_MESSAGE_REQUEST through the backend's
                // network layer.
                GameBackend.networkLayer.Send(CommandID.PLAYER_SEND_MESSAGE_REQUEST, request);
            }
        });
    }

    /// <summary>
    /// 获取新的聊天记录
    /// </summary>
    /// <param name="message"></param>
    public void AddMessage(string message)
    {
        MessageHistory.AddHistory(message);
    }

    #region GUIBase

    /// <summary>
    /// Loads the "RoomUI" prefab through GUIManager and returns its RoomUI.
    /// </summary>
    public static RoomUI ShowUI()
    {
        return GUIManager.Instance.LoadUI<RoomUI>("RoomUI");
    }

    public void SetMessageText(string text)
    {
    }

    public void SetButtonPurple(bool state, string text = "", EventTriggerListener.VoidDelegate action = null)
    {
    }

    public void SetButtonBlue(bool state, string text = "", EventTriggerListener.VoidDelegate action = null)
    {
    }
    #endregion GUIBase

    /// <summary>
    /// Reads the die flag through the mode, keyed by player id.
    /// </summary>
    public bool PlayerIsDie(int playerId)
    {
        return mode.playerIsDie(playerId);
    }

    /// <summary>
    /// Clones the gift effect, places it on the sender's seat and moves it to the receiver's seat
    /// over 0.5 seconds with DOTween's DOMove. Nothing happens if either seat is unknown.
    /// </summary>
    public void SmallGiftAnimation(int fromPlayerId, int toPlayerId, int giftId)
    {
        PlayerClickButton fromBtn = GetPlayerInfoBox(fromPlayerId);
        PlayerClickButton toBtn = GetPlayerInfoBox(toPlayerId);
        if (fromBtn != null && toBtn != null)
        {
            Transform fromTransform = fromBtn.transform;
            Transform toTransform = toBtn.transform;
            GameObject smallGiftAni = GameObject.Instantiate<GameObject>(smallGiftAnimation.gameObject);

            smallGiftAni.transform.SetParent(this.transform);
            smallGiftAni.transform.localScale = Vector3.one;
            smallGiftAni.transform.position = fromTransform.position;
            smallGiftAni.transform.DOMove(toTransform.position, 0.5f);

            smallGiftAni.GetComponent<SmallGiftAnimation>().SetAnimation(giftId);
        }
    }

    /// <summary>
    /// 准备好游戏显示的UI
    /// </summary>
    private void ReadyGame()
    {
        SetGoActive(Comp_inTheGameButton, false, "_ReadyGame");
        SetGoActive(Comp_waitingbuttonUI, true, "_ReadyGame");
        SetGoActive(Btn_leave, true, "_ReadyGame");
        StartCoroutine(BtnLeavelDisable(5));
        SetGoActive(Btn_pressAndSpeak, true, "_ReadyGame");

        SetGoActive(InviteAndShare, !DataPool.Instance.isIosCheck, "_ReadyGame");
        if (!DataPool.Instance.isIosCheck)
        {
            GrayInviteBtn(true);
        }

        //设置准备按钮
        SetReadyButton(false);
        RoomPlayerInfo roomPlayerInfo = mode.getRoomPlayerInfo(DataPool.Instance.LocalUID);
        if (roomPlayerInfo.player != null)
        {
            SetReadyButton(roomPlayerInfo.hasReady);
        }
    }

    /// <summary>
    /// Disables the leave button and greys its arrow, shows a countdown on the label once per
    /// second, e.g. 5, 4, 3, 2, 1, then clears the label and enables the button.
    /// </summary>
    private System.Collections.IEnumerator BtnLeavelDisable(int second)
    {
        Button btnLeave = Btn_leave.GetComponent<Button>();
        Text lblLeave = Btn_leave.GetComponentInChildren<Text>();
        Image imgArrow = Btn_leave.Find("imgArrow").GetComponent<Image>();
        btnLeave.interactable = false;
        imgArrow.color = Color.gray;
        for (int i = second; i > 0; i--)
        {
            lblLeave.text = i.ToString();
            yield return new WaitForSeconds(1f);
        }
        lblLeave.text = string.Empty;
        btnLeave.interactable = true;
        imgArrow.color = Color.white;
    }

    //主动停止btnLeave禁用协程
    private void BtnLeaveInvisible()
    {
        StopCoroutine("BtnLeavelDisable");

        Button btnLeave = Btn_leave.GetComponent<Button>();
        Image imgArrow = Btn_leave.Find("imgArrow").GetComponent<Image>();
        btnLeave.interactable = true;
        imgArrow.color = Color.white;
    }

    /// <summary>
    /// The master requests the game start only when every entry in players has a player; otherwise
    /// a prompt asks everyone to get ready. Other players send ready state 1.
    /// </summary>
    private void OnBtn_readyClick(UnityEngine.EventSystems.PointerEventData obj)
    {
        if (mode.IsMyRoomMaster()) //房主
        {
            bool startGame = true;
            foreach (RoomPlayerInfo roomPlayerInfo in mode.mRoomInfo.players)
            {
                if(roomPlayerInfo.player == null)
                {
                    startGame = false;
                    break;
                }
                if (roomPlayerInfo.player.uid == DataPool.Instance.localPlayer.uid)
                {
                    continue;
                }
            }
            if (startGame)
            {
                GameBackend.RequestEnterAlgorithm(mode.mRoomInfo.baseInfo.createTeamType);
            }
            else
            {
                MessageBox.Prompt(L10N.Localize("请所有玩家做好准备！"), 3f);
            }
        }
        else
        {
            GameBackend.ChangeReadyRequest(1);
        }
    }
}
