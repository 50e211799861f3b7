// Stands in for the game's world server: a round of the werewolf game once a room's master starts
// it. Jobs are dealt, then night (wolves, seer, witch) and day (deaths, speeches, vote) follow on a
// one-second clock until one side wins; in-game actions are answered as they come.
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using protocol.v2;

namespace GameServer
{
    /// <summary>
    /// The client's numbers for the round (ConstValue.cs): jobs, process steps and actions.
    /// </summary>
    public static class RoundCodes
    {
        public const int Werewolf = 1;
        public const int Seer = 2;
        public const int Sorceress = 4;
        public const int Civilian = 10;

        public const int SeerTurn = 3;
        public const int WolfTurn = 5;
        public const int WitchTurn = 6;
        public const int Deaths = 12;
        public const int Speech = 14;
        public const int Vote = 15;
        public const int Exile = 18;
        public const int StartGame = 23;

        public const int SeerCheck = 3;
        public const int WolfKill = 5;
        public const int WitchSave = 6;
        public const int WitchPoison = 7;
        public const int VoteFor = 13;

        public const int GoodWin = 0;
        public const int WolfWin = 1;
    }

    public class Round
    {
        class Seat
        {
            public Player player;
            public int sitNo;
            public int job;
            public bool dead;
            public int deadReason;
        }

        readonly Room room;
        readonly List<Seat> seats = new List<Seat>();
        public int step;
        public int countdown;
        int day;
        int wolfTarget;
        int seerTarget;
        int saved;
        int poisoned;
        bool antidote = true;
        bool poison = true;
        readonly Dictionary<int, int> votes = new Dictionary<int, int>();
        readonly List<int> deaths = new List<int>();
        int speaker = -1;

        const int NightSeconds = 15;
        const int SpeechSeconds = 30;
        const int VoteSeconds = 15;
        const int ShowSeconds = 4;

        public Round(Room room)
        {
            this.room = room;
            List<int> jobs = new List<int>();
            int count = room.seats.Count;
            for (int i = 0; i < System.Math.Max(1, count / 3); i++)
            {
                jobs.Add(RoundCodes.Werewolf);
            }
            if (jobs.Count < count)
            {
                jobs.Add(RoundCodes.Seer);
            }
            if (jobs.Count < count)
            {
                jobs.Add(RoundCodes.Sorceress);
            }
            while (jobs.Count < count)
            {
                jobs.Add(RoundCodes.Civilian);
            }
            jobs = jobs.OrderBy(j => GameState.random.Next()).ToList();
            int n = 0;
            foreach (var kv in room.seats)
            {
                seats.Add(new Seat { player = kv.Value, sitNo = kv.Key, job = jobs[n++] });
            }
        }

        Seat Find(Player player)
        {
            return seats.FirstOrDefault(s => s.player == player);
        }

        Seat Find(int uid)
        {
            return seats.FirstOrDefault(s => s.player.uid == uid);
        }

        IEnumerable<Seat> Alive(int job = 0)
        {
            return seats.Where(s => !s.dead && (job == 0 || s.job == job));
        }

        public bool IsDead(Player player)
        {
            Seat seat = Find(player);
            return seat != null && seat.dead;
        }

        public RoomGameInfo GameInfo(Player viewer)
        {
            RoomGameInfo info = new RoomGameInfo();
            Seat seat = Find(viewer);
            if (seat != null)
            {
                info.userData = new UserGameData();
                info.userData.job = seat.job;
                info.userData.objs = JobObjs(seat);
            }
            info.processData = Process(viewer);
            return info;
        }

        /// <summary>
        /// A wolf learns its fellow wolves' uids, comma separated; the others learn nothing.
        /// </summary>
        string JobObjs(Seat seat)
        {
            if (seat.job != RoundCodes.Werewolf)
            {
                return string.Empty;
            }
            return string.Join(",", seats.Where(s => s.job == RoundCodes.Werewolf && s != seat).Select(s => s.player.uid));
        }

        ProcessData Process(Player viewer)
        {
            ProcessData data = new ProcessData();
            data.operProcess = step;
            data.countdown = countdown;
            data.day = day;
            data.dayornight = step == RoundCodes.WolfTurn || step == RoundCodes.SeerTurn || step == RoundCodes.WitchTurn ? 1 : 0;
            Seat seat = Find(viewer);
            if (step == RoundCodes.WitchTurn && seat != null && seat.job == RoundCodes.Sorceress)
            {
                data.objs = wolfTarget != 0 ? wolfTarget.ToString() : string.Empty;
                data.drug = (antidote ? 1 : 0) + (poison ? 2 : 0);
            }
            else if (step == RoundCodes.Deaths || step == RoundCodes.Exile)
            {
                data.objs = string.Join(",", deaths);
            }
            return data;
        }

        void Enter(int next, int seconds)
        {
            step = next;
            countdown = seconds;
            foreach (Seat seat in seats)
            {
                ExecGameNotify notify = new ExecGameNotify();
                notify.data = Process(seat.player);
                seat.player.Send(CommandID.EXEC_GAME_NOTIFY, notify);
            }
        }

        public void Begin()
        {
            room.Broadcast(CommandID.BEGIN_GAME_NOTIFY, new BeginGameNotify());
            foreach (Seat seat in seats)
            {
                JobDataNotify notify = new JobDataNotify();
                notify.job = seat.job;
                notify.objs = JobObjs(seat);
                seat.player.Send(CommandID.JOB_DATA_NOTIFY, notify);
            }
            Enter(RoundCodes.StartGame, ShowSeconds);
        }

        /// <summary>
        /// One second of the clock; a step ends when its time is up or everyone it waits for acted.
        /// </summary>
        public void Tick()
        {
            countdown--;
            if (countdown <= 0 || Done())
            {
                Next();
            }
        }

        bool Done()
        {
            switch (step)
            {
                case RoundCodes.WolfTurn:
                    return wolfTarget != 0;
                case RoundCodes.SeerTurn:
                    return !Alive(RoundCodes.Seer).Any() || seerTarget != 0;
                case RoundCodes.Vote:
                    return Alive().All(s => votes.ContainsKey(s.player.uid));
                default:
                    return false;
            }
        }

        void Next()
        {
            switch (step)
            {
                case RoundCodes.StartGame:
                case RoundCodes.Exile:
                    if (!Ended())
                    {
                        Night();
                    }
                    break;
                case RoundCodes.WolfTurn:
                    if (Alive(RoundCodes.Seer).Any())
                    {
                        Enter(RoundCodes.SeerTurn, NightSeconds);
                        break;
                    }
                    goto case RoundCodes.SeerTurn;
                case RoundCodes.SeerTurn:
                    if (Alive(RoundCodes.Sorceress).Any() && (antidote || poison))
                    {
                        Enter(RoundCodes.WitchTurn, NightSeconds);
                        break;
                    }
                    goto case RoundCodes.WitchTurn;
                case RoundCodes.WitchTurn:
                    Dawn();
                    break;
                case RoundCodes.Deaths:
                    if (!Ended())
                    {
                        speaker = -1;
                        NextSpeaker();
                    }
                    break;
                case RoundCodes.Speech:
                    NextSpeaker();
                    break;
                case RoundCodes.Vote:
                    Count();
                    break;
            }
        }

        void Night()
        {
            day++;
            wolfTarget = 0;
            seerTarget = 0;
            saved = 0;
            poisoned = 0;
            Enter(RoundCodes.WolfTurn, NightSeconds);
        }

        void Dawn()
        {
            deaths.Clear();
            if (wolfTarget != 0 && wolfTarget != saved)
            {
                Kill(Find(wolfTarget), RoundCodes.WolfKill);
            }
            if (poisoned != 0)
            {
                Kill(Find(poisoned), RoundCodes.WitchPoison);
            }
            Enter(RoundCodes.Deaths, ShowSeconds);
        }

        void Kill(Seat seat, int reason)
        {
            if (seat != null && !seat.dead)
            {
                seat.dead = true;
                seat.deadReason = reason;
                deaths.Add(seat.player.uid);
            }
        }

        /// <summary>
        /// The living speak in seat order; after the last one the vote opens.
        /// </summary>
        void NextSpeaker()
        {
            if (speaker >= 0 && speaker < seats.Count)
            {
                PlayerEndSpeakNotify end = new PlayerEndSpeakNotify();
                end.uid = seats[speaker].player.uid;
                room.Broadcast(CommandID.PLAYER_END_SPEAK_NOTIFY, end);
            }
            do
            {
                speaker++;
            }
            while (speaker < seats.Count && seats[speaker].dead);
            if (speaker >= seats.Count)
            {
                votes.Clear();
                Enter(RoundCodes.Vote, VoteSeconds);
                return;
            }
            step = RoundCodes.Speech;
            countdown = SpeechSeconds;
            PlayerSpeakNotify notify = new PlayerSpeakNotify();
            notify.uid = seats[speaker].player.uid;
            notify.countdown = SpeechSeconds;
            room.Broadcast(CommandID.PLAYER_SPEAK_NOTIFY, notify);
        }

        /// <summary>
        /// The votes are shown; the one with the most is exiled, a tie exiles no one.
        /// </summary>
        void Count()
        {
            VoteNotify notify = new VoteNotify();
            foreach (var vote in votes)
            {
                IntIntME item = new IntIntME();
                item.key = vote.Key;
                item.value = vote.Value;
                notify.voteList.Add(item);
            }
            room.Broadcast(CommandID.VOTE_NOTIFY, notify);
            deaths.Clear();
            var tally = votes.Values.Where(v => v != 0).GroupBy(v => v).OrderByDescending(g => g.Count()).ToList();
            if (tally.Count > 0 && (tally.Count == 1 || tally[0].Count() > tally[1].Count()))
            {
                Kill(Find(tally[0].Key), RoundCodes.VoteFor);
            }
            Enter(RoundCodes.Exile, ShowSeconds);
        }

        /// <summary>
        /// The good side wins when no wolf lives, the wolves when they are as many as the rest.
        /// </summary>
        bool Ended()
        {
            int wolves = Alive(RoundCodes.Werewolf).Count();
            int good = Alive().Count() - wolves;
            if (wolves > 0 && wolves < good)
            {
                return false;
            }
            End(wolves == 0 ? RoundCodes.GoodWin : RoundCodes.WolfWin);
            return true;
        }

        void End(int win)
        {
            EndGameNotify notify = new EndGameNotify();
            notify.win = win;
            foreach (Seat seat in seats)
            {
                GamePlayer p = new GamePlayer();
                p.uid = seat.player.uid;
                p.isDead = seat.dead;
                p.deadReason = seat.deadReason;
                p.job = seat.job;
                p.name = seat.player.info.name;
                p.pic = seat.player.info.portrait;
                p.sitNo = seat.sitNo;
                p.sex = seat.player.info.sex;
                notify.players.Add(p);
                if ((seat.job == RoundCodes.Werewolf) == (win == RoundCodes.WolfWin))
                {
                    notify.winPlayers.Add(seat.player.uid);
                }
            }
            room.Broadcast(CommandID.END_GAME_NOTIFY, notify);
            foreach (Seat seat in seats)
            {
                Record(seat, notify.winPlayers.Contains(seat.player.uid));
            }
            room.round = null;
            room.ready.Clear();
            foreach (Player player in room.seats.Values.ToList())
            {
                player.info.curRoomId = 0;
                if (!player.online)
                {
                    Rooms.Leave(player);
                }
            }
        }

        /// <summary>
        /// Counts the round in the player's record and tasks, with experience and a level per
        /// five rounds.
        /// </summary>
        static void Record(Seat seat, bool won)
        {
            Player player = seat.player;
            LocalPlayerInfo info = player.info;
            info.totalTimes++;
            if (won)
            {
                info.totalWinTimes++;
            }
            switch (seat.job)
            {
                case RoundCodes.Werewolf:
                    if (won) info.wereWolfWinTimes++; else info.wereWolfFailTimes++;
                    break;
                case RoundCodes.Seer:
                    if (won) info.seerWinTimes++; else info.seerFailTimes++;
                    break;
                case RoundCodes.Sorceress:
                    if (won) info.sorceressWinTimes++; else info.sorceressFailTimes++;
                    break;
                default:
                    if (won) info.civilianWinTimes++; else info.civilianFailTimes++;
                    break;
            }
            info.exp += won ? 20 : 10;
            info.level = 1 + info.totalTimes / 5;
            WorldServer.SendAttrib(player, AttribType.TOTALTIMES, info.totalTimes);
            WorldServer.SendAttrib(player, AttribType.TOTALWINTIMES, info.totalWinTimes);
            WorldServer.SendAttrib(player, AttribType.EXP, info.exp);
            WorldServer.SendAttrib(player, AttribType.LEVEL, info.level);
            Tasks.Progress(player, Tasks.PlayRound);
            if (won)
            {
                Tasks.Progress(player, Tasks.WinRound);
            }
        }

        /// <summary>
        /// A player who leaves a running round counts as dead.
        /// </summary>
        public void OnLeave(Player player)
        {
            Kill(Find(player), 0);
        }

        /// <summary>
        /// State 0 takes the action; 1: an action the step does not take; 2: not in its step; 4:
        /// the target is dead; 5: the actor is dead; 6: already done; 7: on oneself.
        /// </summary>
        public int Exec(Player player, PlayerExecRequest request, PlayerExecAnswer answer)
        {
            Seat seat = Find(player);
            Seat target = Find(request.objs);
            if (seat == null || seat.dead)
            {
                return 5;
            }
            switch (request.type)
            {
                case RoundCodes.WolfKill:
                    if (step != RoundCodes.WolfTurn || seat.job != RoundCodes.Werewolf)
                    {
                        return 2;
                    }
                    if (target == null || target.dead)
                    {
                        return 4;
                    }
                    wolfTarget = target.player.uid;
                    PlayerExecNotify notify = new PlayerExecNotify();
                    notify.oper = player.uid;
                    notify.uid = wolfTarget;
                    notify.type = request.type;
                    foreach (Seat wolf in Alive(RoundCodes.Werewolf))
                    {
                        wolf.player.Send(CommandID.PLAYER_EXEC_NOTIFY, notify);
                    }
                    return 0;
                case RoundCodes.SeerCheck:
                    if (step != RoundCodes.SeerTurn || seat.job != RoundCodes.Seer)
                    {
                        return 2;
                    }
                    if (seerTarget != 0)
                    {
                        return 6;
                    }
                    if (target == null || target.dead)
                    {
                        return 4;
                    }
                    if (target == seat)
                    {
                        return 7;
                    }
                    seerTarget = target.player.uid;
                    answer.ender = target.job == RoundCodes.Werewolf ? "1" : "0";
                    return 0;
                case RoundCodes.WitchSave:
                case RoundCodes.WitchPoison:
                    if (step != RoundCodes.WitchTurn || seat.job != RoundCodes.Sorceress)
                    {
                        return 2;
                    }
                    if (request.objs <= 0)
                    {
                        countdown = 0;
                        return 0;
                    }
                    if (request.type == RoundCodes.WitchSave)
                    {
                        if (!antidote || request.objs != wolfTarget)
                        {
                            return 1;
                        }
                        antidote = false;
                        saved = wolfTarget;
                    }
                    else
                    {
                        if (!poison)
                        {
                            return 6;
                        }
                        if (target == null || target.dead)
                        {
                            return 4;
                        }
                        poison = false;
                        poisoned = target.player.uid;
                    }
                    countdown = 0;
                    return 0;
                case RoundCodes.VoteFor:
                    if (step != RoundCodes.Vote)
                    {
                        return 2;
                    }
                    if (votes.ContainsKey(player.uid))
                    {
                        return 6;
                    }
                    if (target != null && target.dead)
                    {
                        return 4;
                    }
                    votes[player.uid] = target != null ? target.player.uid : 0;
                    return 0;
                default:
                    Rounds.Relay(player, request);
                    return 0;
            }
        }

        public void EndSpeak(Player player)
        {
            if (step == RoundCodes.Speech && speaker >= 0 && seats[speaker].player == player)
            {
                countdown = 0;
            }
        }
    }

    public static class Rounds
    {
        /// <summary>
        /// The one-second clock: counts down pending starts and moves running rounds on.
        /// </summary>
        public static void Start()
        {
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(1000);
                    lock (GameState.Lock)
                    {
                        foreach (Room room in GameState.rooms.Values.ToList())
                        {
                            try
                            {
                                Tick(room);
                            }
                            catch (System.Exception e)
                            {
                                Connection.Log("room {0}: {1}", room.id, e);
                            }
                        }
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        static void Tick(Room room)
        {
            if (room.round != null)
            {
                room.round.Tick();
            }
            else if (room.start > 0 && --room.start == 0)
            {
                room.round = new Round(room);
                foreach (Player player in room.seats.Values)
                {
                    player.info.curRoomId = room.id;
                }
                room.round.Begin();
            }
        }

        public static void OnPlayerExec(Connection conn, PlayerExecRequest request)
        {
            Player player = conn.player;
            PlayerExecAnswer answer = new PlayerExecAnswer();
            answer.type = request.type;
            answer.ender = string.Empty;
            Room room = player.room;
            if (room != null && room.round != null)
            {
                answer.state = room.round.Exec(player, request, answer);
            }
            else if (request.type == RoundCodes.WolfKill || request.type == RoundCodes.SeerCheck || request.type == RoundCodes.WitchSave
                || request.type == RoundCodes.WitchPoison || request.type == RoundCodes.VoteFor)
            {
                answer.state = 2;
            }
            else
            {
                Relay(player, request);
                answer.state = 0;
            }
            conn.Send(CommandID.PLAYER_EXEC_ANSWER, answer);
        }

        /// <summary>
        /// Actions the server only passes on (free speech, banning speech, wolf talk...) go to the
        /// others in the player's room, or in its team in the lobby.
        /// </summary>
        public static void Relay(Player player, PlayerExecRequest request)
        {
            PlayerExecNotify notify = new PlayerExecNotify();
            notify.oper = player.uid;
            notify.uid = request.objs;
            notify.type = request.type;
            if (player.room != null)
            {
                player.room.Broadcast(CommandID.PLAYER_EXEC_NOTIFY, notify, player);
            }
            else if (player.team != null)
            {
                player.team.Broadcast(CommandID.PLAYER_EXEC_NOTIFY, notify, player);
            }
        }

        public static void OnPlayerEndSpeak(Connection conn, PlayerEndSpeakRequest request)
        {
            Room room = conn.player.room;
            if (room != null && room.round != null)
            {
                room.round.EndSpeak(conn.player);
            }
        }
    }
}
