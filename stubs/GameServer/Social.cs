// Stands in for the game's world server: rank, friends, player cards, chat, reports, appeals,
// renaming and the photo album.
using System.Collections.Generic;
using System.Linq;
using protocol.v2;

namespace GameServer
{
    public static class Social
    {
        public static SynopsisPlayerInfo Synopsis(Player player)
        {
            SynopsisPlayerInfo info = new SynopsisPlayerInfo();
            info.uid = player.uid;
            info.name = player.info.name;
            info.portrait = player.info.portrait;
            info.sex = player.info.sex;
            info.level = player.info.level;
            info.onLine = player.online;
            info.age = player.info.age;
            info.friendCount = player.friends.Count;
            info.pictures = player.info.pictures;
            return info;
        }

        public static FriendData Friend(Player player)
        {
            FriendData data = new FriendData();
            data.uid = player.uid;
            data.name = player.info.name;
            data.portrait = player.info.portrait;
            data.level = player.info.level;
            data.sex = player.info.sex;
            data.nowSid = player.online ? GameState.ServerId : string.Empty;
            data.age = player.info.age;
            data.online = player.online;
            data.guildId = player.info.guildId;
            data.guildName = player.info.guildName;
            data.exp = player.info.exp;
            data.playerInfo = Synopsis(player);
            return data;
        }

        public static RemotePlayerInfo Remote(Player player)
        {
            LocalPlayerInfo p = player.info;
            RemotePlayerInfo info = new RemotePlayerInfo();
            info.uid = p.uid;
            info.name = p.name;
            info.portrait = p.portrait;
            info.sex = p.sex;
            info.level = p.level;
            info.totalTimes = p.totalTimes;
            info.totalWinTimes = p.totalWinTimes;
            info.seerWinTimes = p.seerWinTimes;
            info.seerFailTimes = p.seerFailTimes;
            info.wereWolfWinTimes = p.wereWolfWinTimes;
            info.wereWolfFailTimes = p.wereWolfFailTimes;
            info.hunterWinTimes = p.hunterWinTimes;
            info.hunterFailTimes = p.hunterFailTimes;
            info.sorceressWinTimes = p.sorceressWinTimes;
            info.sorceressFailTimes = p.sorceressFailTimes;
            info.idiotWinTimes = p.idiotWinTimes;
            info.idiotFailTimes = p.idiotFailTimes;
            info.civilianWinTimes = p.civilianWinTimes;
            info.civilianFailTimes = p.civilianFailTimes;
            info.age = p.age;
            info.pictures = p.pictures;
            info.guildId = p.guildId;
            return info;
        }

        /// <summary>
        /// The rank of all roles by level, charm or local-tyrant points, best first.
        /// </summary>
        public static void OnGetTop(Connection conn, GetTopRequest request)
        {
            GetTopAnswer answer = new GetTopAnswer();
            answer.mainType = request.mainType;
            answer.dayType = request.dayType;
            System.Func<Player, int> value = p => p.info.level;
            if (request.mainType == TopRankMainType.RANK_CHARMS)
            {
                value = p => p.info.charms;
            }
            else if (request.mainType == TopRankMainType.RANK_TYRANT)
            {
                value = p => p.info.localTyrant;
            }
            int no = 1;
            foreach (Player player in GameState.players.Values.OrderByDescending(value).ThenBy(p => p.uid).Take(50))
            {
                RankItem item = new RankItem();
                item.rankNo = no++;
                item.uid = player.uid;
                item.name = player.info.name;
                item.portrait = player.info.portrait;
                item.level = player.info.level;
                item.rankValue = value(player);
                answer.rankItems.Add(item);
            }
            answer.cdMinute = 10;
            conn.Send(CommandID.GET_TOPS_DATA_ANSWER, answer);
        }

        static IEnumerable<Player> Players(IEnumerable<int> uids)
        {
            return uids.Select(GameState.FindPlayer).Where(p => p != null);
        }

        public static void OnGetFriends(Connection conn, GetFriendsRequest request)
        {
            GetFriendsAnswer answer = new GetFriendsAnswer();
            answer.friends.AddRange(Players(conn.player.friends).Select(Friend));
            conn.Send(CommandID.GET_FRIENDS_ANSWER, answer);
        }

        public static void OnGetApplyFriends(Connection conn, GetApplyFriendsRequest request)
        {
            GetApplyFriendsAnswer answer = new GetApplyFriendsAnswer();
            answer.friends.AddRange(Players(conn.player.applies).Select(Friend));
            conn.Send(CommandID.GET_APPLY_FRIENDS_ANSWER, answer);
        }

        /// <summary>
        /// State 0: the request is on the other player's apply list and, when online, shown to
        /// them; state 1: no such player, oneself, or already friends.
        /// </summary>
        public static void OnAddFriend(Connection conn, AddFriendRequest request)
        {
            Player player = conn.player;
            Player target = GameState.FindPlayer(request.uid);
            AddFriendAnswer answer = new AddFriendAnswer();
            if (target == null || target == player || player.friends.Contains(target.uid))
            {
                answer.state = 1;
            }
            else
            {
                target.applies.Add(player.uid);
                AddFriendNotify notify = new AddFriendNotify();
                notify.fdata = Friend(player);
                target.Send(CommandID.ADD_FRIEND_NOTIFY, notify);
                answer.state = 0;
            }
            conn.Send(CommandID.ADD_FRIEND_ANSWER, answer);
        }

        /// <summary>
        /// ender 0 agrees, 1 refuses; only a pending request can be handled.
        /// </summary>
        public static void OnHandleAddFriend(Connection conn, HandleAddFriendRequest request)
        {
            Player player = conn.player;
            Player other = GameState.FindPlayer(request.uid);
            HandleAddFriendAnswer answer = new HandleAddFriendAnswer();
            if (other == null || !player.applies.Remove(other.uid))
            {
                answer.state = 1;
                conn.Send(CommandID.HANDLE_ADD_FRIEND_ANSWER, answer);
                return;
            }
            if (request.ender == 0)
            {
                player.friends.Add(other.uid);
                other.friends.Add(player.uid);
            }
            answer.state = 0;
            answer.fdata = Friend(other);
            conn.Send(CommandID.HANDLE_ADD_FRIEND_ANSWER, answer);
            HandleAddFriendNotify notify = new HandleAddFriendNotify();
            notify.ender = request.ender;
            notify.fdata = Friend(player);
            other.Send(CommandID.HANDLE_ADD_FRIEND_NOTIFY, notify);
        }

        public static void OnDeleteFriend(Connection conn, DeleteFriendRequest request)
        {
            Player player = conn.player;
            Player other = GameState.FindPlayer(request.uid);
            DeleteFriendAnswer answer = new DeleteFriendAnswer();
            answer.uid = request.uid;
            answer.state = player.friends.Remove(request.uid) ? 0 : 1;
            conn.Send(CommandID.DELETE_FRIEND_ANSWER, answer);
            if (answer.state == 0 && other != null)
            {
                other.friends.Remove(player.uid);
                DeleteFriendNotify notify = new DeleteFriendNotify();
                notify.uid = player.uid;
                other.Send(CommandID.DELETE_FRIEND_NOTIFY, notify);
            }
        }

        public static void OnFindFriendByName(Connection conn, FindFriendByNameRequest request)
        {
            FindFriendByNameAnswer answer = new FindFriendByNameAnswer();
            string name = request.name ?? string.Empty;
            int uid;
            int.TryParse(name, out uid);
            answer.friends.AddRange(GameState.players.Values
                .Where(p => p != conn.player && (p.uid == uid || (name.Length > 0 && p.info.name.Contains(name))))
                .Take(20).Select(Friend));
            conn.Send(CommandID.FIND_FRIEND_BY_NAME_ANSWER, answer);
        }

        public static void OnGetFriendData(Connection conn, GetFriendDataRequest request)
        {
            Player player = GameState.FindPlayer(request.id);
            if (player == null)
            {
                return;
            }
            LocalPlayerInfo p = player.info;
            FriendInfoData data = new FriendInfoData();
            data.friends = Friend(player);
            data.totalTimes = p.totalTimes;
            data.totalWinTimes = p.totalWinTimes;
            data.seerWinTimes = p.seerWinTimes;
            data.seerFailTimes = p.seerFailTimes;
            data.wereWolfWinTimes = p.wereWolfWinTimes;
            data.wereWolfFailTimes = p.wereWolfFailTimes;
            data.hunterWinTimes = p.hunterWinTimes;
            data.hunterFailTimes = p.hunterFailTimes;
            data.sorceressWinTimes = p.sorceressWinTimes;
            data.sorceressFailTimes = p.sorceressFailTimes;
            data.idiotWinTimes = p.idiotWinTimes;
            data.idiotFailTimes = p.idiotFailTimes;
            data.civilianWinTimes = p.civilianWinTimes;
            data.civilianFailTimes = p.civilianFailTimes;
            data.age = p.age;
            data.pictures = p.pictures;
            data.charms = p.charms;
            data.localTyrant = p.localTyrant;
            data.gift.AddRange(player.gifts);
            data.guildId = p.guildId;
            data.guildName = p.guildName;
            GetFriendDataAnswer answer = new GetFriendDataAnswer();
            answer.fdata = data;
            conn.Send(CommandID.GET_FRIEND_DATA_ANSWER, answer);
        }

        /// <summary>
        /// Following goes into the room the friend is in; state 1 when the friend is in none.
        /// </summary>
        public static void OnFollowFriend(Connection conn, FollowFriendRequest request)
        {
            Player friend = GameState.FindPlayer(request.uid);
            FollowFriendAnswer answer = new FollowFriendAnswer();
            answer.state = friend != null && friend.room != null && friend.room.round == null ? 0 : 1;
            conn.Send(CommandID.FOLLOW_FRIEND_ANSWER, answer);
            if (answer.state == 0)
            {
                Rooms.Enter(conn.player, friend.room, friend.room.pwd);
            }
        }

        public static void OnPlayerSynopsisList(Connection conn, PlayerSynopsisListRequest request)
        {
            PlayerSynopsisListAnswer answer = new PlayerSynopsisListAnswer();
            answer.playerInfos.AddRange(Players(request.uidList).Select(Synopsis));
            conn.Send(CommandID.PLAYER_SYNOPSIS_LIST_ANSWER, answer);
        }

        public static void OnGetSynopsisPlayerInfo(Connection conn, GetSynopsisPlayerInfoRequest request)
        {
            Player player = GameState.FindPlayer(request.pid);
            if (player != null)
            {
                GetSynopsisPlayerInfoAnswer answer = new GetSynopsisPlayerInfoAnswer();
                answer.playerInfo = Synopsis(player);
                conn.Send(CommandID.GET_SYNOPSIS_PLAYER_INFO_ANSWER, answer);
            }
        }

        /// <summary>
        /// A chat message: to one player (single channels), to the sender's room, or to everyone
        /// (world). It is stamped with an id, the time and the sender, and kept for GetNewMsgList.
        /// </summary>
        public static void OnSendMsg(Connection conn, SendMsgRequest request)
        {
            Player player = conn.player;
            SendMsgAnswer answer = new SendMsgAnswer();
            MsgBody msg = request.msgBody;
            if (msg == null || string.IsNullOrEmpty(msg.content))
            {
                answer.state = 1;
                answer.failureInfo = "empty message";
                conn.Send(CommandID.SEND_MSG_ANSWER, answer);
                return;
            }
            msg.id = GameState.NextMsgId();
            msg.createTime = GameState.Now();
            msg.from = player.uid;
            msg.fromName = player.info.name;
            msg.fromImg = player.info.portrait;
            GetNewMsgListNotify notify = new GetNewMsgListNotify();
            notify.channelType = msg.channelType;
            notify.msgList.Add(msg);
            if (msg.channelType == MsgChannelType.SINGLE || msg.channelType == MsgChannelType.TEMP_SINGLE)
            {
                Player target = GameState.FindPlayer(msg.target);
                if (target == null)
                {
                    answer.state = 1;
                    answer.failureInfo = "no such player";
                    conn.Send(CommandID.SEND_MSG_ANSWER, answer);
                    return;
                }
                msg.targetName = target.info.name;
                msg.targetImg = target.info.portrait;
                target.Send(CommandID.GET_NEW_MSG_LIST_NOTIFY, notify);
            }
            else if (msg.channelType == MsgChannelType.ROOM && player.room != null)
            {
                player.room.Broadcast(CommandID.GET_NEW_MSG_LIST_NOTIFY, notify, player);
            }
            else
            {
                GameState.worldMessages.Add(msg);
                foreach (Player other in GameState.players.Values.Where(p => p != player))
                {
                    other.Send(CommandID.GET_NEW_MSG_LIST_NOTIFY, notify);
                }
            }
            answer.state = 0;
            conn.Send(CommandID.SEND_MSG_ANSWER, answer);
        }

        public static void OnGetNewMsgList(Connection conn, GetNewMsgListRequest request)
        {
            GetNewMsgListAnswer answer = new GetNewMsgListAnswer();
            answer.channelType = request.channelType;
            answer.msgList.AddRange(GameState.worldMessages.Where(m => m.channelType == request.channelType && m.id > request.currId));
            conn.Send(CommandID.GET_NEW_MSG_LIST_ANSWER, answer);
        }

        /// <summary>
        /// Room chat: everyone else in the room gets the text.
        /// </summary>
        public static void OnPlayerSendMessage(Connection conn, PlayerSendMessageRequest request)
        {
            Player player = conn.player;
            PlayerSendMessageAnswer answer = new PlayerSendMessageAnswer();
            answer.state = player.room != null && !string.IsNullOrEmpty(request.message) ? 0 : 1;
            conn.Send(CommandID.PLAYER_SEND_MESSAGE_ANSWER, answer);
            if (answer.state == 0)
            {
                AddRoomMessageNotify notify = new AddRoomMessageNotify();
                notify.message = player.info.name + ": " + request.message;
                player.room.Broadcast(CommandID.ADD_ROOM_MESSAGE_NOTIFY, notify);
            }
        }

        public static readonly List<InformFriendRequest> reports = new List<InformFriendRequest>();

        /// <summary>
        /// A report is kept (and printed): state 0; state 1 for a player that does not exist.
        /// </summary>
        public static void OnInformFriend(Connection conn, InformFriendRequest request)
        {
            InformFriendAnswer answer = new InformFriendAnswer();
            answer.playerID = request.playerID;
            if (GameState.FindPlayer(request.playerID) == null)
            {
                answer.state = 1;
            }
            else
            {
                reports.Add(request);
                Connection.Log("report: {0} reports {1} for {2}", conn.player.uid, request.playerID, request.reasonInform);
                answer.state = 0;
            }
            conn.Send(CommandID.INFORM_FRIEND_ANSWER, answer);
        }

        /// <summary>
        /// How many other players' reports ban a role at its next world entry.
        /// </summary>
        public const int BanReports = 2;

        /// <summary>
        /// A role reported by BanReports other players is banned for a day at its next world entry,
        /// which settles those reports. While the ban lasts this gives the BannedPlayerInfo the
        /// client shows, else null.
        /// </summary>
        public static BannedPlayerInfo Ban(Player player)
        {
            long now = GameState.Now();
            if (player.bannedUntil <= now && reports.Where(r => r.playerID == player.uid && r.whistleblowerID != player.uid).Select(r => r.whistleblowerID).Distinct().Count() >= BanReports)
            {
                player.bannedUntil = now + 24 * 3600 * 1000L;
                reports.RemoveAll(r => r.playerID == player.uid);
                Connection.Log("ban: {0} until {1}", player.uid, player.bannedUntil);
            }
            if (player.bannedUntil <= now)
            {
                return null;
            }
            BannedPlayerInfo info = new BannedPlayerInfo();
            info.playerId = player.uid;
            info.nickName = player.info.name;
            info.systemTime = now.ToString();
            info.disableLoginTime = player.bannedUntil.ToString();
            return info;
        }

        public static void OnAppeal(Connection conn, AppealRequest request)
        {
            Connection.Log("appeal: {0}", request.appealReason);
            AppealAnswer answer = new AppealAnswer();
            answer.appealStatus = "申诉已提交";
            conn.Send(CommandID.APPEAL_ANSWER, answer);
        }

        public static bool CanRename(Player player, string name)
        {
            return !string.IsNullOrEmpty(name) && !name.Contains(" ") && GameState.players.Values.All(p => p == player || p.info.name != name);
        }

        /// <summary>
        /// State 0 renames; state 1 keeps the old name, which the answer carries back.
        /// </summary>
        public static void OnChangeName(Connection conn, ChangeNameRequest request)
        {
            Player player = conn.player;
            ChangeNameAnswer answer = new ChangeNameAnswer();
            if (CanRename(player, request.name))
            {
                player.info.name = request.name;
                answer.state = 0;
            }
            else
            {
                answer.state = 1;
            }
            answer.name = player.info.name;
            conn.Send(CommandID.CHANGE_NAME_ANSWER, answer);
        }

        public static void OnChangePictures(Connection conn, ChangePicturesRequest request)
        {
            conn.player.info.pictures = request.picture ?? "[]";
            ChangePicturesAnswer answer = new ChangePicturesAnswer();
            answer.state = 0;
            conn.Send(CommandID.CHANGE_PICTURES_ANSWER, answer);
        }

        public static void OnChangeHead(Connection conn, changeHeadUrlRequest request)
        {
            changeHeadUrlAnswer answer = new changeHeadUrlAnswer();
            answer.state = string.IsNullOrEmpty(request.head) ? 1 : 0;
            if (answer.state == 0)
            {
                conn.player.info.portrait = request.head;
            }
            conn.Send(CommandID.CHANGE_HEAD_URL_ANSWER, answer);
        }

        /// <summary>
        /// Friends online hear that the player came or went (nowSid empty when offline).
        /// </summary>
        public static void NotifyOnlineChange(Player player)
        {
            PlayerOnlineChangeNotify notify = new PlayerOnlineChangeNotify();
            notify.uid = player.uid;
            notify.nowSid = player.online ? GameState.ServerId : string.Empty;
            foreach (Player friend in Players(player.friends))
            {
                friend.Send(CommandID.ONLINE_FRIENDS_NOTIFY, notify);
            }
        }
    }
}
