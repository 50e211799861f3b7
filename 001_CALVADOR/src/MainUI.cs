/*
 * Builds and drives the main hall screen. Awake caches child transforms by path, registers the
 * instance on UIManger.Instance.mainUI, and shows or hides buttons based on
 * DataPool.Instance.isIosCheck and the player's level. InitUI fills the name, money, rank title,
 * icon and star row from DataPool.Instance.localPlayer, refreshes the friend badge and requests
 * tasks. It then sets worldModeIsOk and calls NetworkLayer.Instance.Run(). OnAddListener and
 * OnRemoveListener wire and unwire the buttons and the GameBackend events in matching pairs, and
 * the atriChange and BuyShopUpdateUI events rerun InitUI through UpdateUI.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using CALVADOR;

/// <summary>
/// 主界面UI
/// </summary>
public class MainUI : UIBase
{
    /// <summary>
    /// Awake fills these with Transform.Find, using paths relative to this object; a path that
    /// matches nothing leaves the field null.
    /// </summary>
    Transform Head;
    Transform Text_goldNum;
    Transform GoldAdd;
    Transform Text_jewelNum;
    Transform JewelAdd;
    InputField Input_Room_Number;
    Transform btn_EnterInto;
    Transform btn_CreatRoom;
    Transform Btn_Notice;
    Transform Btn_dial;
    Transform Btn_Setting;
    Transform Btn_six;
    Transform Btn_Six_replenish;
    Transform Btn_nine;
    Transform Btn_Twelve;
    Transform Btn_Shop;
    Transform Btn_Rank;
    Transform Btn_Friend;
    Transform Btn_Guild;
    Transform Btn_ADone;
    Transform Btn_ADtwo;
    Transform Btn_ADthree;
    Transform Btn_Left;
    Transform Btn_Right;
    Transform MyHead;
    /// <summary>
    /// Badge on the friend button, which UpdateMainUIRed shows or hides.
    /// </summary>
    Transform red;
    Button Btn_Talk;
    Transform Ima_Lock;
    Transform AD;
    Transform Btn_MyInformationUI;
    Transform TextName;
    Transform Btn_game;
    Transform Ima_WolfIcon;
    Transform Box_WolfStar;
    Transform Text_WolfName;
    /// <summary>
    /// Badge on the guild button, which changes only through SetGuildRed.
    /// </summary>
    Transform red_Guild;

    private void Awake()
    {
        // Each new instance overwrites this shared reference, so it points at the latest MainUI
        // that ran Awake.
        UIManger.Instance.mainUI = this;

        // MyHead is the clickable head container, and its child Head is the image that SetHeadPic
        // fills.
        MyHead = this.transform.Find("Head_UI/Head");

        Head = transform.Find("Head_UI/Head/head");
        Text_goldNum = transform.Find("Head_UI/Money/Gold/Ima_goldCont/Text_goldNum");
        GoldAdd = transform.Find("Head_UI/Money/Gold/GoldAdd");
        Text_jewelNum = transform.Find("Head_UI/Money/Jewel/Ima_jewelCont/Text_jewelNum");
        JewelAdd = transform.Find("Head_UI/Money/Jewel/JewelAdd");
        // GetOrAdd makes sure an InputField exists on the node before OnBtn_JoinTeamClick reads
        // its text.
        Input_Room_Number = transform.Find("Head_UI/Room/Input_Room_Number").GetOrAdd<InputField>();
        btn_EnterInto = transform.Find("Head_UI/Room/btn_EnterInto");
        btn_CreatRoom = transform.Find("Head_UI/Room/btn_CreatRoom");
        Btn_Notice = transform.Find("Head_UI/Rests/Btn_Notice");
        Btn_dial = transform.Find("Head_UI/Rests/Btn_dial");
        Btn_Setting = transform.Find("Head_UI/Rests/Btn_Setting");
        Btn_six = transform.Find("GameMoShi/Btn_six");
        Btn_nine = transform.Find("GameMoShi/Btn_nine");
        Btn_Twelve = transform.Find("GameMoShi/Btn_Twelve");
        Btn_Six_replenish = transform.Find("GameMoShi/Btn_Six_replenish");
        Btn_Shop = transform.Find("BtnLists/Btn_Shop");
        Btn_Rank = transform.Find("BtnLists/Btn_Rank");
        Btn_Friend = transform.Find("BtnLists/Btn_Friend");
        Btn_Guild = transform.Find("BtnLists/Btn_GongHui");
        Btn_ADone = transform.Find("H5/Btn_ADone");
        Btn_Left = transform.Find("H5/LeftAndRight/Btn_Left");
        Btn_Right = transform.Find("H5/LeftAndRight/Btn_Right");

        red = transform.Find("BtnLists/Btn_Friend/red");
        red_Guild = transform.Find("BtnLists/Btn_GongHui/red");
        Ima_Lock = transform.Find("Ima_Lock");
        AD = transform.Find("H5/AD");
        Btn_MyInformationUI = transform.Find("BtnLists/Btn_MyInformationUI");
        // This uses GetComponent, not GetOrAdd, so the node must already carry a Button.
        Btn_Talk = transform.Find("BtnLists/Btn_Talk").GetComponent<Button>();
        TextName = transform.Find("Head_UI/TextName");
        Btn_game = transform.Find("Head_UI/Rests/Btn_game");
        Ima_WolfIcon = transform.Find("Head_UI/boxWolfIcon/Image");
        Box_WolfStar = transform.Find("Head_UI/boxWolfIcon/boxStar");
        Text_WolfName = transform.Find("Head_UI/wolfName");

        // In iOS check mode the lock is removed, the personal-info button replaces rank, and dial
        // and notice are hidden. The else branch leaves Btn_dial and Ima_Lock as the prefab has
        // them.
        if (DataPool.Instance.isIosCheck == true)
        {
            Ima_Lock.SetActive(false);
            Btn_MyInformationUI.SetActive(true);
            Btn_Rank.SetActive(false);
            Btn_dial.SetActive(false);
            Btn_Notice.SetActive(false);
        }
        else
        {
            Btn_MyInformationUI.SetActive(false);
            Btn_Rank.SetActive(true);
            Btn_Notice.SetActive(true);
        }

        // The lock overlay stays only at level 1 or below, unless the iOS branch already hid it.
        // This matches the prompt in OnIma_Lock.
        if (DataPool.Instance.localPlayer.level > 1)
        {
            Ima_Lock.SetActive(false);
        }

        
    }

    /// <summary>
    /// 红点
    /// </summary>
    /// <param name="obj"></param>
    void UpdateMainUIRed(EventData obj = null)
    {
        // The badge shows when either the unread-message list or the new-friend list is non-empty.
        // The argument is ignored, so the method works both as a direct call and as a
        // social-message callback.
        if (CacheSocialDatas.Instance.noReadMessage.Count > 0 || CacheSocialDatas.Instance.newFriend.Count > 0)
        {
            UnityEngine.Debug.Log(CacheSocialDatas.Instance.noReadMessage.Count);
            UnityEngine.Debug.Log(CacheSocialDatas.Instance.newFriend.Count + "数量++++++++++++++++");
            red.SetActive(true);
        }
        else
        {
            red.SetActive(false);
        }
    }

    public override void OnEnable()
    {
        base.OnEnable();
       
    }

    protected override void InitUI()
    {
        // InitUI restarts hall music and sets the game state on every call, including refreshes
        // through UpdateUI.
        GameAudioPlayer.PlayDating();
        GameMode.gameState = GameState.InTheHall;
        Debug.Log("kim===1=start=head=" + DataPool.Instance.localPlayer.portrait);
	    SetHeadPic();
        // The jewel label shows localPlayer.money, and the gold label is not set here.
        Text_jewelNum.SetText(DataPool.Instance.localPlayer.money.ToString());
        UpdateMainUIRed();
        // A task request goes out on every InitUI run.
        ControlManger.instance.TaskModel.SendPlayerTaskRequest();
        TextName.SetText(DataPool.Instance.localPlayer.name);
        Text_WolfName.SetText(UtilRankUI.GetChengHaoByLev(DataPool.Instance.localPlayer.level));
        Ima_WolfIcon.GetComponent<Image>().sprite = SpriteManager.instance.GetSprite(UtilRankUI.GetIconNameByLev(DataPool.Instance.localPlayer.level));

        // starNum is how many stars are filled, and starTotalNum is the row size. For example,
        // total 4 with starNum 2 activates boxFourStar, gives children 0 and 1 img_sys_star0, and
        // gives children 2 and 3 img_sys_star1.
        int starNum = UtilRankUI.GetStarNumByLev(DataPool.Instance.localPlayer.level);
        int starTotalNum = UtilRankUI.GetStarTotalNum(DataPool.Instance.localPlayer.level);
        Transform parTrans = Ima_WolfIcon.parent;
        parTrans.Find("boxThreeStar").SetActive(starTotalNum == 3);
        parTrans.Find("boxFourStar").SetActive(starTotalNum == 4);
        parTrans.Find("boxFiveStar").SetActive(starTotalNum == 5);
        Transform actChildTrans;
        // Any total other than 3 or 4 picks boxFiveStar. The loop below needs the chosen box to
        // have at least starTotalNum children.
        if (starTotalNum == 3)
        {
            actChildTrans = parTrans.Find("boxThreeStar");
        }
        else if (starTotalNum == 4)
        {
            actChildTrans = parTrans.Find("boxFourStar");
        }
        else 
        {
            actChildTrans = parTrans.Find("boxFiveStar");
        }
        for (int i = 0; i < starTotalNum; i++)
        {
            Image tmpImg = actChildTrans.GetChild(i).GetOrAdd<Image>();
            // This is the same as i < starNum, so the first starNum children are the filled ones.
            if (i <= starNum - 1)
            {
                tmpImg.sprite = SpriteManager.instance.GetSprite("img_sys_star0");
            }
            else
            {
                tmpImg.sprite = SpriteManager.instance.GetSprite("img_sys_star1");
            }

        }

        // Only after the screen is filled does this set the flag and start the network layer. Both
        // happen again on each refresh.
        DataPool.Instance.worldModeIsOk = true;
        NetworkLayer.Instance.Run();
    }
	/// <summary>
    /// 设置昵称
    /// </summary>
    public void SetName()
    {
        TextName.SetText(DataPool.Instance.localPlayer.name);
    }

    protected override void OnAddListener()
    {
        // Every subscription here has a matching removal in OnRemoveListener with the same
        // delegate, so repeated enable cycles don't stack handlers.
        GameBackend.ChangeHeadAction += OnChangeHeadAction;
        Btn_Shop.GetOrAdd<Button>().onClick.AddListener(OnBtn_ShopCLick);
        Btn_Talk.onClick.AddListener(OnTaskBtnClick);
        Btn_six.GetOrAdd<Button>().onClick.AddListener(OnBtn_Six);
        Btn_Twelve.GetOrAdd<Button>().onClick.AddListener(OnBtn_Twelve);
        Btn_nine.GetOrAdd<Button>().onClick.AddListener(OnBtn_nine);
        Btn_Setting.GetOrAdd<Button>().onClick.AddListener(OnBtn_Setting);
        Btn_Notice.GetOrAdd<Button>().onClick.AddListener(OnNotice);
        Btn_dial.GetOrAdd<Button>().onClick.AddListener(lotteryOnClick);
        btn_CreatRoom.GetOrAdd<Button>().onClick.AddListener(CreatRoom);
        Btn_Friend.GetOrAdd<Button>().onClick.AddListener(OnBtn_FriendsClick);
        Btn_Guild.GetOrAdd<Button>().onClick.AddListener(OnBtnGuildClick);
        Btn_Rank.GetOrAdd<Button>().onClick.AddListener(OnBtn_RankCLick);
        MyHead.GetOrAdd<Button>().onClick.AddListener(OnShowMyInformation);
        btn_EnterInto.GetOrAdd<Button>().onClick.AddListener(OnBtn_JoinTeamClick);
        // The replenish button reuses the six-seat handler, guidance check included.
        Btn_Six_replenish.GetOrAdd<Button>().onClick.AddListener(OnBtn_Six);

		// Both events rerun the whole of InitUI, not just the money label.
		GameBackend.atriChange += UpdateUI;
        GameBackend.BuyShopUpdateUI += UpdateUI;

        //AD

        Btn_Left.GetOrAdd<Button>().onClick.AddListener(OnBtn_Left);
        Btn_Right.GetOrAdd<Button>().onClick.AddListener(OnBtn_Right);

        Btn_ADone.GetOrAdd<Button>().onClick.AddListener(OnWebView);

        // This registers under a string key, and OnRemoveListener unregisters by that same key.
        SocialMsgCenter.RegisterSocialMsg("UpdateMainUIRed", UpdateMainUIRed);

        //开启shop
        JewelAdd.GetOrAdd<Button>().onClick.AddListener(OnOpneShop);

        // The lock image has no Button. It takes clicks through uEventListener, whose handler
        // receives PointerEventData.
        Ima_Lock.GetOrAdd<uEventListener>().PointerClicked += OnIma_Lock;

        //个人信息UI打开
        Btn_MyInformationUI.GetOrAdd<Button>().onClick.AddListener(OnOpenMyInformationUI);

        //游戏规则UI
        Btn_game.GetOrAdd<Button>().onClick.AddListener(OpenNoviceGuideUI);
    }

    protected override void OnRemoveListener()
    {
        GameBackend.ChangeHeadAction -= OnChangeHeadAction;
        Btn_Shop.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_ShopCLick);
        Btn_Talk.onClick.RemoveListener(OnTaskBtnClick);
        Btn_six.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_Six);
        Btn_Six_replenish.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_Six);
        Btn_Twelve.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_Twelve);
        Btn_nine.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_nine);
        Btn_Setting.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_Setting);
        Btn_Notice.GetOrAdd<Button>().onClick.RemoveListener(OnNotice);
        Btn_dial.GetOrAdd<Button>().onClick.RemoveListener(lotteryOnClick);
        btn_CreatRoom.GetOrAdd<Button>().onClick.RemoveListener(CreatRoom);
        
        Btn_Friend.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_FriendsClick);
        Btn_Guild.GetOrAdd<Button>().onClick.RemoveListener(OnBtnGuildClick);
        Btn_Rank.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_RankCLick);
        MyHead.GetOrAdd<Button>().onClick.RemoveListener(OnShowMyInformation);
        btn_EnterInto.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_JoinTeamClick);

        SocialMsgCenter.RemoveSocialMsg("UpdateMainUIRed");

        GameBackend.atriChange -= UpdateUI;
        GameBackend.BuyShopUpdateUI -= UpdateUI;

        Btn_Left.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_Left);
        Btn_Right.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_Right);

        Btn_ADone.GetOrAdd<Button>().onClick.RemoveListener(OnWebView);

        //开启shop
        JewelAdd.GetOrAdd<Button>().onClick.RemoveListener(OnOpneShop);

        Ima_Lock.GetOrAdd<uEventListener>().PointerClicked -= OnIma_Lock;

        //个人信息UI打开
        Btn_MyInformationUI.GetOrAdd<Button>().onClick.RemoveListener(OnOpenMyInformationUI);

        //游戏规则UI
        Btn_game.GetOrAdd<Button>().onClick.RemoveListener(OpenNoviceGuideUI);

    }


    /// <summary>
    /// 打开个人信息UI
    /// </summary>
    private void OnOpenMyInformationUI()
    {
        MyInformationUI.ShowUI(false);
    }

    /// <summary>
    /// This static hook runs after the diamond shop opens from either OnOpneShop or OpenShop.
    /// Because it is static, its subscribers outlive any single MainUI.
    /// </summary>
    public static Action OpenJewel;
    void OnIma_Lock(UnityEngine.EventSystems.PointerEventData obj)
    {
        // The prompt shows for 3 seconds and corresponds to the level > 1 unlock test in Awake.
        MessageBox.Prompt("2级以上开启", 3f);
    }

    void OnOpneShop()
    {
        BuyDiamondUI.ShowUI();
        if (OpenJewel != null) OpenJewel();
    }

    /// <summary>
    /// This public entry behaves the same as the jewel "+" button handler.
    /// </summary>
    public void OpenShop()
    {
        BuyDiamondUI.ShowUI();
        if (OpenJewel != null) OpenJewel();
    }

    //AD
    public static Action OnBtnLeft;
    /// <summary>
    /// Each arrow click forwards to its static Action, and nothing happens when that Action has no
    /// subscriber.
    /// </summary>
    void OnBtn_Left()
    {
        if (OnBtnLeft != null) OnBtnLeft();
    }

    public static Action OnBtnRight; 
    void OnBtn_Right()
    {
        if (OnBtnRight != null) OnBtnRight();
    }

    void OnWebView()
    {
    }

    void OnButtonClick(GameObject go)
    {

    }

    void OnBtn_JoinTeamClick()
    {
        // Room numbers shorter than 2 characters are rejected with a localized prompt. Longer text
        // that is not a valid int makes int.Parse throw.
        if (Input_Room_Number.text.Length < 2)
        {
            MessageBox.Prompt(L10N.Localize("房间号过短"), 3f);
            return;
        }
        // The parsed id is stored on RoomPwdDlg.idRoom as well as passed to TryJoinTeam.
        RoomPwdDlg.idRoom = int.Parse(Input_Room_Number.text);
        GameBackend.TryJoinTeam(RoomPwdDlg.idRoom);

    }

    /// <summary>
    /// A head click opens MyInformationUI with true, while Btn_MyInformationUI opens it with false.
    /// </summary>
    void OnShowMyInformation()
    {
        MyInformationUI.ShowUI(true);
    }

    /// <summary>
    /// 打开游戏引导
    /// </summary>
    void OpenNoviceGuideUI()
    {
        NoviceGuideUI.ShowUI();
    }

    void OnBtn_RankCLick()
    {
        // In iOS check mode the rank handler opens personal info instead, though Awake hides
        // Btn_Rank in that mode.
        if (DataPool.Instance.isIosCheck == true)
        {
            MyInformationUI.ShowUI(false);
        }
        else
        {
            StartCoroutine(Load());
        }
    }
        
    void OnTaskBtnClick()
    {
        StartCoroutine(LoadUI());
    }

    /// <summary>
    /// The task screen opens 0.2 seconds after the click. The coroutine runs on this object, so
    /// deactivating or destroying it cancels the pending open.
    /// </summary>
    IEnumerator LoadUI()
    {
        yield return new WaitForSeconds(0.2f);
        TaskUI.ShowUI();
    }

    void OnFamilyClick()
    {
        Debug.Log("---打开工会");
    }

    public void SetTaskRedState(bool state)
    {
        // This toggles the "red" child under the task button.
        Btn_Talk.transform.Find("red").SetActive(state);
    }

    public void SetFamilyRedState(bool state)
    {
    }

    IEnumerator Load()
    {
        yield return new WaitForSeconds(0.2f);
        // Uses the same 0.2-second delay as LoadUI, then opens the ranking at the Level tab.
        RankUINew.ShowUI(RankUINew.RankeType.Level);
    }

    void CreatRoom()
    {
        CreateRoom.Createfj();
    }

    void lotteryOnClick()
    {
        // Asks the backend for the lottery screen with the flag set to true.
        GameBackend.LotteryUI_Request(true);
    }

    void OnNotice()
    {
        GongGaoUI.ShowUI();
    }

    /// <summary>
    /// Each quick-match handler switches to RoomMode before sending the request. The nine-seat
    /// button sends NORMAL_NINE.
    /// </summary>
    void OnBtn_nine()
    {
        GameMode.ChangeGameMode<RoomMode>();
        GameBackend.RequestQuickJoinGame(DataPool.Instance.localPlayer.uid, protocol.v2.CreateTeamType.NORMAL_NINE);
    }

    /// <summary>
    /// The twelve-seat button sends ARENA_TWELVE.
    /// </summary>
    void OnBtn_Twelve()
    {
        GameMode.ChangeGameMode<RoomMode>();
        GameBackend.RequestQuickJoinGame(DataPool.Instance.localPlayer.uid, protocol.v2.CreateTeamType.ARENA_TWELVE);
    }

    /// <summary>
    /// While the guidance flag is set, the six-seat buttons open GreenhandUI instead of matching.
    /// Otherwise they send NORMAL_SIX.
    /// </summary>
    void OnBtn_Six()
    {
        if (DataPool.Instance.isGuidance == true)
        {
            GreenhandUI.ShowUI();
        }
        else
        {
            GameMode.ChangeGameMode<RoomMode>();
            GameBackend.RequestQuickJoinGame(DataPool.Instance.localPlayer.uid, protocol.v2.CreateTeamType.NORMAL_SIX);
        }
    }
	
	private void SetHeadPic()
    {
        Transform imgTrans = Head;
        // HeadPicShow_C is added if it is missing, then asked to render the local player's
        // portrait, with null as the second argument.
        imgTrans.GetOrAdd<HeadPicShow_C>().ShowHeadPic(DataPool.Instance.localPlayer, null);
    }

    void OnChangeHeadAction(protocol.v2.changeHeadUrlAnswer obj)
    {
        // Only state 0 refreshes the picture; any other state keeps the old one.
        if (obj.state == 0)
        {
            SetHeadPic();
        }
    }

    void OnBtn_ShopCLick()
    {
        BuyDiamondUI.ShowUI();
    }

    void OnBtn_Setting()
    {
        SystemSettingUI.ShowUI();
    }

    void OnBtn_FriendsClick()
    {
        SocialManager.Instance.ShowUI(SocialUIType.MessageUI);
    }

    void OnBtnGuildClick()
    {
        // The guild screen is opened by sending the "open_guild" command across the Lua bridge.
        BridgeFrame.MidBridge.SendCmdToLua("open_guild", null);
    }

    void UpdateUI()
    {
        // This reruns all of InitUI, including music, the task request and NetworkLayer.Run.
        InitUI();
    }

    public void OnDestroy()
    {
        // Pauses the background music that InitUI started with PlayDating.
        GameAudioPlayer.PauseBackgroundMusic();
    }

    public static void ShowUI()
    {
        // Loads the "MainUINew" prefab through GUIManager.
        GUIManager.Instance.LoadUI<MainUI>("MainUINew");        
    }

    public void SetGuildRed(bool state)
    {
        red_Guild.SetActive(state);
    }
}
