// Stands in for the game's world server: world login, role creation, entering the world, the
// clock, settings, and the table of every request it answers (the handlers live in Items, Social,
// Rooms, Teams and Rounds).
using System;
using System.Collections.Generic;
using System.Linq;
using protocol.v2;

namespace GameServer
{
    public static class WorldServer
    {
        public static Dispatcher Create()
        {
            Dispatcher d = new Dispatcher("world");
            d.On<WorldLoginRequest>(CommandID.WORLD_LOGIN_REQUEST, OnWorldLogin);
            d.On<CreateRoleRequest>(CommandID.CREATE_ROLE_REQUEST, OnCreateRole);
            d.On(CommandID.ENTER_WORLD_REQUEST, OnEnterWorld);
            d.On<WorldLogoutRequest>(CommandID.WORLD_LOGOUT_REQUEST, OnWorldLogout);
            d.On<SystemTimeRequest>(CommandID.SYSTEM_TIME_REQUEST, OnSystemTime);
            d.On<ClientSettingSaveRequest>(CommandID.CLIENT_SETTING_SAVE_REQUEST, OnClientSettingSave);

            d.On<PackageRequest>(CommandID.PACKAGE_REQUEST, Items.OnPackage);
            d.On<ItemUseInfRequest>(CommandID.ITEMUSEINF_REQUEST, Items.OnItemUseInf);
            d.On<PayTimesRequest>(CommandID.PAY_TIMES_REQUEST, Items.OnPayTimes);
            d.On<BuyItemsRequest>(CommandID.BUY_ITEMS_REQUEST, Items.OnBuyItems);
            d.On<UsePackageItemRequest>(CommandID.USE_PACKAGE_ITEM_REQUEST, Items.OnUsePackageItem);
            d.On<ApplyGetItemRequest>(CommandID.APPLY_GET_ITEM_REQUEST, Items.OnApplyGetItem);
            d.On<GiftInfoRequest>(CommandID.GIFT_INFO_REQUEST, Items.OnGiftInfo);
            d.On<SendGiftRequest>(CommandID.SEND_GIFT_REQUEST, Items.OnSendGift);
            d.On<SendGiftLogRequest>(CommandID.SEND_GIFT_LOG_REQUEST, Items.OnSendGiftLog);
            d.On<CurrCheckInInfoRequest>(CommandID.CURR_CHECK_IN_INFO_REQUEST, Items.OnCurrCheckInInfo);
            d.On<CheckInRequest>(CommandID.CHECK_IN_REQUEST, Items.OnCheckIn);
            d.On<PlayerTaskRequest>(CommandID.PLAYER_TASK_REQUEST, Tasks.OnPlayerTask);
            d.On<PlayerTaskRewardRequest>(CommandID.PLAYER_TASK_REWARD_REQUEST, Tasks.OnPlayerTaskReward);
            d.On<LotteryUIRequest>(CommandID.LOTTERY_UI_REQUEST, Items.OnLotteryUI);
            d.On<LotteryDrawRequest>(CommandID.LOTTERY_DRAW_REQUEST, Items.OnLotteryDraw);
            d.On<ShareInviteCodeRequest>(CommandID.SHARE_INVITE_CODE_REQUEST, Items.OnShareInviteCode);
            d.On<OnceSharedRequest>(CommandID.ONCE_SHARED_REQUEST, Items.OnOnceShared);
            d.On<ExchangeRequest>(CommandID.EXCHANGE_REQUEST, Items.OnExchange);

            d.On<GetTopRequest>(CommandID.GET_TOPS_DATA_REQUEST, Social.OnGetTop);
            d.On<GetFriendsRequest>(CommandID.GET_FRIENDS_REQUEST, Social.OnGetFriends);
            d.On<GetApplyFriendsRequest>(CommandID.GET_APPLY_FRIENDS_REQUEST, Social.OnGetApplyFriends);
            d.On<AddFriendRequest>(CommandID.ADD_FRIEND_REQUEST, Social.OnAddFriend);
            d.On<HandleAddFriendRequest>(CommandID.HANDLE_ADD_FRIEND_REQUEST, Social.OnHandleAddFriend);
            d.On<DeleteFriendRequest>(CommandID.DELETE_FRIEND_REQUEST, Social.OnDeleteFriend);
            d.On<FindFriendByNameRequest>(CommandID.FIND_FRIEND_BY_NAME_REQUEST, Social.OnFindFriendByName);
            d.On<GetFriendDataRequest>(CommandID.GET_FRIEND_DATA_REQUEST, Social.OnGetFriendData);
            d.On<FollowFriendRequest>(CommandID.FOLLOW_FRIEND_REQUEST, Social.OnFollowFriend);
            d.On<PlayerSynopsisListRequest>(CommandID.PLAYER_SYNOPSIS_LIST_REQUEST, Social.OnPlayerSynopsisList);
            d.On<GetSynopsisPlayerInfoRequest>(CommandID.GET_SYNOPSIS_PLAYER_INFO_REQUEST, Social.OnGetSynopsisPlayerInfo);
            d.On<SendMsgRequest>(CommandID.SEND_MSG_REQUEST, Social.OnSendMsg);
            d.On<GetNewMsgListRequest>(CommandID.GET_NEW_MSG_LIST_REQUEST, Social.OnGetNewMsgList);
            d.On<PlayerSendMessageRequest>(CommandID.PLAYER_SEND_MESSAGE_REQUEST, Social.OnPlayerSendMessage);
            d.On<InformFriendRequest>(CommandID.INFORM_FRIEND_REQUEST, Social.OnInformFriend);
            d.On<AppealRequest>(CommandID.APPEAL_REQUEST, Social.OnAppeal);
            d.On<ChangeNameRequest>(CommandID.CHANGE_NAME_REQUEST, Social.OnChangeName);
            d.On<ChangePicturesRequest>(CommandID.CHANGE_PICTURES_REQUEST, Social.OnChangePictures);
            d.On<changeHeadUrlRequest>(CommandID.CHANGE_HEAD_URL_REQUEST, Social.OnChangeHead);

            d.On<CreateRoomRequest>(CommandID.CREATE_ROOM_REQUEST, Rooms.OnCreateRoom);
            d.On<EnterRoomRequest>(CommandID.ENTER_ROOM_REQUEST, Rooms.OnEnterRoom);
            d.On<ExitRoomRequest>(CommandID.EXIT_ROOM_REQUEST, Rooms.OnExitRoom);
            d.On<ChangeReadyRequest>(CommandID.CHANGE_READY_REQUEST, Rooms.OnChangeReady);
            d.On<RoomMasterKillPlayerRequest>(CommandID.ROOM_MASTER_KILL_PLAYER_REQUEST, Rooms.OnKickPlayer);
            d.On<RoomPwdSettingRequest>(CommandID.ROOM_PWD_SETTING_REQUEST, Rooms.OnRoomPwdSetting);
            d.On<QuickJoinGameRequest>(CommandID.QUICK_JOIN_GAME_REQUEST, Rooms.OnQuickJoinGame);
            d.On<EnterAlgorithmRequest>(CommandID.ENTER_ALGORITHM_REQUEST, Rooms.OnEnterAlgorithm);
            d.On<ExitAlgorithmRequest>(CommandID.EXIT_ALGORITHM_REQUEST, Rooms.OnExitAlgorithm);
            d.On<CreateTeamRequest>(CommandID.CREATE_TEAM_REQUEST, Teams.OnCreateTeam);
            d.On<JoinTeamRequest>(CommandID.JOIN_TEAM_REQUEST, Teams.OnJoinTeam);
            d.On<ExitTeamRequest>(CommandID.EXIT_TEAM_REQUEST, Teams.OnExitTeam);
            d.On<InviteJoinTeamRequest>(CommandID.INVITE_JOIN_TEAM_REQUEST, Teams.OnInviteJoinTeam);
            d.On<HandleInviteJoinTeamRequest>(CommandID.HANDLE_INVITE_JOIN_TEAM_REQUEST, Teams.OnHandleInviteJoinTeam);
            d.On<PlayerExecRequest>(CommandID.PLAYER_EXEC_REQUEST, Rounds.OnPlayerExec);
            d.On<PlayerEndSpeakRequest>(CommandID.PLAYER_END_SPEAK_REQUEST, Rounds.OnPlayerEndSpeak);
            return d;
        }

        /// <summary>
        /// State 0 with the role id (0 when the account has no role yet), or state 2 for an unknown
        /// session. A role still online elsewhere is taken over when this connection enters.
        /// </summary>
        static void OnWorldLogin(Connection conn, WorldLoginRequest request)
        {
            WorldLoginAnswer answer = new WorldLoginAnswer();
            Account account = GameState.FindSession(request.sessionId);
            if (account == null)
            {
                answer.state = 2;
            }
            else
            {
                conn.account = account;
                answer.state = 0;
                answer.roleId = account.player != null ? account.player.uid : 0;
            }
            conn.Send(CommandID.WORLD_LOGIN_ANSWER, answer);
        }

        /// <summary>
        /// The role takes the name, sex and age the request carries. The answer's uid is the new
        /// role's id, -1 for an empty name, -2 for a name another role has, or -3 when the account
        /// already has a role (CreateCharacterUI).
        /// </summary>
        static void OnCreateRole(Connection conn, CreateRoleRequest request)
        {
            CreateRoleAnswer answer = new CreateRoleAnswer();
            if (conn.account == null || conn.account.player != null)
            {
                answer.uid = -3;
            }
            else if (string.IsNullOrEmpty(request.name))
            {
                answer.uid = -1;
            }
            else if (GameState.FindPlayerByName(request.name) != null)
            {
                answer.uid = -2;
            }
            else
            {
                answer.uid = GameState.CreatePlayer(conn.account, request.name, request.sex, request.age, string.Empty).uid;
                Lamp("欢迎新玩家" + request.name + "加入游戏");
            }
            conn.Send(CommandID.CREATE_ROLE_ANSWER, answer);
        }

        /// <summary>
        /// Connections whose role waits for a place in the full world, first come first in.
        /// </summary>
        public static readonly List<Connection> waiting = new List<Connection>();

        /// <summary>
        /// A banned role is refused with a reason the client takes to the appeal (举报). A role not
        /// yet online while the world holds GameState.capacity players waits: the answer says how
        /// many wait before it, and it enters when AdmitWaiting gives it a freed place.
        /// </summary>
        static void OnEnterWorld(Connection conn)
        {
            EnterWorldAnswer answer = new EnterWorldAnswer();
            Player player = conn.player;
            if (player == null)
            {
                answer.failureReason = "no role";
                conn.Send(CommandID.ENTER_WORLD_ANSWER, answer);
                return;
            }
            answer.bannedPlayer = Social.Ban(player);
            if (answer.bannedPlayer != null)
            {
                answer.failureReason = "您已被多名玩家举报，暂时不能进入游戏";
                conn.Send(CommandID.ENTER_WORLD_ANSWER, answer);
                return;
            }
            if (!player.online && (waiting.Contains(conn) || GameState.players.Values.Count(p => p.online) >= GameState.capacity))
            {
                if (!waiting.Contains(conn))
                {
                    waiting.Add(conn);
                }
                answer.isWaiting = true;
                answer.waitingIndex = waiting.IndexOf(conn);
                conn.Send(CommandID.ENTER_WORLD_ANSWER, answer);
                return;
            }
            if (player.connection != null && player.connection != conn)
            {
                player.connection.Close();
            }
            player.connection = conn;
            player.info.curRoomId = player.room != null && player.room.round != null ? player.room.id : 0;
            answer.player = player.info;
            answer.clientSetting = player.clientSetting;
            conn.Send(CommandID.ENTER_WORLD_ANSWER, answer);

            SendTime(conn);
            AnnouncementAnswer notice = new AnnouncementAnswer();
            notice.title = "Local server";
            notice.content = "Welcome.";
            conn.Send(CommandID.ANNOUNCEMENT_ANSWER, notice);
            foreach (string line in GameState.lamps)
            {
                conn.Send(CommandID.HORSERACELAMP_NOTIFY, LampNotify(line));
            }
            Social.NotifyOnlineChange(player);
        }

        /// <summary>
        /// A marquee line for everyone online now; it is held for those who enter later.
        /// </summary>
        static void Lamp(string line)
        {
            GameState.lamps.Add(line);
            if (GameState.lamps.Count > 10)
            {
                GameState.lamps.RemoveAt(0);
            }
            foreach (Player player in GameState.players.Values)
            {
                player.Send(CommandID.HORSERACELAMP_NOTIFY, LampNotify(line));
            }
        }

        static HorseRaceLampNotify LampNotify(string line)
        {
            HorseRaceLampNotify notify = new HorseRaceLampNotify();
            notify.content = line;
            notify.showType.Add(HorseRaceLampShowType.HALL);
            return notify;
        }

        /// <summary>
        /// Lets the first waiting roles in while the world has places, and tells the others how many
        /// still wait before them.
        /// </summary>
        public static void AdmitWaiting()
        {
            while (waiting.Count > 0 && GameState.players.Values.Count(p => p.online) < GameState.capacity)
            {
                Connection next = waiting[0];
                waiting.RemoveAt(0);
                OnEnterWorld(next);
            }
            foreach (Connection conn in waiting)
            {
                EnterWorldAnswer answer = new EnterWorldAnswer();
                answer.isWaiting = true;
                answer.waitingIndex = waiting.IndexOf(conn);
                conn.Send(CommandID.ENTER_WORLD_ANSWER, answer);
            }
        }

        static void OnWorldLogout(Connection conn, WorldLogoutRequest request)
        {
            WorldLogoutAnswer answer = new WorldLogoutAnswer();
            answer.sessionId = conn.account != null ? conn.account.sessionId : string.Empty;
            conn.Send(CommandID.WORLD_LOGOUT_ANSWER, answer);
            conn.Close();
        }

        static void OnSystemTime(Connection conn, SystemTimeRequest request)
        {
            SendTime(conn);
        }

        static void SendTime(Connection conn)
        {
            SystemTimeNotify notify = new SystemTimeNotify();
            notify.now = GameState.Now();
            conn.Send(CommandID.SYSTEM_TIME_NOTIFY, notify);
        }

        static void OnClientSettingSave(Connection conn, ClientSettingSaveRequest request)
        {
            if (conn.player != null)
            {
                conn.player.clientSetting = request.clientSetting ?? "{}";
            }
        }

        /// <summary>
        /// Tells the player of a changed attribute (money, level...), as the answer to modify.
        /// </summary>
        public static void SendAttrib(Player player, AttribType type, long value)
        {
            ModifyAttribAnswer answer = new ModifyAttribAnswer();
            answer.uid = player.uid;
            answer.type = type;
            answer.data = value;
            player.Send(CommandID.PLAYER_MODIFY_ATTRIB, answer);
        }
    }
}
