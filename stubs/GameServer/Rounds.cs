// Stands in for the game's world server: a round of the werewolf game once a room's master starts
// it. The jobs are grabbed and dealt, then night (wolves, seer, witch) and day (deaths, the hunter's
// shot, the sheriff's badge, the sheriff election in twelve-seat rooms, last words, speeches, the
// exile vote with its PK) follow on a one-second clock until one side wins; in-game actions are
// answered as they come. A step ends when its time is up or every player it waits for acted; an
// absent (offline) player acts in none and speaks in none.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using protocol.v2;

namespace GameServer
{
    /// <summary>
    /// The client's numbers for the round (ConstValue.cs): jobs (Job), process steps
    /// (OperProcessType) and actions (PlayerExecType).
    /// </summary>
    public static class RoundCodes
    {
        public const int Werewolf = 1;
        public const int Seer = 2;
        public const int Hunter = 3;
        public const int Sorceress = 4;
        public const int Idiot = 9;
        public const int Civilian = 10;

        public const int SeerTurn = 3;
        public const int WolfTurn = 5;
        public const int WitchTurn = 6;
        public const int Campaign = 7;
        public const int CampaignSpeech = 8;
        public const int CampaignVote = 9;
        public const int CampaignPkSpeech = 10;
        public const int CampaignPkVote = 11;
        public const int Skill = 12;
        public const int NightLastWords = 13;
        public const int Speech = 14;
        public const int Vote = 15;
        public const int PkSpeech = 16;
        public const int PkVote = 17;
        public const int SpeakOrder = 18;
        public const int ExileLastWords = 19;
        public const int Grab = 20;
        public const int StartGame = 23;
        public const int PassBadge = 24;
        public const int Dark = 25;
        public const int ShowJob = 51;
        public const int ExileDeaths = 53;
        public const int NightDeaths = 54;

        public const int SeerCheck = 3;
        public const int WolfKill = 5;
        public const int WitchSave = 6;
        public const int WitchPoison = 7;
        public const int Stand = 8;
        public const int Withdraw = 9;
        public const int SheriffVote = 10;
        public const int GiveBadge = 11;
        public const int Shoot = 12;
        public const int VoteFor = 13;
        public const int SelfExplode = 14;
        public const int Elected = 15;
        public const int IdiotShown = 16;
        public const int SpeakUp = 24;
        public const int FreeSpeechStart = 25;
        public const int FreeSpeechEnd = 26;
        public const int SelectJob = 27;

        /// <summary>
        /// PlayerExecAnswer state for a grab the player can't pay (AlgorithmResult.NOT_ENOUGH_SCORE).
        /// </summary>
        public const int NotEnough = 14;

        /// <summary>
        /// Speech types of PlayerSpeakNotify (RoomUI.SpeakFormat).
        /// </summary>
        public const int CampaignTalk = 1;
        public const int CampaignPkTalk = 2;
        public const int ExileTalk = 3;
        public const int PkTalk = 4;
        public const int LastWordsTalk = 5;

        /// <summary>
        /// SkillTriggerData.hasSkill: the hunter's shot, the sheriff's badge.
        /// </summary>
        public const int HunterSkill = 1;
        public const int SheriffSkill = 2;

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
            public bool skillUsed;
        }

        /// <summary>
        /// The jobs dealt in each room type, as the room screen names them (RoomUI's Text_jiaose):
        /// six seats "狼X2,民X2,预言家,猎人", nine "狼X3,民X3,预言家,女巫,猎人", twelve
        /// "狼X4,民X4,预言家,女巫,猎人,白痴".
        /// </summary>
        static int[] Jobs(CreateTeamType type)
        {
            const int wolf = RoundCodes.Werewolf;
            const int civilian = RoundCodes.Civilian;
            switch (type)
            {
                case CreateTeamType.NORMAL_NINE:
                    return new[] { wolf, wolf, wolf, civilian, civilian, civilian, RoundCodes.Seer, RoundCodes.Sorceress, RoundCodes.Hunter };
                case CreateTeamType.ARENA_TWELVE:
                    return new[] { wolf, wolf, wolf, wolf, civilian, civilian, civilian, civilian, RoundCodes.Seer, RoundCodes.Sorceress,
                        RoundCodes.Hunter, RoundCodes.Idiot };
                default:
                    return new[] { wolf, wolf, civilian, civilian, RoundCodes.Seer, RoundCodes.Hunter };
            }
        }

        /// <summary>
        /// The bag's grab card of a job (ItemConfigNew.json: 301 "狼人抢身份卡"); a grab without one
        /// costs the card's price in diamonds.
        /// </summary>
        const int WolfGrabCard = 301;

        readonly Room room;
        readonly List<Seat> seats = new List<Seat>();
        public int step;
        public int countdown;
        int day;
        Action then;
        Func<bool> done;
        string objs = string.Empty;
        int drug;
        SkillTriggerData skill;

        readonly List<int> cards = new List<int>();
        readonly Dictionary<int, Player> grabbed = new Dictionary<int, Player>();
        int wolfTarget;
        int seerTarget;
        int saved;
        int poisoned;
        bool antidote = true;
        bool poison = true;
        readonly List<string> seerChecks = new List<string>();
        readonly Dictionary<int, int> votes = new Dictionary<int, int>();
        readonly List<int> deaths = new List<int>();
        readonly List<Seat> dying = new List<Seat>();
        List<Seat> speakers = new List<Seat>();
        int speaker;
        int speechType;
        Action afterSpeech;
        int sheriff;
        int idiotUid;
        bool elected;
        bool up;
        readonly List<int> candidates = new List<int>();
        readonly List<int> withdrawn = new List<int>();
        List<int> pk = new List<int>();

        const int NightSeconds = 15;
        const int SpeechSeconds = 30;
        const int VoteSeconds = 15;
        const int ShowSeconds = 4;
        const int GrabSeconds = 5;
        const int SkillSeconds = 15;
        const int CampaignSeconds = 10;

        public Round(Room room)
        {
            this.room = room;
            foreach (var kv in room.seats)
            {
                seats.Add(new Seat { player = kv.Value, sitNo = kv.Key });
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

        /// <summary>
        /// The living players of the job who are here to act.
        /// </summary>
        IEnumerable<Seat> Present(int job = 0)
        {
            return Alive(job).Where(s => s.player.online);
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
                info.userData.objs = seat.job == RoundCodes.Seer ? string.Join(",", seerChecks) : JobObjs(seat);
            }
            info.standUid = sheriff;
            info.idiotUid = idiotUid;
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
            data.dayornight = step == RoundCodes.Dark || step == RoundCodes.WolfTurn || step == RoundCodes.SeerTurn || step == RoundCodes.WitchTurn ? 1 : 0;
            data.objs = objs;
            data.drug = drug;
            data.data = skill;
            Seat seat = Find(viewer);
            if (step == RoundCodes.WitchTurn && seat != null && seat.job == RoundCodes.Sorceress)
            {
                data.objs = antidote && wolfTarget != 0 ? wolfTarget.ToString() : string.Empty;
                data.drug = (antidote ? 1 : 0) + (poison ? 2 : 0);
            }
            return data;
        }

        /// <summary>
        /// Tells everyone the step; it ends after the seconds, or once done says so, with next.
        /// </summary>
        void Enter(int next, int seconds, Action after, Func<bool> until = null, string stepObjs = "", int stepDrug = 0, SkillTriggerData stepSkill = null)
        {
            step = next;
            countdown = seconds;
            then = after;
            done = until;
            objs = stepObjs;
            drug = stepDrug;
            skill = stepSkill;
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
            Enter(RoundCodes.StartGame, ShowSeconds, Grab);
        }

        /// <summary>
        /// One second of the clock.
        /// </summary>
        public void Tick()
        {
            countdown--;
            if (then != null && (countdown <= 0 || (done != null && done())))
            {
                Action next = then;
                then = null;
                next();
            }
        }

        /// <summary>
        /// Each job of the room but the civilian is a card (the grab screen shows four at most), for
        /// the grab card's price; the one who grabs a card is dealt its job.
        /// </summary>
        void Grab()
        {
            cards.AddRange(Jobs(room.type).Where(j => j != RoundCodes.Civilian).Distinct().Take(4));
            Enter(RoundCodes.Grab, GrabSeconds, Deal, () => Present().All(s => grabbed.ContainsValue(s.player)) || grabbed.Count == cards.Count);
            InitRobJobNotify notify = new InitRobJobNotify();
            for (int i = 0; i < cards.Count; i++)
            {
                InitRobJobCard card = new InitRobJobCard();
                card.index = i;
                card.job = cards[i];
                card.cost = Items.Find(WolfGrabCard).price;
                notify.jobCards.Add(card);
            }
            room.Broadcast(CommandID.INIT_ROB_JOB_NOTIFY, notify);
        }

        void Deal()
        {
            List<int> jobs = Jobs(room.type).ToList();
            foreach (var grab in grabbed)
            {
                Find(grab.Value).job = cards[grab.Key];
                jobs.Remove(cards[grab.Key]);
            }
            jobs = jobs.OrderBy(j => GameState.random.Next()).ToList();
            foreach (Seat seat in seats.Where(s => s.job == 0))
            {
                seat.job = jobs[0];
                jobs.RemoveAt(0);
            }
            foreach (Seat seat in seats)
            {
                JobDataNotify notify = new JobDataNotify();
                notify.job = seat.job;
                notify.objs = JobObjs(seat);
                seat.player.Send(CommandID.JOB_DATA_NOTIFY, notify);
            }
            Enter(RoundCodes.ShowJob, ShowSeconds, Night);
        }

        void Night()
        {
            day++;
            wolfTarget = 0;
            seerTarget = 0;
            saved = 0;
            poisoned = 0;
            Enter(RoundCodes.Dark, ShowSeconds, () =>
                Enter(RoundCodes.WolfTurn, NightSeconds, SeerTurn, () => wolfTarget != 0 || !Present(RoundCodes.Werewolf).Any()));
        }

        void SeerTurn()
        {
            if (!Alive(RoundCodes.Seer).Any())
            {
                WitchTurn();
                return;
            }
            Enter(RoundCodes.SeerTurn, NightSeconds, WitchTurn, () => seerTarget != 0 || !Present(RoundCodes.Seer).Any());
        }

        void WitchTurn()
        {
            if (!Alive(RoundCodes.Sorceress).Any() || !(antidote || poison))
            {
                Dawn();
                return;
            }
            Enter(RoundCodes.WitchTurn, NightSeconds, Dawn, () => !Present(RoundCodes.Sorceress).Any());
        }

        void Dawn()
        {
            deaths.Clear();
            dying.Clear();
            if (wolfTarget != 0 && wolfTarget != saved)
            {
                Kill(Find(wolfTarget), RoundCodes.WolfKill);
            }
            if (poisoned != 0)
            {
                Kill(Find(poisoned), RoundCodes.WitchPoison);
            }
            List<Seat> night = dying.ToList();
            Enter(RoundCodes.NightDeaths, ShowSeconds, () => Skills(() =>
            {
                if (room.type == CreateTeamType.ARENA_TWELVE && !elected)
                {
                    Election(() => LastWords(night, RoundCodes.NightLastWords, Speeches));
                    return;
                }
                LastWords(night, RoundCodes.NightLastWords, Speeches);
            }), null, "", 0, Dead(deaths, 0));
        }

        static SkillTriggerData Dead(IEnumerable<int> uids, int hasSkill)
        {
            SkillTriggerData data = new SkillTriggerData();
            data.deadUser.AddRange(uids);
            data.hasSkill = hasSkill;
            return data;
        }

        void Kill(Seat seat, int reason)
        {
            if (seat != null && !seat.dead)
            {
                seat.dead = true;
                seat.deadReason = reason;
                deaths.Add(seat.player.uid);
                dying.Add(seat);
            }
        }

        /// <summary>
        /// After deaths: a dead hunter shoots, a dead sheriff passes the badge, each in a step of its
        /// own, until none is left; then next, unless the round ended.
        /// </summary>
        void Skills(Action next)
        {
            if (Ended())
            {
                return;
            }
            Seat hunter = dying.FirstOrDefault(s => s.job == RoundCodes.Hunter && !s.skillUsed);
            if (hunter != null)
            {
                hunter.skillUsed = true;
                Enter(RoundCodes.Skill, SkillSeconds, () => Skills(next), () => !hunter.player.online,
                    "", 0, Dead(new[] { hunter.player.uid }, RoundCodes.HunterSkill));
                return;
            }
            Seat badge = dying.FirstOrDefault(s => s.player.uid == sheriff);
            if (badge != null)
            {
                Enter(RoundCodes.PassBadge, SkillSeconds, () =>
                {
                    if (sheriff == badge.player.uid)
                    {
                        PassBadge(badge, 0);
                    }
                    Skills(next);
                }, () => !badge.player.online, "", 0, Dead(new[] { sheriff }, RoundCodes.SheriffSkill));
                return;
            }
            next();
        }

        /// <summary>
        /// The badge goes to the player, or is torn up (0).
        /// </summary>
        void PassBadge(Seat from, int to)
        {
            sheriff = to;
            Notify(RoundCodes.GiveBadge, from.player.uid, to);
        }

        void Notify(int type, int oper, int uid)
        {
            PlayerExecNotify notify = new PlayerExecNotify();
            notify.oper = oper;
            notify.uid = uid;
            notify.type = type;
            room.Broadcast(CommandID.PLAYER_EXEC_NOTIFY, notify);
        }

        void LastWords(List<Seat> dead, int lastWords, Action next)
        {
            Speak(lastWords, RoundCodes.LastWordsTalk, dead.Where(s => s.player.online).ToList(), next);
        }

        /// <summary>
        /// The step of a round of speeches, then each speaker in turn, then next.
        /// </summary>
        void Speak(int speech, int type, List<Seat> list, Action next, string stepObjs = "")
        {
            if (list.Count == 0)
            {
                next();
                return;
            }
            speakers = list;
            speaker = -1;
            speechType = type;
            afterSpeech = next;
            Enter(speech, SpeechSeconds, null, null, stepObjs);
            NextSpeaker();
        }

        void NextSpeaker()
        {
            if (speaker >= 0 && speaker < speakers.Count)
            {
                PlayerEndSpeakNotify end = new PlayerEndSpeakNotify();
                end.uid = speakers[speaker].player.uid;
                room.Broadcast(CommandID.PLAYER_END_SPEAK_NOTIFY, end);
            }
            speaker++;
            if (speaker >= speakers.Count)
            {
                afterSpeech();
                return;
            }
            countdown = SpeechSeconds;
            then = NextSpeaker;
            PlayerSpeakNotify notify = new PlayerSpeakNotify();
            notify.uid = speakers[speaker].player.uid;
            notify.countdown = SpeechSeconds;
            notify.type = speechType;
            room.Broadcast(CommandID.PLAYER_SPEAK_NOTIFY, notify);
        }

        /// <summary>
        /// The sheriff election of the first day: who stands, their speeches (a candidate may
        /// withdraw), the vote of the others, a PK of the tied, the result.
        /// </summary>
        void Election(Action next)
        {
            elected = true;
            Enter(RoundCodes.Campaign, CampaignSeconds, () =>
            {
                Stands();
                List<Seat> standing = candidates.Select(Find).Where(s => s.player.online && !s.dead).ToList();
                Speak(RoundCodes.CampaignSpeech, RoundCodes.CampaignTalk, standing, () => CampaignVote(next),
                    string.Join(",", candidates.Select(uid => Find(uid).sitNo)));
            }, () => Present().All(s => candidates.Contains(s.player.uid)));
        }

        /// <summary>
        /// The candidates, 0 standing and 1 withdrawn.
        /// </summary>
        void Stands()
        {
            StandNotify notify = new StandNotify();
            foreach (int uid in candidates)
            {
                IntIntME item = new IntIntME();
                item.key = uid;
                item.value = withdrawn.Contains(uid) ? 1 : 0;
                notify.standList.Add(item);
            }
            room.Broadcast(CommandID.STAND_NOTIFY, notify);
        }

        void CampaignVote(Action next)
        {
            List<int> standing = candidates.Where(uid => !withdrawn.Contains(uid) && !Find(uid).dead).ToList();
            if (standing.Count <= 1)
            {
                Elect(standing.FirstOrDefault(), next);
                return;
            }
            if (withdrawn.Count > 0)
            {
                Stands();
            }
            pk = standing;
            votes.Clear();
            Enter(RoundCodes.CampaignVote, VoteSeconds, () => CountSheriff(next, false),
                () => Present().Where(s => !candidates.Contains(s.player.uid)).All(s => votes.ContainsKey(s.player.uid)));
        }

        void CountSheriff(Action next, bool again)
        {
            List<int> top = Count(false);
            if (top.Count == 1)
            {
                Elect(top[0], next);
            }
            else if (top.Count > 1 && !again)
            {
                PkList(top);
                Speak(RoundCodes.CampaignPkSpeech, RoundCodes.CampaignPkTalk, top.Select(Find).Where(s => s.player.online).ToList(), () =>
                {
                    votes.Clear();
                    Enter(RoundCodes.CampaignPkVote, VoteSeconds, () => CountSheriff(next, true),
                        () => Present().Where(s => !pk.Contains(s.player.uid)).All(s => votes.ContainsKey(s.player.uid)), string.Join(",", pk));
                });
            }
            else
            {
                Elect(0, next);
            }
        }

        void Elect(int uid, Action next)
        {
            sheriff = uid;
            Notify(RoundCodes.Elected, uid, uid);
            next();
        }

        /// <summary>
        /// The tied players of a vote.
        /// </summary>
        void PkList(List<int> tied)
        {
            pk = tied;
            ExiledPKNotify notify = new ExiledPKNotify();
            foreach (int uid in tied)
            {
                IntIntME item = new IntIntME();
                item.key = uid;
                notify.pkList.Add(item);
            }
            room.Broadcast(CommandID.EXILED_PK_NOTIFY, notify);
        }

        /// <summary>
        /// The day's speeches: a living sheriff first picks whether they go up or down from the
        /// sheriff's seat (the sheriff speaks last), else they go in seat order.
        /// </summary>
        void Speeches()
        {
            Seat chief = Alive().FirstOrDefault(s => s.player.uid == sheriff);
            if (chief == null)
            {
                Speak(RoundCodes.Speech, RoundCodes.ExileTalk, Present().ToList(), ExileVote);
                return;
            }
            up = false;
            Enter(RoundCodes.SpeakOrder, VoteSeconds, () =>
            {
                SheriffJudgeSayOrderNotify notify = new SheriffJudgeSayOrderNotify();
                notify.pid = sheriff;
                notify.up = up;
                notify.masterJudge = true;
                room.Broadcast(CommandID.SHERIFF_JUDGESAYORDER_NOTIFY, notify);
                int at = seats.IndexOf(chief);
                List<Seat> order = Enumerable.Range(1, seats.Count).Select(i => seats[((up ? at - i : at + i) % seats.Count + seats.Count) % seats.Count]).ToList();
                Speak(RoundCodes.Speech, RoundCodes.ExileTalk, order.Where(s => !s.dead && s.player.online).ToList(), ExileVote);
            }, () => !chief.player.online, "", sheriff);
        }

        /// <summary>
        /// Every living player but a shown idiot votes; the most votes is exiled, a tie goes to a
        /// PK of the tied and their second vote, a second tie exiles no one.
        /// </summary>
        void ExileVote()
        {
            votes.Clear();
            Enter(RoundCodes.Vote, VoteSeconds, () => CountExile(false), () => Voters().All(s => votes.ContainsKey(s.player.uid)));
        }

        IEnumerable<Seat> Voters()
        {
            return Present().Where(s => s.player.uid != idiotUid);
        }

        void CountExile(bool again)
        {
            List<int> top = Count(true);
            if (top.Count > 1 && !again)
            {
                PkList(top);
                Speak(RoundCodes.PkSpeech, RoundCodes.PkTalk, top.Select(Find).Where(s => s.player.online).ToList(), () =>
                {
                    votes.Clear();
                    Enter(RoundCodes.PkVote, VoteSeconds, () => CountExile(true),
                        () => Voters().Where(s => !pk.Contains(s.player.uid)).All(s => votes.ContainsKey(s.player.uid)));
                });
                return;
            }
            Exile(top.Count == 1 ? Find(top[0]) : null);
        }

        /// <summary>
        /// Shows the votes (voter, target; 0 abstained) and gives the uids with the most. In the
        /// exile vote the sheriff's vote counts one and a half.
        /// </summary>
        List<int> Count(bool exile)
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
            var tally = votes.Where(v => v.Value != 0).GroupBy(v => v.Value)
                .Select(g => new { uid = g.Key, count = g.Sum(v => exile && v.Key == sheriff ? 3 : 2) }).ToList();
            if (tally.Count == 0)
            {
                return new List<int>();
            }
            int most = tally.Max(t => t.count);
            return tally.Where(t => t.count == most).Select(t => t.uid).ToList();
        }

        /// <summary>
        /// The exiled dies, except an idiot not yet shown: the card is turned and the idiot lives on
        /// without a vote.
        /// </summary>
        void Exile(Seat seat)
        {
            deaths.Clear();
            dying.Clear();
            if (seat != null && seat.job == RoundCodes.Idiot && idiotUid == 0)
            {
                idiotUid = seat.player.uid;
                Notify(RoundCodes.IdiotShown, idiotUid, idiotUid);
            }
            else
            {
                Kill(seat, RoundCodes.VoteFor);
            }
            List<Seat> exiled = dying.ToList();
            Enter(RoundCodes.ExileDeaths, ShowSeconds, () => Skills(() => LastWords(exiled, RoundCodes.ExileLastWords, Night)),
                null, "", 0, Dead(deaths, 0));
        }

        /// <summary>
        /// The good side wins when no wolf lives. The wolves win in a six- or nine-seat room (屠城)
        /// when no one else lives, in a twelve-seat room (屠边) when no civilian or no other good job
        /// lives.
        /// </summary>
        bool Ended()
        {
            bool wolfWin;
            if (room.type == CreateTeamType.ARENA_TWELVE)
            {
                wolfWin = !Alive(RoundCodes.Civilian).Any() || Alive().All(s => s.job == RoundCodes.Werewolf || s.job == RoundCodes.Civilian);
            }
            else
            {
                wolfWin = Alive().All(s => s.job == RoundCodes.Werewolf);
            }
            if (Alive(RoundCodes.Werewolf).Any() && !wolfWin)
            {
                return false;
            }
            End(wolfWin && Alive(RoundCodes.Werewolf).Any() ? RoundCodes.WolfWin : RoundCodes.GoodWin);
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
            then = null;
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
                case RoundCodes.Hunter:
                    if (won) info.hunterWinTimes++; else info.hunterFailTimes++;
                    break;
                case RoundCodes.Idiot:
                    if (won) info.idiotWinTimes++; else info.idiotFailTimes++;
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
        /// State 0 takes the action; 1: an action the step does not take (a card already grabbed);
        /// 2: not in its step; 4: the target is dead; 5: the actor is dead; 6: already done; 7: on
        /// oneself; 10: already checked; 14: the grab can't be paid.
        /// </summary>
        public int Exec(Player player, PlayerExecRequest request, PlayerExecAnswer answer)
        {
            Seat seat = Find(player);
            Seat target = Find(request.objs);
            if (seat == null)
            {
                return 5;
            }
            switch (request.type)
            {
                case RoundCodes.Shoot:
                    if (step != RoundCodes.Skill || seat.job != RoundCodes.Hunter || !skill.deadUser.Contains(player.uid))
                    {
                        return 2;
                    }
                    if (target != null && target.dead)
                    {
                        return 4;
                    }
                    Kill(target, RoundCodes.Shoot);
                    Notify(RoundCodes.Shoot, player.uid, target != null ? target.player.uid : 0);
                    countdown = 0;
                    return 0;
                case RoundCodes.GiveBadge:
                    if (step != RoundCodes.PassBadge || sheriff != player.uid)
                    {
                        return 2;
                    }
                    if (target != null && (target.dead || target.player.uid == idiotUid))
                    {
                        return 4;
                    }
                    PassBadge(seat, target != null ? target.player.uid : 0);
                    countdown = 0;
                    return 0;
                case RoundCodes.SelectJob:
                    return GrabCard(seat, request.objs);
            }
            if (seat.dead)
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
                    if (seerChecks.Any(c => c.StartsWith(target.player.uid + ":")))
                    {
                        return 10;
                    }
                    seerTarget = target.player.uid;
                    // "uid:camp"; RoomUI hands camp to PlayerClickButton.SetCampImage, which shows 1 as
                    // the good side and any other value as a wolf.
                    answer.ender = seerTarget + ":" + (target.job == RoundCodes.Werewolf ? 0 : 1);
                    seerChecks.Add(answer.ender);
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
                case RoundCodes.Stand:
                    if (step != RoundCodes.Campaign)
                    {
                        return 2;
                    }
                    if (candidates.Contains(player.uid))
                    {
                        return 6;
                    }
                    candidates.Add(player.uid);
                    return 0;
                case RoundCodes.Withdraw:
                    if (step != RoundCodes.CampaignSpeech || !candidates.Contains(player.uid))
                    {
                        return 2;
                    }
                    if (withdrawn.Contains(player.uid))
                    {
                        return 6;
                    }
                    withdrawn.Add(player.uid);
                    Notify(RoundCodes.Withdraw, player.uid, player.uid);
                    return 0;
                case RoundCodes.SpeakUp:
                    if (step != RoundCodes.SpeakOrder || sheriff != player.uid)
                    {
                        return 2;
                    }
                    up = request.objs == 0;
                    countdown = 0;
                    return 0;
                case RoundCodes.SheriffVote:
                case RoundCodes.VoteFor:
                    return CastVote(seat, target, request.type);
                case RoundCodes.SelfExplode:
                    if (seat.job != RoundCodes.Werewolf || Process(player).dayornight == 1 || step == RoundCodes.StartGame
                        || step == RoundCodes.Grab || step == RoundCodes.ShowJob)
                    {
                        return 2;
                    }
                    SelfExplode(seat);
                    return 0;
                default:
                    Rounds.Relay(player, request);
                    return 0;
            }
        }

        /// <summary>
        /// A card of the grab step, paid with the job's grab card from the bag or in diamonds.
        /// </summary>
        int GrabCard(Seat seat, int index)
        {
            Player player = seat.player;
            if (step != RoundCodes.Grab || index < 0 || index >= cards.Count)
            {
                return 2;
            }
            if (grabbed.ContainsKey(index))
            {
                return 1;
            }
            if (grabbed.ContainsValue(player))
            {
                return 6;
            }
            int cost = Items.Find(WolfGrabCard).price;
            PackageItemChangeData card = cards[index] == RoundCodes.Werewolf
                ? player.package.Values.FirstOrDefault(s => s.configItemId == WolfGrabCard) : null;
            if (card != null)
            {
                Items.Take(player, card, 1);
                Items.SendPackage(player);
            }
            else if (player.info.money >= cost)
            {
                Items.AddMoney(player, -cost);
            }
            else
            {
                return RoundCodes.NotEnough;
            }
            grabbed[index] = player;
            RobJobNotify notify = new RobJobNotify();
            notify.index = index;
            notify.self = true;
            player.Send(CommandID.ROB_JOB_NOTIFY, notify);
            return 0;
        }

        /// <summary>
        /// A sheriff vote goes from a player who doesn't stand to a standing candidate, in the PK to
        /// a tied one from the others; an exile vote from any living player but a shown idiot, in the
        /// PK to a tied one from the others. Target 0 abstains.
        /// </summary>
        int CastVote(Seat seat, Seat target, int type)
        {
            int uid = seat.player.uid;
            bool sheriffVote = step == RoundCodes.CampaignVote || step == RoundCodes.CampaignPkVote;
            bool exileVote = step == RoundCodes.Vote || step == RoundCodes.PkVote;
            bool inPk = step == RoundCodes.CampaignPkVote || step == RoundCodes.PkVote;
            if ((type == RoundCodes.SheriffVote ? !sheriffVote : !exileVote) || (inPk && pk.Contains(uid))
                || (step == RoundCodes.CampaignVote && candidates.Contains(uid)) || uid == idiotUid)
            {
                return 2;
            }
            if (votes.ContainsKey(uid))
            {
                return 6;
            }
            if (target != null && target.dead)
            {
                return 4;
            }
            if (target != null && (sheriffVote || inPk) && !pk.Contains(target.player.uid))
            {
                return 1;
            }
            votes[uid] = target != null ? target.player.uid : 0;
            return 0;
        }

        /// <summary>
        /// A wolf who shows itself by day dies, and the day ends: night falls, unless the round
        /// ended.
        /// </summary>
        void SelfExplode(Seat seat)
        {
            Kill(seat, RoundCodes.SelfExplode);
            Notify(RoundCodes.SelfExplode, seat.player.uid, seat.player.uid);
            elected = true;
            if (!Ended())
            {
                Night();
            }
        }

        /// <summary>
        /// A player who leaves a running round counts as dead.
        /// </summary>
        public void OnLeave(Player player)
        {
            Kill(Find(player), 0);
        }

        public void EndSpeak(Player player)
        {
            if (speaker >= 0 && speaker < speakers.Count && speakers[speaker].player == player && then == NextSpeaker)
            {
                countdown = 0;
            }
        }
    }

    public static class Rounds
    {
        /// <summary>
        /// Milliseconds in a second of the clock; a test may shorten it to run a round quickly.
        /// </summary>
        public static int SecondMs = 1000;

        /// <summary>
        /// The one-second clock: counts down pending starts and moves running rounds on.
        /// </summary>
        public static void Start()
        {
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(SecondMs);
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
                // The seats nobody took go to absent players, so the room's jobs are dealt in full;
                // the round's end sends them away again.
                while (room.seats.Count < room.capacity)
                {
                    Rooms.Enter(GameState.CreatePlayer(new Account(), "absent" + room.seats.Count, 1, 20, null), room, room.pwd);
                }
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
            // The start and end of free speech name the speaker (RoomUI reads uid as who speaks).
            notify.uid = request.type == RoundCodes.FreeSpeechStart || request.type == RoundCodes.FreeSpeechEnd ? player.uid : request.objs;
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
