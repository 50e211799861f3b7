/*
 * Connects the network layer to the rest of the client, with every member static.
 * RegisterAllMessage binds each server command ID to a handler. Request methods build protocol
 * messages and send them through the same layer. Handlers write the results into shared
 * singletons, mostly DataPool, and then pass the message on to static Action or event fields that
 * screens subscribe to. Login runs in a chain: RequestLogin, then OnLoginResponse,
 * RequestLoginWorld, OnWorldLoginResponse, and finally RequestEnterWorld and OnEnterWorldResponse,
 * which fills DataPool and picks lobby or world mode. When a room, team or friend is on another
 * server (shown by the first two digits of its id), the target server is stored and a world logout
 * is sent. RegisterAllMessage must run first, because every Request method dereferences
 * networkLayer.
 */
using protocol.v2;
using SimpleJSON;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using CALVADOR;
/// <summary>
/// The static class is the single place where server messages enter the client, so its delegate
/// fields outlive any screen that subscribes to them; subscribers have to remove their own
/// handlers.
/// </summary>
public static class GameBackend
{
    /// <summary>
    /// Parameterless callback type used by atriChange (money changes) and BuyShopUpdateUI (a
    /// successful purchase).
    /// </summary>
    public delegate void MyAction();

    public static Action<LotteryUIAnswer> OnLotteryAnswer;
    /// <summary>
    /// Raised by OnWorldLoginResponse when the world login succeeds but the answer carries no
    /// positive roleId, so the account still needs a character.
    /// </summary>
    public static Action CreateNewCharacterEvent;
    /// <summary>
    /// Queue panel for a full server. The first waiting EnterWorldAnswer loads it from Resources,
    /// later waiting answers only rewrite its text, and a non-waiting answer destroys it.
    /// </summary>
    public static GameObject waitingPanel;
    /// <summary>
    /// Joins the account name and the login server's Id as "user*#id" and URL-escapes the result,
    /// so the separator characters survive inside a URL. Before OnLoginResponse sets gameUser,
    /// string.Format puts nothing in the user part. GameConfig.loginServerInfo must already be set.
    /// </summary>
    public static string gameUserWithServerId
    {
        get
        {
            return WWW.EscapeURL(string.Format("{0}*#{1}", gameUser, GameConfig.loginServerInfo.Id));
        }
    }
    /// <summary>
    /// Written only by OnLoginResponse, from the login answer. This happens whatever the answer's
    /// state is.
    /// </summary>
    public static string gameUser { get; private set; }

    /// <summary>
    /// Null until RegisterAllMessage stores the layer; each Request method below sends through it
    /// without checking.
    /// </summary>
    public static NetworkLayer networkLayer { get; private set; }


    /// <summary>
    /// Stores the layer and then subscribes every handler in this class to its command ID. Each
    /// handler's generic type argument must match the message that ID carries. Call it once per
    /// layer, before any request is sent.
    /// </summary>
    public static void RegisterAllMessage(NetworkLayer network)
    {
        networkLayer = network;
        // Hooks the layer's show-waiting and waiting-finished callbacks to the loading UI, so
        // requests that wait for a reply show and close the loading indicator.
        networkLayer.showWaitingHandle = LoadingUIManager.showLoading;
        networkLayer.successWaitingHandle = LoadingUIManager.closeLoading;
        networkLayer.AddHandler<AlertNotify>(CommandID.ALERT_NOTIFY, OnServerAlertNotify);
        networkLayer.AddHandler<WelcomeNotify>(CommandID.WELCOME_NOTIFY, OnWelcomNotify);//欢迎消息
        networkLayer.AddHandler<LoginAnswer>(CommandID.LOGIN_ANSWER, OnLoginResponse); //登录时返回
        networkLayer.AddHandler<ServerListAnswer>(CommandID.SERVER_LIST_ANSWER, OnServerListResponse); //推荐服务器时返回

        networkLayer.AddHandler<WorldLoginAnswer>(CommandID.WORLD_LOGIN_ANSWER, OnWorldLoginResponse); //选择服务器之后返回
        networkLayer.AddHandler<CreateRoleAnswer>(CommandID.CREATE_ROLE_ANSWER, OnCreateRoleResponse); //创建新角色之后返回
        networkLayer.AddHandler<EnterWorldAnswer>(CommandID.ENTER_WORLD_ANSWER, OnEnterWorldResponse);//世界登录时返回
        networkLayer.AddHandler<ServerNominateAnswer>(CommandID.SERVER_NOMINATE_ANSWER, OnServerNominateAnswer);//推荐服务器时返回
        networkLayer.AddHandler<SystemTimeNotify>(CommandID.SYSTEM_TIME_NOTIFY, OnSystemTimeSyncNotify);
        networkLayer.AddHandler<ModifyAttribAnswer>(CommandID.PLAYER_MODIFY_ATTRIB, OnModifyAttribAnswer);
        networkLayer.AddHandler<PayNotify>(CommandID.PAY_NOTIFY, OnPayNotify);

        // From here on the method uses its parameter directly. It is the same object that was just
        // stored in networkLayer, so both spellings register on the same layer.
        network.AddHandler<EnterRoomAnswer>(CommandID.ENTER_ROOM_ANSWER, OnEnterRoomAnswer);

        network.AddHandler<EnterRoomNotify>(CommandID.ENTER_ROOM_NOTIFY, OnEnterRoomNotify);
        network.AddHandler<CreateRoomAnswer>(CommandID.CREATE_ROOM_ANSWER, OnCreateRoomAnswer);
        network.AddHandler<ChangeReadyNotify>(CommandID.CHANGE_READY_NOTIFY, OnChangeReadyNotify);
        network.AddHandler<RoomPwdSettingNotify>(CommandID.ROOM_PWD_SETTING_NOTIFY, OnRoomPwdSettingNotify);

        network.AddHandler<PlayerSpeakNotify>(CommandID.PLAYER_SPEAK_NOTIFY, OnPlayerSpeakNotify);
        network.AddHandler<BeginGameNotify>(CommandID.BEGIN_GAME_NOTIFY, OnBeginGameNotify);
        network.AddHandler<EndReadyFinishNotify>(CommandID.END_READY_FINISH_NOTIFY, OnEndReadyFinishNotify);
        network.AddHandler<ReadyFinishNotify>(CommandID.READY_FINISH_NOTIFY, OnReadyFinishNotify);
        network.AddHandler<ExecGameNotify>(CommandID.EXEC_GAME_NOTIFY, OnExecGameNotify);
        network.AddHandler<PlayerExecAnswer>(CommandID.PLAYER_EXEC_ANSWER, OnPlayerExecAnswer);
        network.AddHandler<PlayerExecNotify>(CommandID.PLAYER_EXEC_NOTIFY, OnPlayerExecNotify);
        network.AddHandler<VoteNotify>(CommandID.VOTE_NOTIFY, OnVoteNotify);
        network.AddHandler<JobDataNotify>(CommandID.JOB_DATA_NOTIFY, OnJobDataNotify);
        network.AddHandler<StandNotify>(CommandID.STAND_NOTIFY, OnStandNotify);
        network.AddHandler<ExiledPKNotify>(CommandID.EXILED_PK_NOTIFY, OnPKNotify);

        network.AddHandler<ExitRoomNotify>(CommandID.EXIT_ROOM_NOTIFY, OnExitRoomNotify);

        network.AddHandler<EndGameNotify>(CommandID.END_GAME_NOTIFY, OnEndGameNotify);
        network.AddHandler<PlayerEndSpeakNotify>(CommandID.PLAYER_END_SPEAK_NOTIFY, OnPlayerEndSpeakNotify);
        network.AddHandler<ChangeProcessTimeNofify>(CommandID.CHANGE_PROCESS_TIME_NOFIFY, OnChangeProcessTimeNofify);
        network.AddHandler<ExitAlgorithmNotify>(CommandID.EXIT_ALGORITHM_NOTIFY, OnExitAlgorithmNotify);

        networkLayer.AddHandler<SheriffJudgeSayOrderNotify>(CommandID.SHERIFF_JUDGESAYORDER_NOTIFY, OnJudgeSayOrder);

        network.AddHandler<GetFriendsAnswer>(CommandID.GET_FRIENDS_ANSWER, OnGetFriendsAnswer);
        network.AddHandler<AddFriendAnswer>(CommandID.ADD_FRIEND_ANSWER, OnAddFriendAnswer);
        network.AddHandler<AddFriendNotify>(CommandID.ADD_FRIEND_NOTIFY, OnAddFriendNotify);
        network.AddHandler<HandleAddFriendAnswer>(CommandID.HANDLE_ADD_FRIEND_ANSWER, OnHandleAddFriendAnswer);
        network.AddHandler<HandleAddFriendNotify>(CommandID.HANDLE_ADD_FRIEND_NOTIFY, OnHandleAddFriendNotify);
        network.AddHandler<DeleteFriendAnswer>(CommandID.DELETE_FRIEND_ANSWER, OnDeleteFriendAnswer);
        network.AddHandler<FindFriendByNameAnswer>(CommandID.FIND_FRIEND_BY_NAME_ANSWER, OnFindFriendByNameAnswer);
        network.AddHandler<GetFriendDataAnswer>(CommandID.GET_FRIEND_DATA_ANSWER, OnGetFriendDataAnswer);
        network.AddHandler<FollowFriendAnswer>(CommandID.FOLLOW_FRIEND_ANSWER, OnFollowFriendAnswer);
        network.AddHandler<DeleteFriendNotify>(CommandID.DELETE_FRIEND_NOTIFY, OnDeleteFriendNotify);
        network.AddHandler<GetApplyFriendsAnswer>(CommandID.GET_APPLY_FRIENDS_ANSWER, OnGetApplyFriendAnswer);
        network.AddHandler<PlayerOnlineChangeNotify>(CommandID.ONLINE_FRIENDS_NOTIFY, OnPlayerOnlineChangeNotify);

        network.AddHandler<CreateTeamAnswer>(CommandID.CREATE_TEAM_ANSWER, OnCreateTeamAnswer);
        network.AddHandler<InviteJoinTeamNotify>(CommandID.INVITE_JOIN_TEAM_NOTIFY, OnInviteJoinTeamNotify);
        network.AddHandler<HandleInviteJoinTeamNotify>(CommandID.HANDLE_INVITE_JOIN_TEAM_NOTIFY, OnHandleInviteJoinTeamNotify);

        network.AddHandler<JoinTeamAnswer>(CommandID.JOIN_TEAM_ANSWER, OnJoinTeamAnswer);
        network.AddHandler<JoinTeamNotify>(CommandID.JOIN_TEAM_NOTIFY, OnJoinTeamNotify);
        network.AddHandler<ExitTeamNotify>(CommandID.EXIT_TEAM_NOTIFY, OnExitTeamNotify);
        network.AddHandler<ExitTeamAnswer>(CommandID.EXIT_TEAM_ANSWER, OnExitTeamAnswer);
        network.AddHandler<ExchangeAnswer>(CommandID.EXCHANGE_ANSWER, OnCDKeyAnswer);
        network.AddHandler<CheckInAnswer>(CommandID.CHECK_IN_ANSWER, OnQianDaoAnswer);
        network.AddHandler<CurrCheckInInfoAnswer>(CommandID.CURR_CHECK_IN_INFO_ANSWER, OnQianDaoXinXiAnswer);
        network.AddHandler<RobJobNotify>(CommandID.ROB_JOB_NOTIFY, OnRobJobNotify);
        network.AddHandler<InitRobJobNotify>(CommandID.INIT_ROB_JOB_NOTIFY, OnInitRobJobNotify);
        network.AddHandler<GetTopAnswer>(CommandID.GET_TOPS_DATA_ANSWER, OnGetTopAnswer);
        network.AddHandler<RegisterAnswer>(CommandID.REGISTER_ANSWER, OnRegisterAnswer);
        network.AddHandler<StartGameCdNotify>(CommandID.START_GAME_CD_NOTIFY, OnReadyGameCDNotify);

        network.AddHandler<RoomMasterKillPlayerAnswer>(CommandID.ROOM_MASTER_KILL_PLAYER_ANSWER, OnKickPlayerAnswer);
        network.AddHandler<ModifyAttribAnswer>(CommandID.PLAYER_MODIFY_ATTRIB, OnModifyAttribAnswer);
        network.AddHandler<ChangeNameAnswer>(CommandID.CHANGE_NAME_ANSWER, OnChangeNameAnswer);
        network.AddHandler<ChangePicturesAnswer>(CommandID.CHANGE_PICTURES_ANSWER, OnChangePicturesAnswer);
        network.AddHandler<changeHeadUrlAnswer>(CommandID.CHANGE_HEAD_URL_ANSWER, OnChangeHeadUrlAnswer);
        network.AddHandler<PayTimesAnswer>(CommandID.PAY_TIMES_ANSWER, OnShopAnswer);
        network.AddHandler<AnnouncementAnswer>(CommandID.ANNOUNCEMENT_ANSWER, OnGongGaoAnswer);
        network.AddHandler<HorseRaceLampNotify>(CommandID.HORSERACELAMP_NOTIFY, OnPaoMaDeng);
        network.AddHandler<InformFriendAnswer>(CommandID.INFORM_FRIEND_ANSWER, OnInformFriendAnswer);
        network.AddHandler<BuyItemsAnswer>(CommandID.BUY_ITEMS_ANSWER, OnBuyItemsAnswer);
        network.AddHandler<LotteryUIAnswer>(CommandID.LOTTERY_UI_ANSWER, OnLOTTERY_UI_ANSWER);
        network.AddHandler<LotteryDrawAnswer>(CommandID.LOTTERY_DRAW_ANSWER, OnLottery_draw_answer);
        network.AddHandler<ShareInviteCodeAnswer>(CommandID.SHARE_INVITE_CODE_ANSWER, OnLottery_share_answer);
        network.AddHandler<PackageAnswer>(CommandID.PACKAGE_ANSWER, OnPackageAnswer);// 玩家背包请求
        network.AddHandler<UsePackageItemAnswer>(CommandID.USE_PACKAGE_ITEM_ANSWER, OnUsePackageItemAnswer); //使用背包物品
        network.AddHandler<PackageChangeNotify>(CommandID.PACKAGE_CHANGE_NOTIFY, OnPackageChangeNotify);
        network.AddHandler<ApplyGetItemAnswer>(CommandID.APPLY_GET_ITEM_ANSWER, OnApplyGetItemAnswer);
        network.AddHandler<ItemUseInfAnswer>(CommandID.ITEMUSEINF_ANSWER, OnItemUseInfAnswer);
        network.AddHandler<AppealAnswer>(CommandID.APPEAL_ANSWER, OnComPlainCauseAnswer);

        network.AddHandler<AddRoomMessageNotify>(CommandID.ADD_ROOM_MESSAGE_NOTIFY, OnAddMessageRoom);
        network.AddHandler<BannerInfosNotify>(CommandID.BANNER_INFO_NOTIFY, OnBannerInfosNotify);
        network.AddHandler<PlayerTaskAnswer>(CommandID.PLAYER_TASK_ANSWER, HandlePlayerTaskAnswer);
        network.AddHandler<PlayerTaskRewardAnswer>(CommandID.PLAYER_TASK_REWARD_ANSWER, HandlePlayerTaskRewardAnswer);
        network.AddHandler<PlayerTaskChangeNotify>(CommandID.PLAYER_TASK_CHANGE_NOTIFY, HandlePlayerTaskChangeNotify);

        // Each method group here binds to the GiveGiftUImodel instance that exists at registration
        // time. If Instance is replaced later, replies still reach the old object.
        networkLayer.AddHandler<SendGiftAnswer>(CommandID.SEND_GIFT_ANSWER, GiveGiftUImodel.Instance.OnSendRewardAwswer);
        networkLayer.AddHandler<SendGiftNotify>(CommandID.SEND_GIFT_NOTIFY, GiveGiftUImodel.Instance.OnSendGiftNotify);
        networkLayer.AddHandler<GiftInfoAnswer>(CommandID.GIFT_INFO_ANSWER, GiveGiftUImodel.Instance.OnGiftInfoAnswer);
        networkLayer.AddHandler<SendGiftLogAnswer>(CommandID.SEND_GIFT_LOG_ANSWER, OnReceiveGiftLogAnswer);
        networkLayer.AddHandler<GameGuildInfoAnswer>(CommandID.GAMEGUILD_INFO_ANSWER, OnGuildInfoAnswer);
        networkLayer.AddHandler<GameGuildManagerNotify>(CommandID.GAMEGUILD_MANAGER_NOTIFY, OnGameGuildManagerNotify);
        networkLayer.AddHandler<CreateOrUpdateGuildAnswer>(CommandID.CREATE_OR_UPDATE_GUILD_ANSWER, OnCreateOrUpdateGuildAnswer);
    }

    /// <summary>
    /// Asks the server for one guild's details. The reply goes to OnGuildInfoAnswer, which hands it
    /// on through gameGuildInfoAnswerEvent.
    /// </summary>
    public static void RequestGameGuildInfo(int guildId)
    {
        var _request = new GameGuildInfoRequest();
        _request.guildId = guildId;
        networkLayer.Send(CommandID.GAMEGUILD_INFO_REQUEST, _request, -1);
    }
    public static event Action<GameGuildInfoAnswer> gameGuildInfoAnswerEvent;

    public static void OnGuildInfoAnswer(GameGuildInfoAnswer obj)
    {
        if (gameGuildInfoAnswerEvent != null)
        {
            gameGuildInfoAnswerEvent(obj);
        }
    }

    /// <summary>
    /// Keeps the local player's guild fields in step with guild management pushes. A disbandment
    /// clears them no matter which player id the push carries. A kick or a quit clears them only
    /// when playerId is the local UID. An agree-join copies the pushed guildId and guildName
    /// without checking playerId. Any other type changes nothing.
    /// </summary>
    static void OnGameGuildManagerNotify(GameGuildManagerNotify obj)
    {
        if(obj.type == GameGuildManagerType.DISBANDMENT)
        {
            DataPool.Instance.localPlayer.guildId = 0;
            DataPool.Instance.localPlayer.guildName = string.Empty;
        }else if (obj.type == GameGuildManagerType.TICK_MEMBER && obj.playerId == DataPool.Instance.LocalUID)
        {
            DataPool.Instance.localPlayer.guildId = 0;
            DataPool.Instance.localPlayer.guildName = string.Empty;
        }else if (obj.type == GameGuildManagerType.QUIT && obj.playerId == DataPool.Instance.LocalUID)
        {
            DataPool.Instance.localPlayer.guildId = 0;
            DataPool.Instance.localPlayer.guildName = string.Empty;
        }else if(obj.type == GameGuildManagerType.AGREE_JOIN)
        {
            DataPool.Instance.localPlayer.guildId = obj.guildId;
            DataPool.Instance.localPlayer.guildName = obj.guildName;
        }
    }

    /// <summary>
    /// Only the guild id is taken from the answer. localPlayer.guildName stays as it was.
    /// </summary>
    static void OnCreateOrUpdateGuildAnswer(CreateOrUpdateGuildAnswer obj)
    {
        DataPool.Instance.localPlayer.guildId = obj.guildId;
    }

    /// <summary>
    /// Sends an empty share request. No answer handler for it is registered above.
    /// </summary>
    public static void ShareRequest()
    {
        OnceSharedRequest _request = new OnceSharedRequest();
        GameBackend.networkLayer.Send(CommandID.ONCE_SHARED_REQUEST, _request, -1);
    }

    /// <summary>
    /// times is the number of draws to run. The result comes back through OnLottery_draw_answer.
    /// </summary>
    public static void RewardRequest(int _num)
    {
        LotteryDrawRequest request = new LotteryDrawRequest();
        request.times = _num;
        networkLayer.Send(CommandID.LOTTERY_DRAW_REQUEST, request, -1);
    }

    public static void LotteryUI_Request(bool _isShow)
    {
        // The flag tells the answer whether the lobby asked for it, which opens the screen.
        DataPool.Instance.mIsMainRequestLottery = _isShow;
        networkLayer.Send(CommandID.LOTTERY_UI_REQUEST, new LotteryUIRequest(), -1);
    }

    public static void OnLottery_draw_answer(LotteryDrawAnswer ans)
    {
        Lottery_Logic_Message.Instance.SenAnswerToLotteryUI(ans);
    }

    /// <summary>
    /// When the lobby asked (the flag from LotteryUI_Request is true), it loads LotteryUI from the
    /// "langrensha/homeold" bundle and forwards the answer only in the form's ready callback, so
    /// the screen exists before it gets data. Otherwise the answer goes straight to
    /// Lottery_Logic_Message. The flag is not reset here; it keeps its value until the next
    /// LotteryUI_Request.
    /// </summary>
    private static void OnLOTTERY_UI_ANSWER(LotteryUIAnswer _answer)
    {
        if (DataPool.Instance.mIsMainRequestLottery)
        {
            GUIManager.Instance.ShowChildUIFormBundle<LotteryUI>("langrensha/homeold", "LotteryUI", (script) => Lottery_Logic_Message.Instance.SenAnswerToLotteryUI(_answer));
        }
        else
        {
            Lottery_Logic_Message.Instance.SenAnswerToLotteryUI(_answer);
        }
    }

    /// <summary>
    /// Sends with a null body through the generic Send overload. The answer goes to
    /// OnLottery_share_answer and then to the same lottery routing as draws.
    /// </summary>
    public static void RequestShare()
    {
        networkLayer.Send<ShareInviteCodeRequest>(CommandID.SHARE_INVITE_CODE_REQUEST, null);
    }

    public static void OnLottery_share_answer(ShareInviteCodeAnswer ans)
    {
        Lottery_Logic_Message.Instance.SenAnswerToLotteryUI(ans);
    }



    /// <summary>
    /// Raised for every alert except Draw_GuildGift, after the localized message box.
    /// </summary>
    public static event Action<AlertType> alertEvent;
    /// <summary>
    /// Every alert first calls the Lua "Network.OnException" function. A Draw_GuildGift alert shows
    /// the server's ext text as it arrives and logs it. Any other alert id uses its enum name as
    /// the localization key, for example a member named X looks up "X", and then raises alertEvent.
    /// </summary>
    static void OnServerAlertNotify(AlertNotify notify)
    {
		LuaFramework.Util.CallMethod("Network", "OnException");
        if (notify.alertId == AlertType.Draw_GuildGift)
        {
            Debug.Log("net===========TEXT_NOTIFY=" + notify.ext);
            MessageBox.Alert(notify.ext);
        }
        else
        {
            MessageBox.Alert(L10N.Localize(notify.alertId.ToString()));//多语言
            if (alertEvent != null)
            {
                alertEvent((AlertType)(notify.alertId));
            }
        }
    }

    public static event Action welcomeEvent;
    /// <summary>
    /// Only relays the server's welcome message to welcomeEvent. The message's content is not read.
    /// </summary>
    static void OnWelcomNotify(WelcomeNotify notify)
    {
        if (welcomeEvent != null)
        {
            welcomeEvent();
        }
    }
    /// <summary>
    /// Sends the command with no body. The chosen server comes back through OnServerNominateAnswer.
    /// </summary>
    public static void RequestRecommandServer()
    {
        networkLayer.Send(CommandID.SERVER_NOMINATE_REQUEST);
    }

    /// <summary>
    /// Sends a SystemTimeRequest. OnEnterWorldResponse calls this as the first step after a
    /// successful world entry, so DataPool's time pair can be updated from the server.
    /// </summary>
    public static void RequestHeartBeat()
    {
        SystemTimeRequest request = new SystemTimeRequest();
        networkLayer.Send(CommandID.SYSTEM_TIME_REQUEST, request);
    }

    /// <summary>
    /// _masterID goes into masterPid and _udid is the player to remove. The outcome arrives in
    /// OnKickPlayerAnswer.
    /// </summary>
    public static void RequestKickPlayer(int _masterID, int _udid)
    {
        RoomMasterKillPlayerRequest request = new RoomMasterKillPlayerRequest();
        request.masterPid = _masterID;
        request.killedPid = _udid;
        networkLayer.Send(CommandID.ROOM_MASTER_KILL_PLAYER_REQUEST, request, -1);
    }

    /// <summary>
    /// The account type is always "OFFICE". It is the same value OnRegisterAnswer uses for the
    /// automatic login after registering. That login reads DataPool.RegisterName and RegisterPW,
    /// not these parameters, so the caller has to store them there too.
    /// </summary>
    public static void RequestRegisterPlayer(string _userName, string _password)
    {
        RegisterRequest request = new RegisterRequest();
        request.user = _userName;
        request.password = _password;
        request.ssoType = "OFFICE";
        networkLayer.Send(CommandID.REGISTER_REQUEST, request);
    }

    public static event Action<ServerInfo> recommandServerRecieved;
    /// <summary>
    /// The nominated server becomes GameServerInfo. TryEnterRoom, TryJoinTeam and TryFllowPerson
    /// compare room and player server ids against it.
    /// </summary>
    static void OnServerNominateAnswer(ServerNominateAnswer obj)
    {
        DataPool.Instance.GameServerInfo = obj.server;
        if (recommandServerRecieved != null)
        {
            recommandServerRecieved(obj.server);
        }
    }
    public static void RequestServerList()
    {
        networkLayer.Send(CommandID.SERVER_LIST_REQUEST);
    }

    public static event Action<List<ServerInfo>> serverListEvent; //当服务器列表回应时触发

    /// <summary>
    /// Replaces DataPool.ServerList with the answer's list. The cross-server helpers and the
    /// already-online prompt look up server ids and names in it, and they treat a null list as
    /// empty.
    /// </summary>
    static void OnServerListResponse(ServerListAnswer response)
    {
        DataPool.Instance.ServerList = response.serverList;
        if (serverListEvent != null)
        {
            serverListEvent(DataPool.Instance.ServerList);
        }
    }

    /// <summary>
    /// Builds the login message with channel, device id and the local DateTime.Now tick count. The
    /// signature is CommonExtension.GetMD5 over the UTF-8 bytes of user, then the ticks as a
    /// decimal string, then the fixed key. The same ticks go into request.time, so both sides hash
    /// identical text. For example, user "u1" and ticks 638000000000000000 sign the string
    /// "u1638000000000000000" followed by the key. PlatformType changes only when _ssoType is
    /// non-empty.
    /// </summary>
    public static void RequestLogin(string _user, string _password, string _ssoType)
    {
        var request = new LoginRequest();

        request.password = _password;
        request.ssoType = _ssoType;
        request.user = _user;
        request.channelType = DataPool.Instance.ChannelName;
        request.deviceId = PlatformManager.DeviceUID;
        long times = System.DateTime.Now.Ticks;
        request.time = times;
        string key = "LOGIN_SIGN_KEY_PLACEHOLDER";

        string passEncrypt = _user + times.ToString() + key;
        byte[] textNew = System.Text.Encoding.UTF8.GetBytes(passEncrypt);
        request.encrypt = CommonExtension.GetMD5(textNew);
        if (!string.IsNullOrEmpty(request.ssoType))
        {
            DataPool.Instance.PlatformType = request.ssoType;
        }
        networkLayer.Send(CommandID.LOGIN_REQUEST, request);
    }

    public static event Action<bool> loginEvent;
    /// <summary>
    /// Stores the test flag, session and gameUser before it looks at state, so a failed answer also
    /// overwrites them. State 0 is success. State 1 shows the verification-failed prompt, hides the
    /// indicator, and reopens the login screen when isIosCheck is set. States of 1000 and above
    /// show the localized extParameter if there is one. States 2 to 999 fail with no message.
    /// loginEvent is raised in every case, with true only for state 0.
    /// </summary>
    static void OnLoginResponse(LoginAnswer response)
    {
        DataPool.Instance.IsTestUser = response.isTestAccounts;
        DataPool.Instance.Session = response.sessionId;
        gameUser = response.gameUser;
        bool isCorrect = false;

        if (response.state == 0)
        {
            isCorrect = true;
        }
        else if (response.state == 1)
        {
            MessageBox.Prompt("登录验证失败", 3f);
            LoadingIndicator.Hide(true);

            if (DataPool.Instance.isIosCheck)
            {
                PlayerLoginUI.ShowUI();
            }
        }
        else if (response.state >= 1000)
        {
            if (!string.IsNullOrEmpty(response.extParameter))
            {
                MessageBox.MsgBox4(L10N.Localize(response.extParameter), false, null);

            }
        }

        if (loginEvent != null)
        {
            loginEvent(isCorrect);
        }
    }

    /// <summary>
    /// Resets clientSetting to an empty JSON object before the world login. Settings from an
    /// earlier account do not linger, and OnEnterWorldResponse later fills it from the server.
    /// </summary>
    public static void RequestLoginWorld()
    {
        DataPool.Instance.clientSetting = new JSONClass();
        WorldLoginRequest request = new WorldLoginRequest();
        request.sessionId = DataPool.Instance.Session;
        networkLayer.Send(CommandID.WORLD_LOGIN_REQUEST, request);
    }

    public static event Action<WorldLoginAnswer> worldLoginEvent;
    /// <summary>
    /// State 0 either enters the world at once (roleId &gt; 0) or raises CreateNewCharacterEvent.
    /// It then saves the chosen server id to PlayerPrefs and goes on to raise worldLoginEvent.
    /// States 1, 2, 3 and 1000 return early: listeners are not told and the loading UI is not
    /// closed here. Any other non-zero state raises worldLoginEvent and then closes the loading UI.
    /// </summary>
    static void OnWorldLoginResponse(WorldLoginAnswer response)
    {
        Debug.Log("login world response. " + response.state);

        if (response.state == 0)
        {
            if (response.roleId > 0) // 角色已经存在 直接进入世界
            {
                RequestEnterWorld();
            }
            else
            {
                Debug.Log("Enter Create Character Mode");

                if (CreateNewCharacterEvent != null)
                {
                    CreateNewCharacterEvent();
                }
            }

            // 记录选定的登录服务器
            UnityEngine.PlayerPrefs.SetString(PlatformManager.Current?.UserID + ".selectedSever", GameConfig.loginServerInfo.Id);
        }
        else
        {
            if (response.state == 1) // 该玩家已经在线上
            {
                // nowSid is the server where the role is already online. If ServerList holds it,
                // the prompt shows that server's name; otherwise it falls back to the raw id.
                var serverId = response.nowSid;
                var list = DataPool.Instance.ServerList ?? new List<protocol.v2.ServerInfo>();
                var info = list.Find(s => s.serverId == serverId);
                MessageBox.Prompt(string.Format(L10N.Localize("角色已在线路{0}中登录！"), info != null ? info.serverName : response.nowSid), 3f);

                return;
            }
            else if (response.state == 2)
            {
                return;
            }
            else if (response.state == 3)
            {
                MessageBox.Prompt(L10N.Localize("该线路拥挤"), 3f);
                return;
            }
            else if (response.state == 1000)
            {
                MessageBox.Prompt(L10N.Localize("暂未开服，敬请期待"), 5f);
                return;
            }
        }

        if (worldLoginEvent != null)
        {
            worldLoginEvent(response);
        }
        if (response.state != 0)
        {
            //隐藏总界面
            LoadingUIManager.closeLoading(true);
        }
    }
    /// <summary>
    /// Sends the caller's fully built request. The answer goes to OnCreateRoleResponse, which only
    /// relays it to createRoleEvent.
    /// </summary>
    public static void RequestCreateRole(CreateRoleRequest request)
    {
        networkLayer.Send(CommandID.CREATE_ROLE_REQUEST, request, (int)CommandID.CREATE_ROLE_ANSWER);
    }

    public static event Action<CreateRoleAnswer> createRoleEvent;
    static void OnCreateRoleResponse(CreateRoleAnswer response)
    {
        if (createRoleEvent != null)
        {
            createRoleEvent(response);
        }
    }

    /// <summary>
    /// Both time anchors are set to the same UtcNow, so until SyncServerTime runs the server time
    /// and the local time count as equal, with no offset.
    /// </summary>
    public static void RequestEnterWorld()
    {
        DataPool.Instance.loginLocalTime = System.DateTime.UtcNow;
        DataPool.Instance.loginServerTime = System.DateTime.UtcNow;

        networkLayer.Send(CommandID.ENTER_WORLD_REQUEST, -1);
    }

    public static event Action<EnterWorldAnswer> enterWorldEvent;
    /// <summary>
    /// While the server queue is full (isWaiting), it only hides the indicator and shows the queue
    /// panel with waitingIndex, for example 42 players ahead. Otherwise it closes loading and
    /// removes the panel. On an empty failureReason it loads player data and picks the game mode.
    /// On a non-empty failureReason it shows or routes the reason.
    /// </summary>
    public static void OnEnterWorldResponse(EnterWorldAnswer response)
    {
        LoadingIndicator.Hide(true);

        if (response.isWaiting)
        {
            // Unity's overloaded equality treats a destroyed object as null. After the panel is
            // destroyed in an earlier session, this check creates a new one.
            if (waitingPanel == null)
            {
                waitingPanel = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("prefabs/WaitingPanel"));
            }

            if (waitingPanel)
            {
                waitingPanel.transform.Find("Message/Text").SetText(string.Format(L10N.Localize("当前服务器爆满，请耐心等待排队，前面还有<color=#c284e9>{0}</color>位玩家"), response.waitingIndex));
            }
        }
        else
        {

            LoadingUIManager.closeLoading(true);

            //关闭等待界面 进入游戏
            if (waitingPanel)
            {
                UnityEngine.Object.Destroy(waitingPanel);
            }

            CALVADOR.Debugger.Log("CmdEnterWorldAnswer.execue()");
            if (string.IsNullOrEmpty(response.failureReason))
            {
                // For the platform named in the check, and only when a QQLoginOpenId is stored, it
                // saves that platform's app id and token to PlayerPrefs and writes them to disk at
                // once.
                if (PlatformManager.PlatformName == "QQ" && !string.IsNullOrEmpty(DataPool.Instance.QQLoginOpenId))
                {
                    // 保存上一次登陆的QQ的accessToken
                    UnityEngine.PlayerPrefs.SetString("QQAppId", QQPlatform.mAppId);
                    UnityEngine.PlayerPrefs.SetString("QQToken", QQPlatform.mToken);
                    UnityEngine.PlayerPrefs.Save();
                }
                RequestHeartBeat(); //第一次进入游戏 请求服务器时间戳
                // InitData runs before localPlayer is assigned. Every later step reads localPlayer
                // (uid, curRoomId), so the assignment has to stay between them.
                DataPool.Instance.InitData();
                DataPool.Instance.localPlayer = response.player;
                BuglyAgent.SetUserId(DataPool.Instance.localPlayer.uid.ToString());
                // A positive curRoomId means the player was still in a room. Lua is told
                // "enter_world" first, and the reconnect further down moves the client back into
                // that room.
                if (DataPool.Instance.localPlayer.curRoomId > 0)
                {
                    BridgeFrame.MidBridge.SendCmdToLua("enter_world");
                }
                //请求玩家道具
                GameBackend.OnPackageRequest();
                GameBackend.OnItemUseInfRequest();
                RequestShopCount();//请求商城信息
                // The server returns client settings as a JSON string. The parse result replaces
                // the empty object that RequestLoginWorld set.
                DataPool.Instance.clientSetting = JSON.Parse(response.clientSetting);
                DataPool.Instance.myPhotos = PhotoAlbumManager.GetSelfGallery();
                // Must run before RequestGetFriends: it empties the friend lists so they stay
                // empty until the friend answer replaces them.
                CleanLocalCacheData();
                RequestGetFriends();
                // A reconnect into a running room switches to WorldMode and asks to enter the room
                // by id. Otherwise the lobby mode starts.
                if (DataPool.Instance.localPlayer.curRoomId > 0)
                {
                    GameMode.ChangeGameMode<WorldMode>(); //重连，开始玩游戏
                    BridgeFrame.MidBridge.TryEnterRoom(DataPool.Instance.localPlayer.curRoomId);
                }
                else
                {
                    GameMode.ChangeGameMode<LobbyMode>(); //进入游戏
                }
                GiveGiftUImodel.Instance.UpLoadGameObj();
                if (enterWorldEvent != null)
                {
                    enterWorldEvent(response);
                }
            }
            else
            {
                // A reason that contains "举报" (report) opens the complaint flow with the banned
                // player and stops there. Any other reason is shown as a prompt and, outside
                // LogonMode, is passed to the network error callback.
                UnityEngine.Debug.LogError(response.failureReason);
                if (response.failureReason.Contains("举报"))
                {
                    ComplainData.Instance.Complain(response.failureReason, response.bannedPlayer);
                    return;
                }
                else
                {
                    MessageBox.Prompt(response.failureReason, 3f);
                    MessageBox.Prompt(response.failureReason, 3f);
                }
                if (!(GameMode.currentMode is LogonMode))
                {
                    if (NetworkLayer.Instance.networkErrorCallback != null)
                        NetworkLayer.Instance.networkErrorCallback(response.failureReason);
                }
            }
        }
    }

    // 切换账号后需要重置的缓存
    static void CleanLocalCacheData()
    {
        DataPool.Instance.team = null;
        DataPool.Instance.friendList = new List<FriendData>();
        DataPool.Instance.applyFriendList = new List<FriendData>();
    }

    public static Action<RoomMasterKillPlayerAnswer> roomMasterKillPlayerAnswer;
    /// <summary>
    /// Only state 0 (kick done) shows the success prompt and raises roomMasterKillPlayerAnswer.
    /// States 1 to 3 show room-missing, not-owner or cannot-kick-self. Any other state does
    /// nothing.
    /// </summary>
    static void OnKickPlayerAnswer(RoomMasterKillPlayerAnswer response)
    {
        switch (response.state)
        {
            case 0:
                MessageBox.Prompt(L10N.Localize("玩家已被踢出！"), 3f);
                if (roomMasterKillPlayerAnswer != null)
                {
                    roomMasterKillPlayerAnswer(response);
                }
                break;
            case 1:
                MessageBox.Prompt(L10N.Localize("房间不存在！"), 3f);
                break;
            case 2:
                MessageBox.Prompt(L10N.Localize("你不是房主！"), 3f);
                break;
            case 3:
                MessageBox.Prompt(L10N.Localize("不能踢自己！"), 3f);
                break;
        }
    }

    /// <summary>
    /// H5Data takes in the banner data first. Only then do listeners get the fixed tag
    /// "OnBannerInfosNotify", so they can read the updated data.
    /// </summary>
    public static void OnBannerInfosNotify(BannerInfosNotify _notify)
    {
        H5Data.Instance.OnBannerInfosNotify(_notify);
        if (BannerInfos != null)
        {
            BannerInfos("OnBannerInfosNotify");
        }
    }


    public static Action<string> BannerInfos;

    /// <summary>
    /// Shows the diamond reward panel with gotDiamond. The same amount then goes to BagDataManager
    /// for its first-purchase and statistics handling.
    /// </summary>
    static void OnPayNotify(PayNotify response)
    {
        WuPinHuoDe.ShowUI("钻石", response.gotDiamond);
        BagDataManager.Instance.UmengAndFirstBuyJewel(response.gotDiamond);
    }

    public static Action<ModifyAttribAnswer> roomModifyAttribAnswer;
    /// <summary>
    /// Before the world is entered, localPlayer is null and the whole message is dropped, including
    /// the room listeners' copy. After that, the local player's fields change only when uid
    /// matches, but roomModifyAttribAnswer receives every player's change.
    /// </summary>
    static void OnModifyAttribAnswer(ModifyAttribAnswer response)
    {
        if (DataPool.Instance.localPlayer == null)
        {
            return;
        }

        if (response.uid == DataPool.Instance.localPlayer.uid) //只修改当前玩家
        {
            ModifyLocalPlayerAttrib(response.type, (long)response.data);
        }

        if (roomModifyAttribAnswer != null)
        {
            roomModifyAttribAnswer(response);
        }
    }
    public static MyAction atriChange;
    public static event Action<int> localPlayerPaysumEvent;
    /// <summary>
    /// Each value arrives as a long and is narrowed with a plain cast. In C#'s default unchecked
    /// context, a value outside int range wraps instead of throwing. Only MONEY raises atriChange.
    /// Attribute types not listed leave the player unchanged.
    /// </summary>
    static void ModifyLocalPlayerAttrib(AttribType type, long data)
    {
        //不知道为什么，虽然服务器返回的是个int，但是给的数据一直是long
        switch (type)
        {
            case AttribType.EXP:
                DataPool.Instance.localPlayer.exp = (int)data;
                break;
            case AttribType.LEVEL:
                DataPool.Instance.localPlayer.level = (int)data;
                break;
            case AttribType.MONEY:
                DataPool.Instance.localPlayer.money = (int)data;
                if (atriChange != null)
                {
                    atriChange();
                }
                break;
            case AttribType.CIVILIANFAILTIMES:
                DataPool.Instance.localPlayer.civilianFailTimes = (int)data;
                break;
            case AttribType.CIVILIANWINTIMES:
                DataPool.Instance.localPlayer.civilianWinTimes = (int)data;
                break;
            case AttribType.HUNTERFAILTIMES:
                DataPool.Instance.localPlayer.hunterFailTimes = (int)data;
                break;
            case AttribType.HUNTERWINTIMES:
                DataPool.Instance.localPlayer.hunterWinTimes = (int)data;
                break;
            case AttribType.IDIOTFAILTIMES:
                DataPool.Instance.localPlayer.idiotFailTimes = (int)data;
                break;
            case AttribType.IDIOTWINTIMES:
                DataPool.Instance.localPlayer.idiotWinTimes = (int)data;
                break;
            case AttribType.SEERFAILTIMES:
                DataPool.Instance.localPlayer.seerFailTimes = (int)data;
                break;
            case AttribType.SEERWINTIMES:
                DataPool.Instance.localPlayer.seerWinTimes = (int)data;
                break;
            case AttribType.SORCERESSFAILTIMES:
                DataPool.Instance.localPlayer.sorceressFailTimes = (int)data;
                break;
            case AttribType.SORCERESSWINTIMES:
                DataPool.Instance.localPlayer.sorceressWinTimes = (int)data;
                break;
            case AttribType.TOTALTIMES:
                DataPool.Instance.localPlayer.totalTimes = (int)data;
                break;
            case AttribType.TOTALWINTIMES:
                DataPool.Instance.localPlayer.totalWinTimes = (int)data;
                break;
            case AttribType.WEREWOLFFAILTIMES:
                DataPool.Instance.localPlayer.wereWolfFailTimes = (int)data;
                break;
            case AttribType.WEREWOLFWINTIMES:
                DataPool.Instance.localPlayer.wereWolfWinTimes = (int)data;
                break;
            default:
                break;
        }

    }

    /// <summary>
    /// Room and game-flow hooks. Each one is raised by the matching handler below, which only
    /// checks for subscribers and passes the message on; only OnEnterRoomAnswer and OnEndGameNotify
    /// do anything else.
    /// </summary>
    public static Action<EnterRoomAnswer> enterRoomAnswerEvent;
    public static Action<EnterRoomNotify> enterRoomNotifyEvent;
    public static Action<ExitRoomNotify> exitRoomNotifyEvent;
    public static Action<CreateRoomAnswer> createRoomAnswerEvent;
    public static Action<ChangeReadyNotify> changeReadyNotifyEvent;
    public static Action<EndGameNotify> endGameNotifyEvent;
    public static Action<ReadyFinishNotify> readyFinishNotifyEvent;
    public static Action<EndReadyFinishNotify> endReadyFinishNotifyEvent;
    public static Action<BeginGameNotify> beginGameNotifyEvent;
    public static Action<ExecGameNotify> execGameNotifyEvent;
    public static Action<PlayerSpeakNotify> playerSpeakNotifyEvent;
    public static Action<PlayerEndSpeakNotify> playerEndSpeakNotifyEvent;
    public static Action<PlayerExecAnswer> playerExecAnswerEvent;
    public static Action<PlayerExecNotify> playerExecNotifyEvent;
    public static Action<VoteNotify> VoteNotifyEvent;
    public static Action<JobDataNotify> JobDataNotifyEvent;
    public static Action<StandNotify> StandNotifyEvent;
    public static Action<ExiledPKNotify> ExiledPKNotifyEvent;
    public static Action<ChangeProcessTimeNofify> changeProcessTimeNofifyEvent;

    /// <summary>
    /// needPwd goes into the request's activity field and pwd carries the number; the defaults send
    /// neither a password flag nor a password.
    /// </summary>
    public static void RequestEnterRoom(int roomID, bool needPwd = false, int pwd = 0)
    {
        EnterRoomRequest request = new EnterRoomRequest();
        request.roomId = roomID;
        request.pwd = pwd;
        request.activity = needPwd;
        networkLayer.Send(CommandID.ENTER_ROOM_REQUEST, request);
    }

    /// <summary>
    /// The first two decimal digits of a room id name its server. For 12345 that is "12". If it
    /// matches GameServerInfo, the enter request is sent. If it is another server found in
    /// ServerList, that server becomes GameServerInfo and the world is logged out. A one-digit id
    /// such as 7 only hides the indicator. An unknown server shows "房间号不存在" (room number does not
    /// exist).
    /// </summary>
    public static void TryEnterRoom(int roomID)
    {
        string str = roomID.ToString();
        string serVerId = str.Length < 2 ? str : str.Substring(0, 2);
        if (serVerId.Length < 2)
        {
            LoadingIndicator.Hide(true);
            return;
        }
        if (serVerId == DataPool.Instance.GameServerInfo.serverId)
        {
            RequestEnterRoom(roomID);
        }
        else
        {
            var serverInfo = DataPool.Instance.ServerList == null ? null : DataPool.Instance.ServerList.Find(it => it.serverId == serVerId);
            if (serverInfo != null)
            {
                DataPool.Instance.GameServerInfo = serverInfo;
                RequestLogoutWorld();
                LoadingIndicator.Hide(true);
            }
            else
            {
                LoadingIndicator.Hide(true);
                MessageBox.Prompt(L10N.Localize("房间号不存在"), 3f);
            }
        }
    }

    static void OnEnterRoomAnswer(EnterRoomAnswer Answer)
    {
        // The match loading screen is closed for every answer, whatever its state.
        // enterRoomAnswerEvent is also raised in every case, after the mode switch or password
        // dialog below.
        LoadingUIManager.CloseMatchLoading();
        // Entered from outside the room (by number, the guide's skip, a reconnect): the room
        // opens. A password room (state 3) asks for the password, once.
        if (Answer.roomInfo != null && !(GameMode.currentMode is RoomMode))
        {
            BridgeFrame.MidBridge.ChangeGameMode_RoomMode();
        }
        else if (Answer.state == 3 && BridgeFrame.MidBridge.GetRoomPwdDlg() == null)
        {
            RoomPwdDlg.ShowRoomPwdDlg();
        }
        if (enterRoomAnswerEvent != null)
        {
            enterRoomAnswerEvent(Answer);
        }
    }

    static void OnEnterRoomNotify(EnterRoomNotify notify)
    {
        if (enterRoomNotifyEvent != null)
        {
            enterRoomNotifyEvent(notify);
        }
    }

    public static void RequestExitRoom()
    {
        ExitRoomRequest request = new ExitRoomRequest();
        // The third argument names EXIT_ROOM_ANSWER. The only exit handler registered above is the
        // ExitRoomNotify one, which relays to exitRoomNotifyEvent.
        networkLayer.Send(CommandID.EXIT_ROOM_REQUEST, request, (int)CommandID.EXIT_ROOM_ANSWER);
    }

    static void OnExitRoomNotify(ExitRoomNotify notify)
    {
        if (exitRoomNotifyEvent != null)
        {
            exitRoomNotifyEvent(notify);
        }
    }

    /// <summary>
    /// Queues the client command "ENTERROOM 0" in needClientMacros; teamId is fixed at 0 here.
    /// </summary>
    static void OnLastEnterRoomNotify()
    {
        int teamId = 0;
        DataPool.Instance.needClientMacros.Add("ENTERROOM " + teamId);
    }
    /// <summary>
    /// Sends the room type and password number as given. The reply is relayed through
    /// createRoomAnswerEvent.
    /// </summary>
    public static void CreateRoomRequest(CreateTeamType roomType, int pwd)
    {
        CreateRoomRequest request = new CreateRoomRequest();
        request.createTeamType = roomType;
        request.pwd = pwd;
        networkLayer.Send(CommandID.CREATE_ROOM_REQUEST, request);
    }
    static void OnCreateRoomAnswer(CreateRoomAnswer answer)
    {
        if (createRoomAnswerEvent != null)
        {
            createRoomAnswerEvent(answer);
        }
    }

    public static void ChangeReadyRequest(int readyState)
    {
        ChangeReadyRequest request = new ChangeReadyRequest();
        request.readyState = readyState;
        networkLayer.Send(CommandID.CHANGE_READY_REQUEST, request);
    }
    static void OnChangeReadyNotify(ChangeReadyNotify notify)
    {
        if (changeReadyNotifyEvent != null)
        {
            changeReadyNotifyEvent(notify);
        }
    }

    /// <summary>
    /// The end-of-game data is stored on MidBridge before listeners run, so code that reads it
    /// later can still get it.
    /// </summary>
    static void OnEndGameNotify(EndGameNotify notify)
    {
        BridgeFrame.MidBridge.dataEndGameNotify = notify;
        if (endGameNotifyEvent != null)
        {
            endGameNotifyEvent(notify);
        }
    }

    static void OnReadyFinishNotify(ReadyFinishNotify notify)
    {
        if (readyFinishNotifyEvent != null)
        {
            readyFinishNotifyEvent(notify);
        }
    }

    static void OnEndReadyFinishNotify(EndReadyFinishNotify notify)
    {
        if (endReadyFinishNotifyEvent != null)
        {
            endReadyFinishNotifyEvent(notify);
        }
    }
    static void OnBeginGameNotify(BeginGameNotify notify)
    {
        if (beginGameNotifyEvent != null)
        {
            beginGameNotifyEvent(notify);
        }

    }

    static void OnExecGameNotify(ExecGameNotify notify)
    {

        if (execGameNotifyEvent != null)
        {
            execGameNotifyEvent(notify);
        }

    }

    static void OnPlayerSpeakNotify(PlayerSpeakNotify notify)
    {
        if (playerSpeakNotifyEvent != null)
        {
            playerSpeakNotifyEvent(notify);
        }

    }

    public static void PlayerEndSpeakRequest()
    {
        PlayerEndSpeakRequest request = new PlayerEndSpeakRequest();
        networkLayer.Send(CommandID.PLAYER_END_SPEAK_REQUEST, request);
    }

    static void OnPlayerEndSpeakNotify(PlayerEndSpeakNotify notify)
    {
        if (playerEndSpeakNotifyEvent != null)
        {
            playerEndSpeakNotifyEvent(notify);
        }
    }

    /// <summary>
    /// The enum is sent as its int value. objs holds the target of the action. Results come back as
    /// PlayerExecAnswer to the sender and as PlayerExecNotify to the room.
    /// </summary>
    public static void PlayerExecRequest(PlayerExecType type, int objs)
    {
        Debug.Log("PlayerExecType:" + type);
        PlayerExecRequest request = new PlayerExecRequest();
        request.objs = objs;
        request.type = (int)type;
        networkLayer.Send(CommandID.PLAYER_EXEC_REQUEST, request);

    }
    static void OnPlayerExecAnswer(PlayerExecAnswer answer)
    {
        if (playerExecAnswerEvent != null)
        {
            playerExecAnswerEvent(answer);
        }
    }

    static void OnPlayerExecNotify(PlayerExecNotify notify)
    {
        if (playerExecNotifyEvent != null)
        {
            playerExecNotifyEvent(notify);
        }
    }

    static void OnVoteNotify(VoteNotify notify)
    {
        if (VoteNotifyEvent != null)
        {
            VoteNotifyEvent(notify);
        }
    }

    static void OnJobDataNotify(JobDataNotify notify)
    {
        if (JobDataNotifyEvent != null)
        {
            JobDataNotifyEvent(notify);
        }
    }
    static void OnStandNotify(StandNotify notify)
    {
        if (StandNotifyEvent != null)
        {
            StandNotifyEvent(notify);
        }
    }

    static void OnPKNotify(ExiledPKNotify notify)
    {
        if (ExiledPKNotifyEvent != null)
        {
            ExiledPKNotifyEvent(notify);
        }
    }

    static void OnChangeProcessTimeNofify(ChangeProcessTimeNofify notify)
    {
        if (changeProcessTimeNofifyEvent != null)
        {
            changeProcessTimeNofifyEvent(notify);
        }
    }
    public static void OnSystemTimeSyncNotify(SystemTimeNotify notify)
    {
        SyncServerTime(notify.now);
    }

    /// <summary>
    /// time is milliseconds since 1970-01-01, so 1000 becomes 00:00:01 of that day. The result is
    /// stored together with the local UtcNow at which it was received. The built DateTime has an
    /// unspecified Kind, while the local anchor is UTC.
    /// </summary>
    public static void SyncServerTime(long time)
    {
        DataPool.Instance.loginLocalTime = System.DateTime.UtcNow;
        DataPool.Instance.loginServerTime = new System.DateTime(1970, 1, 1, 0, 0, 0).AddMilliseconds(time);

    }

    /// <summary>
    /// raiseDisconnectEvent is set to false before the logout is sent. TryEnterRoom, TryJoinTeam
    /// and TryFllowPerson call this after they have already switched GameServerInfo.
    /// </summary>
    public static void RequestLogoutWorld()
    {
        networkLayer.raiseDisconnectEvent = false;
        WorldLogoutRequest request = new WorldLogoutRequest();
        networkLayer.Send(CommandID.WORLD_LOGOUT_REQUEST, request);
    }

    /// <summary>
    /// Sends the settings exactly as the caller serialized them. Nothing here updates
    /// DataPool.clientSetting.
    /// </summary>
    public static void RequestSaveClientSettings(string clientSettings)
    {
        ClientSettingSaveRequest request = new ClientSettingSaveRequest();
        request.clientSetting = clientSettings;
        networkLayer.Send(CommandID.CLIENT_SETTING_SAVE_REQUEST, request);

    }

    public static Action GetFriendsAction;
    public static Action<FriendData> FriendAddEvent;
    public static Action UpdateFriendListEvent;

    public static void RequestGetFriends()
    {
        GetFriendsRequest request = new GetFriendsRequest();
        networkLayer.Send(CommandID.GET_FRIENDS_REQUEST, request, (int)CommandID.GET_FRIENDS_ANSWER);
    }

    /// <summary>
    /// The answer's list object becomes DataPool.friendList and GetFriendsAction is raised. Then
    /// CacheSocialDatas is asked for every friend's uid, and finally once with -1. An empty list
    /// only triggers the -1 call.
    /// </summary>
    static void OnGetFriendsAnswer(GetFriendsAnswer answer)
    {
        DataPool.Instance.friendList = answer.friends;
        if (GetFriendsAction != null)
        {
            GetFriendsAction();
        }
        foreach (var friend in answer.friends)
        {
            CacheSocialDatas.Instance.GetData(friend.uid);
        }

        CacheSocialDatas.Instance.GetData(-1);
    }

    /// <summary>
    /// Does nothing for the local player's own uid. localPlayer must be set, or the comparison
    /// throws.
    /// </summary>
    public static void RequestAddFriend(int uid)
    {
        if (uid.Equals(DataPool.Instance.localPlayer.uid))
        {
            return;
        }
        AddFriendRequest request = new AddFriendRequest();
        request.uid = uid;
        networkLayer.Send(CommandID.ADD_FRIEND_REQUEST, request);
    }
    static void OnAddFriendAnswer(AddFriendAnswer addfriendAnswer)
    {
        switch (addfriendAnswer.state)
        {
            case 0:
                MessageBox.Prompt(L10N.Localize("请求添加好友发送成功"), 3f);
                break;
            case 1:
                MessageBox.Prompt(L10N.Localize("请求添加好友发送失败"), 3f);
                break;
        }

    }

    /// <summary>
    /// The yes/no choice in the dialog goes straight to RequestHandleAddFriend for the requester's
    /// uid.
    /// </summary>
    static void OnAddFriendNotify(AddFriendNotify addFriendNotify)
    {
        MessageBox.MsgBox(string.Format(L10N.Localize("{0}添加你为好友，是否同意？"), addFriendNotify.fdata.name), false, isAgreed => { RequestHandleAddFriend(addFriendNotify.fdata.uid, isAgreed); });

    }

    /// <summary>
    /// The server's ender code: 0 agrees, 1 refuses.
    /// </summary>
    public static void RequestHandleAddFriend(int uid, bool isAgree)
    {
        HandleAddFriendRequest request = new HandleAddFriendRequest();
        request.uid = uid;
        request.ender = isAgree ? 0 : 1;
        networkLayer.Send(CommandID.HANDLE_ADD_FRIEND_REQUEST, request);
    }

    /// <summary>
    /// On success, the new friend is added only if no entry with the same uid exists.
    /// UpdateFriendListEvent fires even when nothing was added. A failure only shows a prompt.
    /// </summary>
    static void OnHandleAddFriendAnswer(HandleAddFriendAnswer answer)
    {
        if (answer.state == 0)
        {
            MessageBox.Prompt(L10N.Localize("处理成功"), 3f);
            var isExist = DataPool.Instance.friendList.Find(friend => answer.fdata.uid == friend.uid) != null;
            if (!isExist)
                DataPool.Instance.friendList.Add(answer.fdata);

            if (UpdateFriendListEvent != null)
            {
                UpdateFriendListEvent();
            }
        }
        else
        {
            MessageBox.Prompt(L10N.Localize("处理失败"), 3f);
        }
    }

    static void OnHandleAddFriendNotify(HandleAddFriendNotify answer)
    {
        // ender 0: the player asked agreed (see RequestHandleAddFriend) and is kept as a friend.
        if (answer.ender == 0 && !DataPool.Instance.IsMyFriend(answer.fdata.uid))
        {
            DataPool.Instance.friendList.Add(answer.fdata);
            if (UpdateFriendListEvent != null)
            {
                UpdateFriendListEvent();
            }
        }
    }

    public static void RequestDeleteFriend(int uid)
    {
        DeleteFriendRequest request = new DeleteFriendRequest();
        request.uid = uid;
        networkLayer.Send(CommandID.DELETE_FRIEND_REQUEST, request);
    }

    /// <summary>
    /// A success whose uid is no longer in the list returns with no prompt and no update event.
    /// Otherwise the entry is removed, listeners refresh, and the success prompt appears.
    /// </summary>
    static void OnDeleteFriendAnswer(DeleteFriendAnswer sf)
    {
        Debug.Log("delete friend " + sf.uid);
        Debug.Log("zongshu:=" + DataPool.Instance.friendList.Count);
        if (sf.state == 0)
        {
            //防止重复删除?
            int index = DataPool.Instance.friendList.FindIndex(fr => fr.uid == sf.uid);
            if (index == -1)
            {
                return;
            }
            FriendData data = DataPool.Instance.friendList[index];
            if (DataPool.Instance.friendList.Contains(data))
            {
                DataPool.Instance.friendList.Remove(data);
            }

            if (UpdateFriendListEvent != null)
            {
                UpdateFriendListEvent();
            }
            //刷新
            MessageBox.Prompt(L10N.Localize("好友删除成功"), 3f);
        }
        else
        {
            MessageBox.Prompt(L10N.Localize("好友删除失败"), 3f);
        }
    }
    /// <summary>
    /// A delete push from the server removes the entry without raising UpdateFriendListEvent;
    /// screens learn about it on their next refresh.
    /// </summary>
    static void OnDeleteFriendNotify(DeleteFriendNotify obj)
    {
        var friend = DataPool.Instance.friendList.Find(it => it.uid == obj.uid);
        if (friend != null)
        {
            DataPool.Instance.friendList.Remove(friend);
        }
    }

    public static void RequestFindFriendByName(string name)
    {
        FindFriendByNameRequest request = new FindFriendByNameRequest();
        request.name = name;
        networkLayer.Send(CommandID.FIND_FRIEND_BY_NAME_REQUEST, request);
    }

    /// <summary>
    /// Hands the search results to findFrienByNameDataActoin. The results are not stored.
    /// </summary>
    public static void OnFindFriendByNameAnswer(FindFriendByNameAnswer answer)
    {
        if (findFrienByNameDataActoin != null)
        {
            findFrienByNameDataActoin(answer.friends);

        }
    }
    public static Action<List<FriendData>> findFrienByNameDataActoin;
    public static void RequestGetFriendDatax(int id)
    {
        GetFriendDataRequest request = new GetFriendDataRequest();
        request.id = id;
        networkLayer.Send(CommandID.GET_FRIEND_DATA_REQUEST, request);
    }
    /// <summary>
    /// Listeners and the social cache get the friend data first. After that, the gift list is
    /// sorted in place by ascending price from ConfigManager.ItemConfigNew, for example gifts
    /// priced 50, 10 and 30 end up as 10, 30, 50.
    /// </summary>
    public static void OnGetFriendDataAnswer(GetFriendDataAnswer answer)
    {
        Debug.Log("得到好友信息");
        if (GetFriendDataAnswerAction != null)
        {
            GetFriendDataAnswerAction(answer.fdata);
        }

        CacheSocialDatas.Instance.UpdateTianJiaUI(answer.fdata);

        answer.fdata.gift.Sort((a, b) => ConfigManager.ItemConfigNew[a.itemIds].price.CompareTo(ConfigManager.ItemConfigNew[b.itemIds].price));
    }
    public static Action<FriendInfoData> GetFriendDataAnswerAction;

    /// 跟随，逻辑服判断
    public static void TryFllowPerson(string serverId, int uid)
    {
        if (serverId != DataPool.Instance.GameServerInfo.serverId)
        {
            var serverInfo = DataPool.Instance.ServerList == null ? null : DataPool.Instance.ServerList.Find(it => it.serverId == serverId);
            if (serverInfo != null)
            {
                DataPool.Instance.GameServerInfo = serverInfo;
                DataPool.Instance.needClientMacros.Add("FOLLOWFRIEND " + uid);
                RequestLogoutWorld();
            }
        }
        else
        {
            RequestFollowFriend(uid);
        }
    }

    public static void RequestFollowFriend(int id)
    {
        FollowFriendRequest request = new FollowFriendRequest();
        request.uid = id;
        networkLayer.Send(CommandID.FOLLOW_FRIEND_REQUEST, request);

    }

    /// <summary>
    /// A non-zero state shows the follow-failed prompt. FollowFriendAnswerAction is raised for
    /// every answer.
    /// </summary>
    public static void OnFollowFriendAnswer(FollowFriendAnswer answer)
    {
        if (answer.state != 0)//跟随失败
        {
            MessageBox.Prompt(L10N.Localize("跟随失败"), 3f);
        }

        if (FollowFriendAnswerAction != null)
        {
            FollowFriendAnswerAction(answer);
        }
    }
    public static Action<FollowFriendAnswer> FollowFriendAnswerAction;

    public static void RequestGetApplyFriends()
    {
        GetApplyFriendsRequest request = new GetApplyFriendsRequest();
        networkLayer.Send(CommandID.GET_APPLY_FRIENDS_REQUEST, request);
    }
    /// <summary>
    /// The pending friend requests replace DataPool.applyFriendList, and the same list is passed to
    /// listeners.
    /// </summary>
    static void OnGetApplyFriendAnswer(GetApplyFriendsAnswer answer)
    {
        DataPool.Instance.applyFriendList = answer.friends;
        if (GetApplyFriendsAction != null)
        {
            GetApplyFriendsAction(answer.friends);
        }
    }
    public static Action<List<FriendData>> GetApplyFriendsAction;
    /// <summary>
    /// Only players in the friend list are updated. nowSid is written to the cached entry, and the
    /// entry itself is passed to the listener.
    /// </summary>
    static void OnPlayerOnlineChangeNotify(PlayerOnlineChangeNotify obj)
    {
        var friend = DataPool.Instance.friendList.Find(it => it.uid == obj.uid);
        if (friend != null)
        {
            friend.nowSid = obj.nowSid;
            if (PlayerOnlineChangeNotifyAction != null)
            {
                PlayerOnlineChangeNotifyAction(friend);
            }
        }
    }
    public static Action<FriendData> PlayerOnlineChangeNotifyAction;

    //////////////////////////////////////////***************************更换头像***********************/////////////////

    public static void RequestChangeHeadUrl(string head)
    {

        changeHeadUrlRequest request = new changeHeadUrlRequest();
        request.head = head;
        networkLayer.Send(CommandID.CHANGE_HEAD_URL_REQUEST, request);

    }
    /// <summary>
    /// On state 0 with a loaded player, portrait is set to the cached head path. ChangeHeadAction
    /// is raised on failure as well.
    /// </summary>
    static void OnChangeHeadUrlAnswer(changeHeadUrlAnswer obj)
    {
        if (obj.state == 0 && DataPool.Instance.localPlayer != null)
        {
            DataPool.Instance.localPlayer.portrait = DataPool.Instance.HeadCachPath;
        }
        if (ChangeHeadAction != null)
        {
            ChangeHeadAction(obj);
        }
    }

    public static Action<changeHeadUrlAnswer> ChangeHeadAction;


    ////////////////////////////////////////***************************商城***********************

    public static void RequestShopCount()
    {
        PayTimesRequest requst = new PayTimesRequest();
        networkLayer.Send(CommandID.PAY_TIMES_REQUEST, requst);
    }
    public static void OnShopAnswer(PayTimesAnswer answer)
    {
        BagDataManager.Instance.FirstBuyJewel(answer);
    }
    public static Action<List<PayTimesAnswerItem>> PayTimeAnswer;

    //////////////////////////////////////////////////////**************创建队伍**************//////////////////

    public static void RequestCreateTeam(CreateTeamType type, int pwd)
    {
        CreateTeamRequest request = new CreateTeamRequest();
        request.teamType = type;
        request.pwd = pwd == 0 ? false : true;
        networkLayer.Send(CommandID.CREATE_TEAM_REQUEST, request);
    }

    /// <summary>
    /// A new Team replaces any existing one. Its type is written on both sides of
    /// CreateTeam(teamId), so the type still holds after CreateTeam runs.
    /// </summary>
    static void OnCreateTeamAnswer(CreateTeamAnswer answer)
    {
        DataPool.Instance.team = new Team();
        DataPool.Instance.team.createTeamType = answer.teamType;
        DataPool.Instance.team.CreateTeam(answer.teamId);
        DataPool.Instance.team.createTeamType = answer.teamType;
        if (createTeamAnswerAction != null)
        {
            createTeamAnswerAction(answer);
        }
    }

    public static Action<CreateTeamAnswer> createTeamAnswerAction;
    ////////////////////////////////////////////邀请进入房间/////////////////////

    public static void RequestInviteJoinTeam(int uid)
    {
        InviteJoinTeamRequest request = new InviteJoinTeamRequest();
        request.uid = uid;
        networkLayer.Send(CommandID.INVITE_JOIN_TEAM_REQUEST, request);
    }

    /// <summary>
    /// The dialog's answer sends 0 (accept) or 1 (refuse) for the team. InviteJoinTeamNotifyAciton
    /// is raised right away, before the player has answered.
    /// </summary>
    static void OnInviteJoinTeamNotify(InviteJoinTeamNotify obj)
    {
        MessageBox.MsgBox(string.Format(L10N.Localize("{0}邀请你进入房间，是否进入？"), obj.player.name), false, isOk =>
        {
            if (isOk)
            {
                HandleInviteJoinTeamRequest(0, obj.teamId);
            }
            else
            {
                HandleInviteJoinTeamRequest(1, obj.teamId);
            }
        });
        if (InviteJoinTeamNotifyAciton != null)
        {
            InviteJoinTeamNotifyAciton(obj);
        }
    }
    /// <summary>
    /// The reply to the inviter is sent first. Only on 0 (accept) does the client then try to join,
    /// which can mean switching servers.
    /// </summary>
    public static void HandleInviteJoinTeamRequest(int ender, int teamId)
    {
        //0同意
        //1拒绝
        Debug.Log("是否同意邀请");
        var handleInviteJoinTeamRequest = new HandleInviteJoinTeamRequest();
        handleInviteJoinTeamRequest.ender = ender;
        handleInviteJoinTeamRequest.teamId = teamId;
        handleInviteJoinTeamRequest.iUid = DataPool.Instance.localPlayer.uid;
        networkLayer.Send(CommandID.HANDLE_INVITE_JOIN_TEAM_REQUEST, handleInviteJoinTeamRequest);
        if (ender == 0)
        {
            TryJoinTeam(teamId);
        }
    }

    /// <summary>
    /// Works like TryEnterRoom but adds needPwd, pwd and a tip switch. A cross-server join queues
    /// "JOINTEAM teamId" in needClientMacros before logging out, so the join can be replayed after
    /// the server change. A one-digit id, for example 5, returns silently. A missing list or
    /// unknown server shows the "room number does not exist" prompt only when isShowTip is true.
    /// </summary>
    public static void TryJoinTeam(int teamId, bool needPwd = false, int pwd = 0, bool isShowTip = true)
    {
        var str = teamId.ToString();
        var serVerId = str.Length < 2 ? str : str.Substring(0, 2);
        if (serVerId.Length < 2)
        {
            return;
        }
        if (serVerId == DataPool.Instance.GameServerInfo.serverId)
        {
            RequestEnterRoom(teamId, needPwd, pwd);
        }
        else
        {
            if (DataPool.Instance.ServerList == null)
            {
                if (isShowTip)
                {
                    MessageBox.Prompt(L10N.Localize("房间号不存在"), 3f);
                }
                return;
            }
            var serverInfo = DataPool.Instance.ServerList.Find(it => it.serverId == serVerId);
            if (serverInfo != null)
            {
                DataPool.Instance.GameServerInfo = serverInfo;
                DataPool.Instance.needClientMacros.Add("JOINTEAM " + teamId);
                RequestLogoutWorld();
            }
            else
            {
                if (isShowTip)
                {
                    MessageBox.Prompt(L10N.Localize("房间号不存在"), 3f);
                }
            }

        }
    }

    /// <summary>
    /// The accept or refuse prompt appears only when the answering player is in the local friend
    /// list. HandleInviteJoinTeamNotifyAction is raised either way.
    /// </summary>
    static void OnHandleInviteJoinTeamNotify(HandleInviteJoinTeamNotify obj)
    {
        var player = DataPool.Instance.friendList.Find(it => it.uid == obj.handleUid);
        if (obj.ender == 0)
        {
            if (player != null)
            {
                MessageBox.Prompt(string.Format(L10N.Localize("{0}同意加入队伍"), player.name), 3f);
            }
        }
        else
        {
            if (player != null)
            {
                MessageBox.Prompt(string.Format(L10N.Localize("{0}拒绝加入队伍"), player.name), 3f);
            }
        }

        if (HandleInviteJoinTeamNotifyAction != null)
        {
            HandleInviteJoinTeamNotifyAction(obj);
        }
    }
    public static Action<InviteJoinTeamNotify> InviteJoinTeamNotifyAciton;
    public static Action<HandleInviteJoinTeamNotify> HandleInviteJoinTeamNotifyAction;

    //////////////////////////////////////////////////////**************兑换**************//////////////////
    //输入兑换码
    public static void RequestCDKey(string _cdKey)
    {
        ExchangeRequest request = new ExchangeRequest();
        request.code = _cdKey;
        networkLayer.Send(CommandID.EXCHANGE_REQUEST, request, (int)CommandID.EXCHANGE_ANSWER);
    }

    //通知兑换码状态
    public static void OnCDKeyAnswer(ExchangeAnswer _answer)
    {
        switch (_answer.errorCode)
        {
            case ExchangeErrorCode.error_ok:
                WuPinHuoDe.ShowUI("钻石", _answer.gold);
                break;
            case ExchangeErrorCode.error_lose_efficacy:
                GameError.OnGameError(null, L10N.Localize("兑换码已失效！"));
                break;
            case ExchangeErrorCode.error_used:
                GameError.OnGameError(null, L10N.Localize("兑换码已被使用！"));
                break;
            case ExchangeErrorCode.error_not_find:
                GameError.OnGameError(null, L10N.Localize("无效的兑换码！"));
                break;
            case ExchangeErrorCode.error_same_batch_used:
                GameError.OnGameError(null, L10N.Localize("已使用过相同批次的！"));
                break;
        }
    }

    //////////////////////////////////////////////////////***************************申诉***********************/////////////////

    //输入申诉原因
    public static void OnComPlainCauseRequest(string _request)
    {
        AppealRequest request = new AppealRequest();
        request.appealReason = _request;
        networkLayer.Send(CommandID.APPEAL_REQUEST, request);
    }

    //通知申诉
    public static Action OnComPlainCause;
    private static void OnComPlainCauseAnswer(AppealAnswer _Answer)
    {
        MessageBox.Prompt(_Answer.appealStatus, 3f);
        if (OnComPlainCause != null)
        {
            OnComPlainCause();
        }
    }
    //////////////////////////////////////////////////////**************每日签到**************//////////////////
    //每日签到接口
    public static void RequestQianDao()
    {
        CheckInRequest request = new CheckInRequest();
        networkLayer.Send(CommandID.CHECK_IN_REQUEST, request, (int)CommandID.CHECK_IN_ANSWER);
    }

    //通知签到信息
    public static Action<CheckInAnswer> QianDao;
    public static void OnQianDaoAnswer(CheckInAnswer _answer)
    {
        if (QianDao != null)
        {
            QianDao(_answer);
        }
    }

    //当前签到信息
    public static void RequestQianDaoXinXi()
    {
        CurrCheckInInfoRequest request = new CurrCheckInInfoRequest();
        networkLayer.Send(CommandID.CURR_CHECK_IN_INFO_REQUEST, request);
    }

    //操作当前签到状态
    public static void OnQianDaoXinXiAnswer(CurrCheckInInfoAnswer _answer)
    {
        SignInData.Instance.CheckConfigAnswer(_answer);
        if (!_answer.gotReward && DataPool.Instance.localPlayer.curRoomId <= 0)
        {
            QianDaoUI.ShowUI();
        }
        else if (!DataPool.Instance.isIosCheck)
        {
            GameBackend.LotteryUI_Request(false); // 正常登录后
        }

    }

    //////////////////////////////////////////////////////**************聊天**************//////////////////

    public static Action<string> AddMessageRoom;
    //收到消息
    public static void OnAddMessageRoom(AddRoomMessageNotify _Notify)
    {
        if (AddMessageRoom != null)
        {
            AddMessageRoom(_Notify.message);
        }
    }

    //////////////////////////////////////////////////////**************赠送礼物**************//////////////////

    ///登陆后先拿礼物配置
    public static void OnGiftInfoRequest()
    {
        GiftInfoRequest _request = new GiftInfoRequest();
        _request.playerId = DataPool.Instance.LocalUID;
        networkLayer.Send(CommandID.GIFT_INFO_REQUEST, _request);
    }

    //////////////////////////////////////////////////////***************************举报***********************/////////////////
    public static void OnInformFriendRequest(int _uid, int _reasonID, string _reason)
    {
        InformFriendRequest _request = new InformFriendRequest();
        _request.playerID = _uid;
        _request.whistleblowerID = DataPool.Instance.LocalUID;
        _request.reasonInform = (InformReason)_reasonID;
        _request.otherReason = _reason;
        networkLayer.Send(CommandID.INFORM_FRIEND_REQUEST, _request, (int)CommandID.INFORM_FRIEND_ANSWER);
    }

    //提交举报成功
    static void OnInformFriendAnswer(InformFriendAnswer _answer)
    {
        if (_answer.state == (int)InformState.SUCCESS)
        {
            InformFriendUI.InformSucceed();
        }
    }

    //////////////////////////////////////////////////////**************购买道具**************//////////////////
    //购买一种道具
    public static void OnBuyItemsRequest(int _id, int _num)
    {
        BuyItemsRequest _request = new BuyItemsRequest();
        _request.item_id = _id;
        _request.item_num = _num;
        networkLayer.Send(CommandID.BUY_ITEMS_REQUEST, _request, (int)CommandID.BUY_ITEMS_ANSWER);
    }
    //通知是否购买成功
    public static MyAction BuyShopUpdateUI;
    /// <summary>
    /// Success shows a prompt and raises BuyShopUpdateUI. Too few diamonds shows a prompt and opens
    /// the jewel shop through BuyDiamondUI.instance, which must exist. A missing item or invalid
    /// quantity only shows a prompt.
    /// </summary>
    public static void OnBuyItemsAnswer(BuyItemsAnswer _answer)
    {
        switch (_answer.errorBuyItems)
        {
            case BuyItemsError.error_ok:
                MessageBox.Prompt(L10N.Localize("购买成功"), 3f);
                if (BuyShopUpdateUI != null)
                {
                    BuyShopUpdateUI();
                }
                break;
            case BuyItemsError.error_not_find:
                MessageBox.Prompt(L10N.Localize("道具不存在"), 3f);
                break;
            case BuyItemsError.error_short_of_price:
                MessageBox.Prompt(L10N.Localize("钻石不足"), 3f);
                BuyDiamondUI.instance.OnJewelBtn();
                break;
            case BuyItemsError.error_num_invalid:
                MessageBox.Prompt(L10N.Localize("购买数量无效"), 3f);
                break;
        }
    }

    //////////////////////////////////////////////////////**************角色服装和背包物品**************//////////////////

    //使用背包道具
    public static void OnUsePackageItemRequest(int _id, int _num, string str = "")
    {
        UsePackageItemRequest _request = new UsePackageItemRequest();
        _request.id = _id;
        _request.num = _num;
        _request.extInfo = str;
        networkLayer.Send(CommandID.USE_PACKAGE_ITEM_REQUEST, _request);

    }
    //通知背包物品使用是否成功
    static void OnUsePackageItemAnswer(UsePackageItemAnswer _answer)
    {
        if (_answer.state == (int)UsePackageItem.SUCCESS)
        {
            MessageBox.Prompt(L10N.Localize("使用成功"), 3f);
            if (_answer.itemId == (int)ENUM_PropID.HighRename)
            {
                DataPool.Instance.localPlayer.name = _answer.extInfo;
                UIManger.Instance.mainUI.SetName();

            }
            if (BagDataManager.isBagUI)
            {
                BuyDiamondUI.instance.RetsetData();

            }
        }
    }

    //通知背包物品变化
    static void OnPackageChangeNotify(PackageChangeNotify _notify)
    {

        // Only the daily reason (items used up) touches the bag and feeds statistics; the protocol
        // has no delete reason. Other reasons are ignored here.
        switch (_notify.changeReason)
        {
            case PackageChangeReason.DAILY:

                BagDataManager.Instance.UpdateBag(_notify);
                BagDataManager.Instance.UmengPropStatistics(_notify);
                break;
        }
    }

    ////游戏道具有使用时效性的使用查询
    public static void OnItemUseInfRequest()
    {
        ItemUseInfRequest _request = new ItemUseInfRequest();

        networkLayer.Send(CommandID.ITEMUSEINF_REQUEST, _request, (int)CommandID.ITEMUSEINF_ANSWER);
    }

    //游戏道具时效再次获得刷新推送状态
    static void OnItemUseInfAnswer(ItemUseInfAnswer _abswer)
    {
        BagDataManager.Instance.UsePropStateData(_abswer);
    }

    ////////////////////////////////////////////背包///***********************************
    public static void OnPackageRequest()
    {
        PackageRequest _request = new PackageRequest();
        networkLayer.Send(CommandID.PACKAGE_REQUEST, _request, (int)CommandID.PACKAGE_ANSWER);

    }

    /// <summary>
    /// The old bag data is cleared before InitBagData, so the answer replaces the bag instead of
    /// adding to it.
    /// </summary>
    static void OnPackageAnswer(PackageAnswer _answer)
    {
        BagDataManager.Instance.mBagData.Clear();
        BagDataManager.Instance.InitBagData(_answer);
    }

    ///游戏协议--游戏里通知跑马灯
    public static void OnPaoMaDeng(HorseRaceLampNotify _answer)
    {
        PaoMaDengUI.ShowUI(_answer);

    }

    ///游戏公告
    public static void OnGongGaoRequest()
    {
    }

    /// <summary>
    /// Keeps only the latest announcement answer in DataPool.Notice.
    /// </summary>
    public static void OnGongGaoAnswer(AnnouncementAnswer _abswer)
    {
        DataPool.Instance.Notice = _abswer;
    }

    //设置密码修改

    public static Action<RoomPwdSettingNotify> RoomPwdSettingNotifyEvent;

    //Request
    public static void RoomPwdSettingRequest(int pwd, bool effect)
    {
        RoomPwdSettingRequest request = new RoomPwdSettingRequest();
        request.pwd = pwd;
        request.roomEffect = effect;
        networkLayer.Send(CommandID.ROOM_PWD_SETTING_REQUEST, request, (int)CommandID.ROOM_PWD_SETTING_NOTIFY);
    }

    //response
    public static void OnRoomPwdSettingNotify(RoomPwdSettingNotify notify)
    {
        if (RoomPwdSettingNotifyEvent != null)
        {
            RoomPwdSettingNotifyEvent(notify);
        }
    }

    public static Action<StartGameCdNotify> ReadyGameCDNotifyEvent;


    ///////////////**********************************加入队伍*******************************///////////////

    public static void RequestJoinTeam(int teamId)
    {

        JoinTeamRequest request = new JoinTeamRequest();
        request.teamId = teamId;
        networkLayer.Send(CommandID.JOIN_TEAM_REQUEST, request);
    }
    ///初始抢神分

    public static void OnInitRobJobNotify(InitRobJobNotify _answer)
    {
        QiangShenFenUI.ShowUI(_answer);
    }

    ///倒计时

    public static void OnReadyGameCDNotify(StartGameCdNotify _notify)
    {
        if (ReadyGameCDNotifyEvent != null)
        {
            ReadyGameCDNotifyEvent(_notify);
        }
    }

    ///抢神分协议

    public static void OnRobJobNotify(RobJobNotify _answer)// 自己
    {
        QiangShenFenUI.JobNotify(_answer);
    }

    /// <summary>
    /// _id becomes packId, _mobile goes to telNo and _QQ is sent in the request's address field.
    /// </summary>
    public static void OnApplyGetItemRequest(int _id, string _name, string _mobile, string _QQ)
    {
        ApplyGetItemRequest _request = new ApplyGetItemRequest();
        _request.packId = _id;
        _request.name = _name;
        _request.telNo = _mobile;
        _request.address = _QQ;
        networkLayer.Send(CommandID.APPLY_GET_ITEM_REQUEST, _request);
    }

    /// <summary>
    /// Each known result shows its own prompt, except Parameter, which shows nothing. Unlisted
    /// codes are ignored as well.
    /// </summary>
    static void OnApplyGetItemAnswer(ApplyGetItemAnswer obj)
    {
        switch (obj.error)
        {
            case ApplyGetItemError.ApplyGetItemError_Success:
                MessageBox.Prompt(L10N.Localize("使用成功"), 3f);
                break;
            case ApplyGetItemError.ApplyGetItemError_Failed:
                MessageBox.Prompt(L10N.Localize("没有该道具"), 3f);
                break;
            case ApplyGetItemError.ApplyGetItemError_Standout:
                MessageBox.Prompt(L10N.Localize("已经提交申请"), 3f);
                break;
            case ApplyGetItemError.ApplyGetItemError_Daily:
                MessageBox.Prompt(L10N.Localize("过期提交申请"), 3f);
                break;
            case ApplyGetItemError.ApplyGetItemError_Parameter:
                break;
        }
    }


    /// <summary>
    /// State 0 builds a new Team from the answer's id, seats, players and type, and raises
    /// JoinTeamAnswerAction. State 1 (room missing) and state 2 (room full) show prompts. Any other
    /// state does nothing.
    /// </summary>
    public static void OnJoinTeamAnswer(JoinTeamAnswer answer)
    {
        if (answer.state == 0)//成功
        {
            DataPool.Instance.team = new Team(answer.teamId, answer.sits, answer.players, answer.teamType);
            if (JoinTeamAnswerAction != null)
            {
                JoinTeamAnswerAction(answer);
            }
        }
        else
        {
            switch (answer.state)
            {
                case 1:
                    MessageBox.Prompt(L10N.Localize("房间不存在"), 3f);
                    break;
                case 2:
                    MessageBox.Prompt(L10N.Localize("房间已满员"), 3f);
                    break;
            }
        }
    }

    /// <summary>
    /// DataPool.team must already exist, from a create or join answer. The join prompt appears
    /// before the seat is updated.
    /// </summary>
    public static void OnJoinTeamNotify(JoinTeamNotify notify)
    {
        Debug.Log("通知加入房间");
        MessageBox.Prompt(string.Format(L10N.Localize("{0}加入房间"), notify.player.name), 3f);
        DataPool.Instance.team.PersonJoinTeam(notify.sits, notify.player);
        if (JoinTeamNotifyAction != null)
        {
            JoinTeamNotifyAction(notify.player);
        }
    }

    public static Action<JoinTeamAnswer> JoinTeamAnswerAction;
    public static Action<SynopsisPlayerInfo> JoinTeamNotifyAction;
    //退出房间
    public static void RequestExitTeam()
    {
        ExitTeamRequest request = new ExitTeamRequest();

        networkLayer.Send(CommandID.EXIT_TEAM_REQUEST, request);
    }

    /// <summary>
    /// The leaving player is looked up before PersonExitTeam changes the team, so the name is still
    /// there. The prompt and the action need that lookup to succeed, but the seat is freed either
    /// way.
    /// </summary>
    static void OnExitTeamNotify(ExitTeamNotify notify)
    {

        var player = DataPool.Instance.team.teamList.Find(it => it.uid == notify.uid);

        DataPool.Instance.team.PersonExitTeam(notify.sits);
        if (player != null)
        {
            MessageBox.Prompt(string.Format(L10N.Localize("{0}退出房间"), player.name), 3f);
            if (ExitTeamNotifyAction != null)
            {
                ExitTeamNotifyAction(player);
            }
        }

    }

    public static Action<SynopsisPlayerInfo> ExitTeamNotifyAction;

    public static Action<ExitTeamAnswer> ExitTeamAnswerAction;
    //通知退出房间是否成功
    static void OnExitTeamAnswer(ExitTeamAnswer answer)
    {
        if (ExitTeamAnswerAction != null)
        {
            ExitTeamAnswerAction(answer);
        }
    }

    /// <summary>
    /// Asks the server for a quick match of the given room type for uid.
    /// </summary>
    public static void RequestQuickJoinGame(int uid, CreateTeamType type)
    {
        QuickJoinGameRequest request = new QuickJoinGameRequest();
        request.uid = uid;
        request.roomType = type;
        networkLayer.Send(CommandID.QUICK_JOIN_GAME_REQUEST, request);
    }

    /// <summary>
    /// Puts the player into server-side matchmaking for a room type. Leaving it goes through
    /// RequestExitAlgorithm.
    /// </summary>
    public static void RequestEnterAlgorithm(CreateTeamType type)
    {
        //进入算法匹配
        EnterAlgorithmRequest request = new EnterAlgorithmRequest();
        request.roomType = type;
        networkLayer.Send(CommandID.ENTER_ALGORITHM_REQUEST, request);
    }

    public static void RequestExitAlgorithm()
    {
        //退出算法匹配
        ExitAlgorithmRequest request = new ExitAlgorithmRequest();
        networkLayer.Send(CommandID.EXIT_ALGORITHM_REQUEST, request);
    }

    public static Action<ExitAlgorithmNotify> ExitAlgorithmNotifyAction;
    /// <summary>
    /// Always closes the match loading screen. An existing team is reset to the pushed id and
    /// seats, with null for the third InitTeam argument. ExitAlgorithmNotifyAction is raised even
    /// when there is no team.
    /// </summary>
    static void OnExitAlgorithmNotify(ExitAlgorithmNotify obj)
    {
        LoadingUIManager.CloseMatchLoading();
        if (DataPool.Instance.team != null)
        {
            DataPool.Instance.team.InitTeam(obj.teamId, obj.sits, null);
        }

        if (ExitAlgorithmNotifyAction != null)
        {
            ExitAlgorithmNotifyAction(obj);
        }
    }

    public static Action<SheriffJudgeSayOrderNotify> SheriffJudgeSayOrderNotifyAction;
    /// <summary>
    /// Relays the sheriff's speaking-order decision to SheriffJudgeSayOrderNotifyAction.
    /// </summary>
    static void OnJudgeSayOrder(SheriffJudgeSayOrderNotify obj)
    {
        if (SheriffJudgeSayOrderNotifyAction != null)
        {
            SheriffJudgeSayOrderNotifyAction(obj);
        }
    }

    //获取排行榜信息
    public static void RequestGetTop(int type)
    {
        GetTopRequest request = new GetTopRequest();
        request.mainType = (TopRankMainType)type;
        request.dayType = TopRankDayType.DAY_TOTAL;
        Debug.Log(networkLayer == null);
        networkLayer.Send(CommandID.GET_TOPS_DATA_REQUEST, request);
        Debug.Log("请求");
    }

    public static Action<List<RankItem>, long> getTopAnswerAction;
    /// <summary>
    /// Passes the rank rows and the answer's cdMinute to the single getTopAnswerAction.
    /// </summary>
    public static void OnGetTopAnswer(GetTopAnswer item)
    {
        if (getTopAnswerAction != null)
        {
            getTopAnswerAction(item.rankItems, item.cdMinute);
        }
    }

    //socket注册
    public static void OnRegisterAnswer(RegisterAnswer _ans)
    {
        switch (_ans.registerError)
        {
            case RegisterError.OK:
                RequestLogin(DataPool.Instance.RegisterName, DataPool.Instance.RegisterPW, "OFFICE");
                break;
            case RegisterError.HAS_ACCOUNT:
                GameError.OnGameError(null, L10N.Localize("账号已存在！"));
                PlayerRegisterUI.ShowUI();
                break;
            case RegisterError.WRONGFUL:
                GameError.OnGameError(null, L10N.Localize("账号不合法！"));
                PlayerRegisterUI.ShowUI();
                break;
        }
    }

    public static Action<ChangeNameAnswer> changeNameAction;
    public static void RequestChangeName(string name)
    {
        ChangeNameRequest request = new ChangeNameRequest();
        request.name = name;
        networkLayer.Send(CommandID.CHANGE_NAME_REQUEST, request);
    }
    /// <summary>
    /// The name is overwritten with answer.name on both success and failure. The main UI refreshes
    /// only when it exists, and then changeNameAction is raised.
    /// </summary>
    static void OnChangeNameAnswer(ChangeNameAnswer answer)
    {
        if (answer.state == 0)
        {
            MessageBox.Prompt("修改名字成功", 3f);
        }
        else
        {
            MessageBox.Prompt("修改名字失败", 3f);
        }
        DataPool.Instance.localPlayer.name = answer.name;
        if (UIManger.Instance.mainUI != null)
        {
            UIManger.Instance.mainUI.SetName();
        }
        if (changeNameAction != null)
        {
            changeNameAction(answer);
        }
    }

    public static Action<ChangePicturesAnswer> ChangePicturesAnswerAction;

    /// <summary>
    /// SortedDictionary lists its entries in key order, so the photos are written in ascending
    /// index order: keys 2 and 0 produce the key-0 photo first. Each entry becomes an object with
    /// "index", "State" (as an int) and "URL". The serialized array goes to the string overload.
    /// </summary>
    public static void RequestChangePictures(SortedDictionary<int, UserPhoto> photos)
    {
        var array = photos.Select(item => item.Value).ToList();

        JSONArray jsonArray = new JSONArray();

        foreach (var item in array)
        {
            JSONClass obj = new JSONClass();
            obj["index"].AsInt = item.index;
            obj["State"].AsInt = (int)item.State;
            obj["URL"] = item.URL;
            jsonArray.Add(obj);
        }
        RequestChangePictures(jsonArray.ToString());
    }

    /// <summary>
    /// Sends the album as an already serialized JSON string.
    /// </summary>
    public static void RequestChangePictures(string picture)
    {
        ChangePicturesRequest request = new ChangePicturesRequest();
        request.picture = picture;
        networkLayer.Send(CommandID.CHANGE_PICTURES_REQUEST, request);
    }
    /// <summary>
    /// Shows a success or failure prompt for the album change, then raises
    /// ChangePicturesAnswerAction with the answer.
    /// </summary>
    public static void OnChangePicturesAnswer(ChangePicturesAnswer answer)
    {
        if (answer.state == 0)
        {
            MessageBox.Prompt(L10N.Localize("相册修改成功"), 3f);
        }
        else
        {
            MessageBox.Prompt(L10N.Localize("相册修改失败"), 3f);
        }
        if (ChangePicturesAnswerAction != null)
        {
            ChangePicturesAnswerAction(answer);
        }
    }

    #region 任务系统
    /// <summary>
    /// 请求任务系统数据
    /// </summary>
    public static void SendPlayerTaskRequest()
    {
        // Asks for the whole task list. Later changes arrive only through
        // HandlePlayerTaskChangeNotify.
        PlayerTaskRequest request = new PlayerTaskRequest();
        networkLayer.Send(CommandID.PLAYER_TASK_REQUEST, request);
    }

    /// <summary>
    /// 获取服务器的任务系统数据
    /// </summary>
    public static void HandlePlayerTaskAnswer(PlayerTaskAnswer data)
    {
        // ControlManger.instance.TaskModel must exist by the time the task answer arrives.
        ControlManger.instance.TaskModel.HandlePlayerTaskAnswer(data);
    }
    /// <summary>
    /// 请求领取奖励
    /// </summary>
    public static void SendPlayerTaskRewardRequest(int taskId)
    {
        PlayerTaskRewardRequest request = new PlayerTaskRewardRequest();
        request.id = taskId;
        networkLayer.Send(CommandID.PLAYER_TASK_REWARD_REQUEST, request);

    }
    /// <summary>
    /// 服务器返回领取之后的奖励数据
    /// </summary>
    public static void HandlePlayerTaskRewardAnswer(PlayerTaskRewardAnswer data)
    {
        ControlManger.instance.TaskModel.HandlePlayerTaskRewardAnswer(data);
    }

    /// <summary>
    /// 服务只推送变更的任务
    /// </summary>
    public static void HandlePlayerTaskChangeNotify(PlayerTaskChangeNotify data)
    {
        ControlManger.instance.TaskModel.PlayerTaskChangeNotify(data);
    }
    #endregion

    #region   赠送礼物

    /// <summary>
    /// Sends a gift request the caller has built. The answer and notify are handled by
    /// GiveGiftUImodel.
    /// </summary>
    public static void OnSendGiftRequest(SendGiftRequest _request)
    {
        networkLayer.Send(CommandID.SEND_GIFT_REQUEST, _request);
    }

    /// <summary>
    /// 玩家详情
    /// </summary>
    public static void OnSendGiftLogRequest(int id)
    {
        SendGiftLogRequest _request = new SendGiftLogRequest();
        _request.playerId = id;
        networkLayer.Send(CommandID.SEND_GIFT_LOG_REQUEST, _request);
    }

    /// <summary>
    /// The log entries are added to GiftDetailModel.
    /// </summary>
    static void OnReceiveGiftLogAnswer(SendGiftLogAnswer data)
    {
        ControlManger.instance.GiftDetailModel.AddItems(data.logs);
    }


    #endregion

}
