// Stands in for the game's world server: rooms (create, enter, ready, start, kick, leave, password),
// quick join and matching.
using System.Linq;
using protocol.v2;

namespace GameServer
{
    public static class Rooms
    {
        /// <summary>
        /// Seconds between the master's start and the first notify of the round.
        /// </summary>
        public const int StartCountdown = 3;

        public static RoomPlayerInfo Seat(Room room, int sitNo, Player player)
        {
            RoomPlayerInfo info = new RoomPlayerInfo();
            info.sitNo = sitNo;
            info.player = Social.Remote(player);
            info.hasReady = room.ready.Contains(player.uid);
            info.onLine = player.online;
            info.die = room.round != null && room.round.IsDead(player);
            return info;
        }

        public static RoomInfo Info(Room room, Player viewer)
        {
            RoomInfo info = new RoomInfo();
            info.baseInfo = new BaseRoomInfo();
            info.baseInfo.createTeamType = room.type;
            info.baseInfo.roomId = room.id;
            info.baseInfo.masterPid = room.masterPid;
            info.baseInfo.pwd = room.pwd;
            info.baseInfo.pwdEffect = room.pwdEffect;
            info.baseInfo.inGame = room.round != null;
            foreach (var seat in room.seats)
            {
                info.players.Add(Seat(room, seat.Key, seat.Value));
            }
            if (room.round != null)
            {
                info.gameInfo = room.round.GameInfo(viewer);
            }
            return info;
        }

        /// <summary>
        /// Seats the player in the first free seat and tells the others. State 0 on success; 1: no
        /// such room; 2: full; 3: wrong password; 4: the round is running.
        /// </summary>
        public static int Enter(Player player, Room room, int pwd)
        {
            EnterRoomAnswer answer = new EnterRoomAnswer();
            if (room == null)
            {
                answer.state = 1;
            }
            else if (player.room == room)
            {
                answer.state = 0;
            }
            else if (room.round != null)
            {
                answer.state = 4;
            }
            else if (room.seats.Count >= room.capacity)
            {
                answer.state = 2;
            }
            else if (room.pwdEffect && room.pwd != pwd)
            {
                answer.state = 3;
            }
            else
            {
                if (player.room != null)
                {
                    Leave(player);
                }
                int sitNo = Enumerable.Range(1, room.capacity).First(s => !room.seats.ContainsKey(s));
                room.seats[sitNo] = player;
                player.room = room;
                if (room.masterPid == 0)
                {
                    room.masterPid = player.uid;
                }
                EnterRoomNotify notify = new EnterRoomNotify();
                notify.player = Seat(room, sitNo, player);
                room.Broadcast(CommandID.ENTER_ROOM_NOTIFY, notify, player);
                answer.state = 0;
            }
            if (answer.state == 0)
            {
                answer.roomInfo = Info(room, player);
            }
            player.Send(CommandID.ENTER_ROOM_ANSWER, answer);
            return answer.state;
        }

        /// <summary>
        /// Takes the player out of its room; the next seated player becomes master, and an empty
        /// room is closed.
        /// </summary>
        public static void Leave(Player player)
        {
            Room room = player.room;
            if (room == null)
            {
                return;
            }
            room.seats.Remove(room.SitOf(player));
            room.ready.Remove(player.uid);
            player.room = null;
            player.info.curRoomId = 0;
            // A room with nobody online left closes, absent players seated for a round too.
            if (!room.seats.Values.Any(p => p.online))
            {
                GameState.rooms.Remove(room.id);
                return;
            }
            if (room.masterPid == player.uid)
            {
                room.masterPid = room.seats.Values.First().uid;
                room.ready.Remove(room.masterPid);
            }
            if (room.round != null)
            {
                room.round.OnLeave(player);
            }
            ExitRoomNotify notify = new ExitRoomNotify();
            notify.roleId = player.uid;
            notify.masterPid = room.masterPid;
            notify.pwd = room.pwd;
            notify.pwdEffect = room.pwdEffect;
            room.Broadcast(CommandID.EXIT_ROOM_NOTIFY, notify);
        }

        public static void OnCreateRoom(Connection conn, CreateRoomRequest request)
        {
            Player player = conn.player;
            Room room = GameState.CreateRoom(request.createTeamType, request.pwd);
            CreateRoomAnswer answer = new CreateRoomAnswer();
            answer.roomId = room.id;
            answer.createTeamType = room.type;
            conn.Send(CommandID.CREATE_ROOM_ANSWER, answer);
            Enter(player, room, request.pwd);
        }

        /// <summary>
        /// Team ids share the room ids' server prefix, and the client joins a team by entering it
        /// as a room (GameBackend.TryJoinTeam).
        /// </summary>
        public static void OnEnterRoom(Connection conn, EnterRoomRequest request)
        {
            Room room;
            GameState.rooms.TryGetValue(request.roomId, out room);
            if (room == null && GameState.teams.ContainsKey(request.roomId))
            {
                JoinTeamRequest join = new JoinTeamRequest();
                join.teamId = request.roomId;
                Teams.OnJoinTeam(conn, join);
                return;
            }
            Enter(conn.player, room, request.pwd);
        }

        public static void OnExitRoom(Connection conn, ExitRoomRequest request)
        {
            ExitRoomAnswer answer = new ExitRoomAnswer();
            answer.state = conn.player.room != null ? 0 : 1;
            Leave(conn.player);
            conn.Send(CommandID.EXIT_ROOM_ANSWER, answer);
        }

        public static void OnChangeReady(Connection conn, ChangeReadyRequest request)
        {
            Player player = conn.player;
            Room room = player.room;
            if (room == null || room.round != null)
            {
                return;
            }
            if (request.readyState != 0)
            {
                room.ready.Add(player.uid);
            }
            else
            {
                room.ready.Remove(player.uid);
            }
            ChangeReadyNotify notify = new ChangeReadyNotify();
            notify.roleId = player.uid;
            notify.readyState = request.readyState;
            room.Broadcast(CommandID.CHANGE_READY_NOTIFY, notify);
        }

        /// <summary>
        /// State 0 kicks; 1: no room; 2: not the master; 3: the master kicking itself.
        /// </summary>
        public static void OnKickPlayer(Connection conn, RoomMasterKillPlayerRequest request)
        {
            Player player = conn.player;
            Room room = player.room;
            Player target = GameState.FindPlayer(request.killedPid);
            RoomMasterKillPlayerAnswer answer = new RoomMasterKillPlayerAnswer();
            if (room == null || target == null || target.room != room || room.round != null)
            {
                answer.state = 1;
            }
            else if (room.masterPid != player.uid)
            {
                answer.state = 2;
            }
            else if (target == player)
            {
                answer.state = 3;
            }
            else
            {
                ExitRoomNotify notify = new ExitRoomNotify();
                notify.roleId = target.uid;
                notify.masterPid = room.masterPid;
                notify.pwd = room.pwd;
                notify.pwdEffect = room.pwdEffect;
                target.Send(CommandID.EXIT_ROOM_NOTIFY, notify);
                Leave(target);
                answer.state = 0;
            }
            conn.Send(CommandID.ROOM_MASTER_KILL_PLAYER_ANSWER, answer);
        }

        public static void OnRoomPwdSetting(Connection conn, RoomPwdSettingRequest request)
        {
            Room room = conn.player.room;
            if (room == null || room.masterPid != conn.player.uid)
            {
                return;
            }
            room.pwd = request.pwd;
            room.pwdEffect = request.roomEffect;
            RoomPwdSettingNotify notify = new RoomPwdSettingNotify();
            notify.pwd = room.pwd;
            notify.roomEffect = room.pwdEffect;
            room.Broadcast(CommandID.ROOM_PWD_SETTING_NOTIFY, notify);
        }

        /// <summary>
        /// Finds an open room of the type with a free seat, or opens one.
        /// </summary>
        static Room OpenRoom(CreateTeamType type, int seats)
        {
            Room room = GameState.rooms.Values.FirstOrDefault(r => r.type == type && r.round == null && r.start == 0
                && !r.pwdEffect && r.capacity - r.seats.Count >= seats);
            return room ?? GameState.CreateRoom(type, 0);
        }

        public static void OnQuickJoinGame(Connection conn, QuickJoinGameRequest request)
        {
            Enter(conn.player, OpenRoom(request.roomType, 1), 0);
        }

        /// <summary>
        /// From the room, the master starts the round after a short countdown once every other player
        /// seated is ready; else nothing starts. From a team or the lobby it is matching: the team (or the
        /// player) is seated together in an open room.
        /// </summary>
        public static void OnEnterAlgorithm(Connection conn, EnterAlgorithmRequest request)
        {
            Player player = conn.player;
            Room room = player.room;
            if (room != null)
            {
                // A round needs every player but the master ready.
                if (room.masterPid != player.uid || room.round != null || room.start != 0
                    || room.seats.Values.Any(p => p.uid != room.masterPid && !room.ready.Contains(p.uid)))
                {
                    return;
                }
                room.start = StartCountdown;
                StartGameCdNotify notify = new StartGameCdNotify();
                notify.cdType = StartGameCdType.ADD;
                notify.maxCdSecond = StartCountdown;
                room.Broadcast(CommandID.START_GAME_CD_NOTIFY, notify);
                return;
            }
            EnterAlgorithmNotify matching = new EnterAlgorithmNotify();
            matching.isShowExit = 1;
            Player[] members = player.team != null ? player.team.sits.Values.ToArray() : new[] { player };
            foreach (Player member in members)
            {
                member.Send(CommandID.ENTER_ALGORITHM_NOTIFY, matching);
            }
            Room open = OpenRoom(request.roomType, members.Length);
            foreach (Player member in members)
            {
                Enter(member, open, 0);
            }
        }

        /// <summary>
        /// Stops a pending start in the room, or leaves matching.
        /// </summary>
        public static void OnExitAlgorithm(Connection conn, ExitAlgorithmRequest request)
        {
            Player player = conn.player;
            Room room = player.room;
            if (room != null && room.start != 0 && room.round == null)
            {
                room.start = 0;
                StartGameCdNotify cancel = new StartGameCdNotify();
                cancel.cdType = StartGameCdType.CANCEL;
                room.Broadcast(CommandID.START_GAME_CD_NOTIFY, cancel);
            }
            ExitAlgorithmNotify notify = new ExitAlgorithmNotify();
            if (player.team != null)
            {
                notify.teamId = player.team.id;
                notify.sits.AddRange(player.team.sits.Keys);
            }
            conn.Send(CommandID.EXIT_ALGORITHM_NOTIFY, notify);
        }
    }
}
