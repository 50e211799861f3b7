// Stands in for the game's world server: teams in the lobby (create, join, invite, leave).
using System.Linq;
using protocol.v2;

namespace GameServer
{
    public static class Teams
    {
        public static void OnCreateTeam(Connection conn, CreateTeamRequest request)
        {
            Player player = conn.player;
            Leave(player);
            Team team = GameState.CreateTeam(request.teamType);
            team.sits[0] = player;
            player.team = team;
            player.info.curTeamId = team.id;
            CreateTeamAnswer answer = new CreateTeamAnswer();
            answer.teamId = team.id;
            answer.teamType = team.type;
            conn.Send(CommandID.CREATE_TEAM_ANSWER, answer);
        }

        /// <summary>
        /// State 0 joins; 1: no such team; 2: the team is full (a team holds as many as its room
        /// type seats).
        /// </summary>
        public static void OnJoinTeam(Connection conn, JoinTeamRequest request)
        {
            Player player = conn.player;
            Team team;
            GameState.teams.TryGetValue(request.teamId, out team);
            JoinTeamAnswer answer = new JoinTeamAnswer();
            answer.teamId = request.teamId;
            if (team == null)
            {
                answer.state = 1;
            }
            else if (team.sits.Count >= GameState.CapacityOf(team.type) && !team.sits.ContainsValue(player))
            {
                answer.state = 2;
            }
            else
            {
                if (player.team != team)
                {
                    Leave(player);
                    int sit = Enumerable.Range(0, GameState.CapacityOf(team.type)).First(s => !team.sits.ContainsKey(s));
                    team.sits[sit] = player;
                    player.team = team;
                    player.info.curTeamId = team.id;
                    JoinTeamNotify notify = new JoinTeamNotify();
                    notify.sits.AddRange(team.sits.Keys);
                    notify.player = Social.Synopsis(player);
                    team.Broadcast(CommandID.JOIN_TEAM_NOTIFY, notify, player);
                }
                answer.state = 0;
                answer.teamType = team.type;
                answer.sits.AddRange(team.sits.Keys);
                answer.players.AddRange(team.sits.Values.Select(Social.Synopsis));
            }
            conn.Send(CommandID.JOIN_TEAM_ANSWER, answer);
        }

        public static void OnExitTeam(Connection conn, ExitTeamRequest request)
        {
            ExitTeamAnswer answer = new ExitTeamAnswer();
            answer.state = conn.player.team != null ? 0 : 1;
            Leave(conn.player);
            conn.Send(CommandID.EXIT_TEAM_ANSWER, answer);
        }

        /// <summary>
        /// Takes the player out of its team and tells the rest; an empty team is closed.
        /// </summary>
        public static void Leave(Player player)
        {
            Team team = player.team;
            if (team == null)
            {
                return;
            }
            int sit = team.sits.First(kv => kv.Value == player).Key;
            team.sits.Remove(sit);
            player.team = null;
            player.info.curTeamId = 0;
            if (team.sits.Count == 0)
            {
                GameState.teams.Remove(team.id);
                return;
            }
            ExitTeamNotify notify = new ExitTeamNotify();
            notify.sits.Add(sit);
            notify.uid = player.uid;
            team.Broadcast(CommandID.EXIT_TEAM_NOTIFY, notify);
        }

        public static void OnInviteJoinTeam(Connection conn, InviteJoinTeamRequest request)
        {
            Player player = conn.player;
            Player target = GameState.FindPlayer(request.uid);
            if (player.team == null || target == null || target == player)
            {
                return;
            }
            InviteJoinTeamNotify notify = new InviteJoinTeamNotify();
            notify.teamId = player.team.id;
            notify.player = Social.Synopsis(player);
            target.Send(CommandID.INVITE_JOIN_TEAM_NOTIFY, notify);
        }

        /// <summary>
        /// The invited player's yes (0) or no (1) goes back to the team; a yes is followed by the
        /// client's own join request.
        /// </summary>
        public static void OnHandleInviteJoinTeam(Connection conn, HandleInviteJoinTeamRequest request)
        {
            Team team;
            if (!GameState.teams.TryGetValue(request.teamId, out team))
            {
                return;
            }
            HandleInviteJoinTeamNotify notify = new HandleInviteJoinTeamNotify();
            notify.iUid = request.iUid;
            notify.handleUid = conn.player.uid;
            notify.ender = request.ender;
            team.Broadcast(CommandID.HANDLE_INVITE_JOIN_TEAM_NOTIFY, notify);
        }
    }
}
