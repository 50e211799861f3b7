// Stands in for the game's login, world and resource servers: their state, kept in memory only
// (accounts, players, rooms, teams, items, tasks), lost when the program ends.
using System;
using System.Collections.Generic;
using System.Linq;
using protocol.v2;

namespace GameServer
{
    public class Account
    {
        public string user;
        public string password;
        public string sessionId;
        /// <summary>
        /// Null until the account creates its role on the world server.
        /// </summary>
        public Player player;
    }

    public class Player
    {
        public Account account;
        public LocalPlayerInfo info;
        /// <summary>
        /// The world-server connection while the player is online, else null.
        /// </summary>
        public Connection connection;
        public string clientSetting = "{}";
        /// <summary>
        /// Package slots by slot id; each slot holds one item config id and a count.
        /// </summary>
        public Dictionary<int, PackageItemChangeData> package = new Dictionary<int, PackageItemChangeData>();
        public List<PlayerTaskItemData> tasks = new List<PlayerTaskItemData>();
        public bool boxRewarded;
        public int checkInDay;
        public DateTime lastCheckIn = DateTime.MinValue;
        public int freeLotteryTimes = 1;
        public bool shared;
        public HashSet<string> usedCodes = new HashSet<string>();
        public HashSet<int> friends = new HashSet<int>();
        public HashSet<int> applies = new HashSet<int>();
        public List<GiftInfo> gifts = new List<GiftInfo>();
        public List<SendGiftLogData> giftLogs = new List<SendGiftLogData>();
        public Room room;
        public Team team;
        /// <summary>
        /// Until when (ms since 1970) the role may not enter the world (Social.Ban); 0 when never banned.
        /// </summary>
        public long bannedUntil;

        public int uid
        {
            get { return info.uid; }
        }

        public bool online
        {
            get { return connection != null && !connection.closed; }
        }

        public void Send(CommandID cmd, object msg)
        {
            if (online)
            {
                connection.Send(cmd, msg);
            }
        }
    }

    /// <summary>
    /// A room of the werewolf game: seats numbered from 1, a master, and the round once it starts.
    /// </summary>
    public class Room
    {
        public int id;
        public CreateTeamType type;
        public int masterPid;
        public int pwd;
        public bool pwdEffect;
        public int capacity;
        public SortedDictionary<int, Player> seats = new SortedDictionary<int, Player>();
        public HashSet<int> ready = new HashSet<int>();
        public Round round;
        /// <summary>
        /// Seconds left before the round starts once the master started it; 0 when not starting.
        /// </summary>
        public int start;

        public IEnumerable<Player> players
        {
            get { return seats.Values; }
        }

        public int SitOf(Player player)
        {
            return seats.FirstOrDefault(kv => kv.Value == player).Key;
        }

        public void Broadcast(CommandID cmd, object msg, Player except = null)
        {
            foreach (Player p in seats.Values.ToList())
            {
                if (p != except)
                {
                    p.Send(cmd, msg);
                }
            }
        }
    }

    /// <summary>
    /// A team gathers players in the lobby before they go into a room together.
    /// </summary>
    public class Team
    {
        public int id;
        public CreateTeamType type;
        public SortedDictionary<int, Player> sits = new SortedDictionary<int, Player>();

        public void Broadcast(CommandID cmd, object msg, Player except = null)
        {
            foreach (Player p in sits.Values.ToList())
            {
                if (p != except)
                {
                    p.Send(cmd, msg);
                }
            }
        }
    }

    public static class GameState
    {
        /// <summary>
        /// Every handler and every round tick runs under this one lock.
        /// </summary>
        public static readonly object Lock = new object();

        /// <summary>
        /// The first two digits of room and team ids are this server id (GameBackend.TryEnterRoom).
        /// </summary>
        public const string ServerId = "10";
        public const string Host = "127.0.0.1";
        public const int LoginPort = 19001;
        public const int WorldPort = 19002;
        public const int WebPort = 18080;
        /// <summary>
        /// How many players may be in the world at once; those past it wait (WorldServer.waiting).
        /// </summary>
        public static int capacity = 10000;

        public static readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        public static readonly Dictionary<int, Player> players = new Dictionary<int, Player>();
        public static readonly Dictionary<int, Room> rooms = new Dictionary<int, Room>();
        public static readonly Dictionary<int, Team> teams = new Dictionary<int, Team>();
        public static readonly List<MsgBody> worldMessages = new List<MsgBody>();
        /// <summary>
        /// The marquee lines, the latest ten (WorldServer.Lamp).
        /// </summary>
        public static readonly List<string> lamps = new List<string>();

        static int nextUid = 100001;
        static int nextRoomId = 1;
        static int nextTeamId = 1;
        static int nextMsgId = 1;
        public static readonly Random random = new Random();

        public static ServerInfo worldServer
        {
            get
            {
                ServerInfo info = new ServerInfo();
                info.serverId = ServerId;
                info.serverName = "Local";
                info.serverIP = Host;
                info.serverPort = WorldPort;
                info.serverStatus = 1;
                info.serverOnline = players.Values.Count(p => p.online);
                return info;
            }
        }

        public static Account FindSession(string sessionId)
        {
            return accounts.Values.FirstOrDefault(a => a.sessionId != null && a.sessionId == sessionId);
        }

        public static Player FindPlayer(int uid)
        {
            Player player;
            players.TryGetValue(uid, out player);
            return player;
        }

        public static Player FindPlayerByName(string name)
        {
            return players.Values.FirstOrDefault(p => p.info.name == name);
        }

        public static Player CreatePlayer(Account account, string name, int sex, int age, string portrait)
        {
            LocalPlayerInfo info = new LocalPlayerInfo();
            info.uid = nextUid++;
            info.name = name;
            info.sex = sex;
            info.age = age;
            info.portrait = portrait ?? string.Empty;
            info.level = 1;
            info.money = 100;
            info.pictures = "[]";
            info.guildName = string.Empty;
            Player player = new Player();
            player.account = account;
            player.info = info;
            account.player = player;
            players[info.uid] = player;
            Items.GiveStartItems(player);
            Tasks.Init(player);
            return player;
        }

        public static Room CreateRoom(CreateTeamType type, int pwd)
        {
            Room room = new Room();
            room.id = int.Parse(ServerId) * 100000 + nextRoomId++;
            room.type = type;
            room.pwd = pwd;
            room.pwdEffect = pwd != 0;
            room.capacity = CapacityOf(type);
            rooms[room.id] = room;
            return room;
        }

        public static Team CreateTeam(CreateTeamType type)
        {
            Team team = new Team();
            team.id = int.Parse(ServerId) * 1000 + nextTeamId++;
            team.type = type;
            teams[team.id] = team;
            return team;
        }

        public static int CapacityOf(CreateTeamType type)
        {
            switch (type)
            {
                case CreateTeamType.NORMAL_NINE:
                    return 9;
                case CreateTeamType.ARENA_TWELVE:
                    return 12;
                default:
                    return 6;
            }
        }

        public static int NextMsgId()
        {
            return nextMsgId++;
        }

        public static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        /// <summary>
        /// A dropped world connection takes the player offline or out of the queue; a player not in
        /// a running round also leaves its room and team. A freed place goes to the queue.
        /// </summary>
        public static void OnDisconnect(Connection connection)
        {
            Player player = connection.player;
            if (WorldServer.waiting.Remove(connection))
            {
                WorldServer.AdmitWaiting();
            }
            if (player == null || player.connection != connection)
            {
                return;
            }
            player.connection = null;
            if (player.room != null && player.room.round == null)
            {
                Rooms.Leave(player);
            }
            if (player.team != null)
            {
                Teams.Leave(player);
            }
            Social.NotifyOnlineChange(player);
            WorldServer.AdmitWaiting();
        }
    }
}
