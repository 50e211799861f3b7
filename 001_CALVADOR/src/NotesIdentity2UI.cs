/*
 * Shows a pop-up card for one player in a room, with head picture, sex icon, name and title, win
 * and loss counts, and buttons to add a friend, kick, give a gift, report, or view details. Either
 * ShowUI overload loads the panel and, in its setup callback, fills uid, info and the kick flag
 * that InitUI and the listener methods later read. Every action button hands off to another screen
 * and destroys this panel. While the panel is enabled, it also closes as soon as a kick answer
 * arrives. OnDestroy unloads the room asset bundle.
 */
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;
using protocol.v2;
using LuaFramework;
using System;

public class NotesIdentity2UI : UIBase
{
    private Transform Btn_AddFriend;

    /// <summary>
    /// Shown only when the caller passes a true kick flag and the card is for someone other than
    /// the local player.
    /// </summary>
    private Transform Btn_KickPlayer;    //被房主踢出

    private bool mInit = false;

    /// <summary>
    /// Set from the ShowUI argument and combined with the uid check in InitUI to decide whether the
    /// kick button is shown.
    /// </summary>
    private bool mKickPlayer;

    int uid;
    /// <summary>
    /// 位置信息0-9
    /// </summary>
    int sitNo;
    private Transform But_Inform;
    private Transform Btn_Information;
    private Transform Text_LV;
    private Transform Text_Name;
    /// <summary>
    /// Stored by the first ShowUI overload only.
    /// </summary>
    private Action<Job> NotesJobAction;
    private Job selectedJob;
    private Transform Btn_GiveGift;
    private Transform Text_win;
    private Transform Text_Lose;
    private Transform Text_WinLose;
    private Transform Ima_man;
    private Transform Ima_woman;
    private Transform Ima_Head;
    private Transform ImageZhezhao;
    /// <summary>
    /// Supplied by the caller or looked up from the current room. InitUI and every handler read it
    /// without a null check, so it must be set before the panel initialises.
    /// </summary>
    private RemotePlayerInfo info;
    private Transform Ima_yinying;

    void Awake()
    {
        Btn_AddFriend = transform.Find("Comp_Window/Buttons/Btn_AddFriend");
        Btn_KickPlayer = transform.Find("Comp_Window/Buttons/Btn_KickPlayer");
        Btn_GiveGift = transform.Find("Comp_Window/Buttons/Btn_GiveGift");
        But_Inform = transform.Find("But_Lists/But_Inform");
        Btn_Information = transform.Find("But_Lists/Btn_Information");
        Text_LV = transform.Find("NameAndLV/Ima_LV/Text_LV");
        Text_Name = transform.Find("NameAndLV/Text_Name");
        Text_win = transform.Find("Comp_Window/WinAndLose/Text_win");
        Text_Lose = transform.Find("Comp_Window/WinAndLose/Text_Lose");
        Text_WinLose = transform.Find("Comp_Window/WinAndLose/Text_WinLose");
        Ima_man = transform.Find("Sex/Ima_man");
        Ima_woman = transform.Find("Sex/Ima_woman");
        Ima_Head = transform.Find("Ima_Head");
        ImageZhezhao = transform.Find("ImageZhezhao");
        mInit = false;
        Ima_yinying = transform.Find("Ima_yinying");
    }


    /// <summary>
    /// Everything here reads uid and info. The add-friend and kick buttons are hidden on the local
    /// player's own card, which matches the condition OnAddListener uses to wire them.
    /// </summary>
    protected override void InitUI()
    {
        base.InitUI();
        Ima_Head.GetOrAdd<HeadPicShow_C>().ShowHeadPic(this.info, null);
        OnSex();
        NameAndLv();
        WinAndLose();
        Btn_AddFriend.gameObject.SetActive(uid != DataPool.Instance.LocalUID);
        Btn_KickPlayer.gameObject.SetActive(uid != DataPool.Instance.LocalUID && mKickPlayer);
    }

    /// <summary>
    /// 输赢情况
    /// </summary>
    private void WinAndLose()
    {
        //玩家自己
        if (uid == DataPool.Instance.LocalUID)
        {
            SelfWinAndLose();
        }
        else
        {
            // Losses are derived as total games minus wins, not read from a field.
            int winTimes = info.totalWinTimes;
            int lostTimes = info.totalTimes - info.totalWinTimes;

            // Mathf.Max keeps the divisor at least 1, so a player with no games shows 0 / 1 = 0%.
            float time1 = (float)winTimes / Mathf.Max(info.totalTimes, 1); ;
            float f = (float)Math.Round(time1 * 100f, 2);
            // Truncates the rounded percentage for other players. For 7 wins in 9 games: 7/9 ≈
            // 0.7778, times 100 and rounded gives 77.78, and the cast makes it "77%".
            int s = (int)f;
            string TimeFinal = s + "%";
            TransformExtension.SetText(Text_win, winTimes.ToString());
            TransformExtension.SetText(Text_Lose, lostTimes.ToString());
            TransformExtension.SetText(Text_WinLose, TimeFinal);
        }
    }

    /// <summary>
    /// 自己输赢情况
    /// </summary>
    private void SelfWinAndLose()
    {
        // Reads from the local player record instead of info, so the card shows the local player's
        // own totals.
        int winTimes = DataPool.Instance.localPlayer.totalWinTimes;
        int lostTimes = DataPool.Instance.localPlayer.totalTimes - DataPool.Instance.localPlayer.totalWinTimes;

        float time1 = (float)winTimes / Mathf.Max(DataPool.Instance.localPlayer.totalTimes, 1); ;
        float f = (float)Math.Round(time1 * 100f, 2);
        TransformExtension.SetText(Text_win, winTimes.ToString());
        TransformExtension.SetText(Text_Lose, lostTimes.ToString());
        // Unlike the other-player branch, this keeps the rounded fraction. 7 wins in 9 games shows
        // "77.78%" here but "77%" there.
        TransformExtension.SetText(Text_WinLose, f + "%");
    }

    private void NameAndLv()
    {
        TransformExtension.SetText(Text_Name, info.name);
        {
            // For the local player, the level is copied into the info object before the title is
            // looked up. This changes info itself, not only the display.
            if (info.uid == DataPool.Instance.LocalUID)
            {
                info.level = DataPool.Instance.localPlayer.level;
            }
        }
        TransformExtension.SetText(Text_LV, UtilRankUI.GetChengHaoByLev((int)info.level));
    }

    private void OnSex()
    {
        // Only the value 2 selects the woman icon. Any other value, including 0, shows the man
        // icon.
        if (info.sex == 2)
        {
            Ima_man.SetActive(false);
            Ima_woman.SetActive(true);
        }
        else
        {
            Ima_man.SetActive(true);
            Ima_woman.SetActive(false);
        }
    }

    /// <summary>
    /// 申请成为玩家好友
    /// </summary>
    void OnBtn_AddFriendClick()
    {
        //是否已经是好友
        if (CacheSocialDatas.Instance.JudgeIsFriend(uid))
        {
            MessageBox.Prompt(L10N.Localize("对方已经是你好友，不需要重复添加"));
        }
        else if (uid != 0)
        {
            SocialMsgRequest.AddFriendRequest(uid);
        }
    }
    /// <summary>
    /// 关闭玩家所发出的语音
    /// </summary>
    void OnBtn_Btn_KickPlayerClick()
    {
        // Mutes the target's voice stream before the kick request goes out. The uid is cast to
        // uint for the voice API. The panel stays open until the kick answer arrives.
        AMGVoice.GetInstance().AMGMuteRemoteAudioStream((uint)uid, true);
        GameBackend.RequestKickPlayer(DataPool.Instance.LocalUID, uid);
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        // Uses the same uid test as OnRemoveListener. uid must not change between the two calls,
        // or the wrong set of listeners would be detached.
        if (uid != DataPool.Instance.LocalUID)
        {
            Btn_AddFriend.GetOrAdd<Button>().onClick.AddListener(OnBtn_AddFriendClick);
            Btn_KickPlayer.GetOrAdd<Button>().onClick.AddListener(OnBtn_Btn_KickPlayerClick);
        }
        But_Inform.GetOrAdd<Button>().onClick.AddListener(OnInform);
        Ima_yinying.GetOrAdd<uEventListener>().PointerClicked += OnCloseUI;
        Btn_GiveGift.GetOrAdd<Button>().onClick.AddListener(OnGiveGift);
        // Tapping either the overlay or the head picture opens the same player-information screen.
        ImageZhezhao.GetOrAdd<uEventListener>().PointerClicked += OnBtn_InformationClick;
        Ima_Head.GetOrAdd<uEventListener>().PointerClicked += OnBtn_InformationClick;
    }
    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        if (uid != DataPool.Instance.LocalUID)
        {
            Btn_AddFriend.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_AddFriendClick);
            Btn_KickPlayer.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_Btn_KickPlayerClick);
        }
        But_Inform.GetOrAdd<Button>().onClick.RemoveListener(OnInform);
        Ima_yinying.GetOrAdd<uEventListener>().PointerClicked -= OnCloseUI;
        Btn_GiveGift.GetOrAdd<Button>().onClick.RemoveListener(OnGiveGift);
        ImageZhezhao.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_InformationClick;
        Ima_Head.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_InformationClick;
    }

    //赠送礼物
    private void OnGiveGift()
    {
        GiveGiftUImodel.Instance.ShowUI(this.uid, this.info.name);
        Destroy(this.gameObject);
    }

    //举报玩家
    private void OnInform()
    {
        InformFriendUI.ShowUI(this.uid, this.info.name);
        Destroy(this.gameObject);
    }

    //查看玩家信息
    private void OnBtn_InformationClick(UnityEngine.EventSystems.PointerEventData eventDat)
    {
        StrangerInformation.ShowUI(this.uid);
        Destroy(this.gameObject);
    }

    //关闭UI
    void OnCloseUI(UnityEngine.EventSystems.PointerEventData obj)
    {
        // Tells the Lua room view about the seat so it can update its selection before this card
        // is destroyed. With the first ShowUI overload, this sends seat 0.
        LuaFramework.Util.CallMethod("RoomView", "SetImageSelectedEx", new object[] { sitNo });

        Destroy(this.gameObject);
    }

    /// <summary>
    /// This overload takes info from the room's player; sitNo keeps its default value.
    /// </summary>
    public static void ShowUI(PlayerClickButton _btn, int uid, Job startJob, bool _kickPlayer, Action<Job> NotesJobAction)
    {
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<NotesIdentity2UI>("langrensha/room", "NotesIdentity2UI",script => {
            script.NotesJobAction = NotesJobAction;
            script.uid = uid;
            // Requires the current game mode to be a RoomMode. The as-cast gives null otherwise,
            // and the call then throws.
            script.info = (GameMode.currentMode as RoomMode).getRemotePlayerInfo(uid);
            script.selectedJob = startJob;
            script.mKickPlayer = _kickPlayer;
        });
    }

    public static void ShowUI(RemotePlayerInfo info, int uid, int sitNo, bool _kickPlayer)
    {
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<NotesIdentity2UI>("langrensha/room", "NotesIdentity2UI",script => {
            script.uid = uid;
            script.sitNo = sitNo;
            script.info = info;
            script.mKickPlayer = _kickPlayer;
        });
    }
    protected void OnDestroy()
    {
        // The room bundle is unloaded whenever any card closes, whichever path destroyed it.
        ResourceManager resMgr = LuaHelper.GetResManager();
        resMgr.UnloadAssetBundle("langrensha/room");
    }

    private void OnEnable()
    {
        // Subscribed only while enabled. Any kick answer, whichever player it concerns, destroys
        // this card.
        GameBackend.roomMasterKillPlayerAnswer += OnRoomMasterKillPlayerAnswer;
    }
    private void OnDisable()
    {
        GameBackend.roomMasterKillPlayerAnswer -= OnRoomMasterKillPlayerAnswer;
    }
    /// <summary>
    /// 被房主踢出的回复
    /// </summary>
    /// <param name="response"></param>
    private void OnRoomMasterKillPlayerAnswer(protocol.v2.RoomMasterKillPlayerAnswer response)
    {
        Destroy(this.gameObject);
    }
}
