// Stands in for the game's login server: register, login, server list and recommended server.
using System;
using System.Security.Cryptography;
using System.Text;
using protocol.v2;

namespace GameServer
{
    public static class LoginServer
    {
        /// <summary>
        /// The key the client signs its login with (GameBackend.RequestLogin); the server holds the
        /// same one and checks the signature.
        /// </summary>
        const string SignKey = "LOGIN_SIGN_KEY_PLACEHOLDER";

        public static Dispatcher Create()
        {
            Dispatcher d = new Dispatcher("login");
            d.connected = conn => conn.Send(CommandID.WELCOME_NOTIFY, new WelcomeNotify());
            d.On<RegisterRequest>(CommandID.REGISTER_REQUEST, OnRegister);
            d.On<LoginRequest>(CommandID.LOGIN_REQUEST, OnLogin);
            d.On(CommandID.SERVER_LIST_REQUEST, OnServerList);
            d.On(CommandID.SERVER_NOMINATE_REQUEST, OnServerNominate);
            return d;
        }

        static void OnRegister(Connection conn, RegisterRequest request)
        {
            RegisterAnswer answer = new RegisterAnswer();
            if (string.IsNullOrEmpty(request.user) || string.IsNullOrEmpty(request.password))
            {
                answer.registerError = RegisterError.WRONGFUL;
            }
            else if (GameState.accounts.ContainsKey(request.user))
            {
                answer.registerError = RegisterError.HAS_ACCOUNT;
            }
            else
            {
                Account account = new Account();
                account.user = request.user;
                account.password = request.password;
                GameState.accounts[account.user] = account;
                answer.registerError = RegisterError.OK;
            }
            conn.Send(CommandID.REGISTER_ANSWER, answer);
        }

        /// <summary>
        /// State 0 is a good login with a fresh session; state 1 is a failed check (unknown user,
        /// wrong password or a bad signature). Accounts of the game's own sign-in ("OFFICE") are
        /// registered first; a platform sign-in (QQ, WeChat...) is vouched for by its platform, whatever
        /// its token, and keeps one account per platform user, made by its first login. WeChat's
        /// sign-in code carries its user before the dot, as WeChat would tell the game's server.
        /// </summary>
        static void OnLogin(Connection conn, LoginRequest request)
        {
            LoginAnswer answer = new LoginAnswer();
            Account account;
            string user = request.user ?? string.Empty;
            bool platform = !string.IsNullOrEmpty(request.ssoType) && request.ssoType != "OFFICE" && user.Length > 0;
            if (platform)
            {
                user = request.ssoType + ":" + (request.ssoType == "WEIXIN" ? user.Split('.')[0] : user);
                if (!GameState.accounts.ContainsKey(user) && CheckSign(request))
                {
                    GameState.accounts[user] = new Account { user = user, password = request.password };
                }
            }
            GameState.accounts.TryGetValue(user, out account);
            if (account == null || (!platform && account.password != request.password) || !CheckSign(request))
            {
                answer.state = 1;
            }
            else
            {
                answer.state = 0;
                account.sessionId = Guid.NewGuid().ToString("N");
                answer.sessionId = account.sessionId;
                answer.gameUser = account.user;
                conn.account = account;
            }
            conn.Send(CommandID.LOGIN_ANSWER, answer);
        }

        static bool CheckSign(LoginRequest request)
        {
            byte[] hash;
            using (MD5 md5 = MD5.Create())
            {
                hash = md5.ComputeHash(Encoding.UTF8.GetBytes(request.user + request.time.ToString() + SignKey));
            }
            StringBuilder sign = new StringBuilder();
            foreach (byte b in hash)
            {
                sign.Append(b.ToString("x2"));
            }
            return string.Equals(sign.ToString(), request.encrypt, StringComparison.OrdinalIgnoreCase);
        }

        static void OnServerList(Connection conn)
        {
            ServerListAnswer answer = new ServerListAnswer();
            answer.serverList.Add(GameState.worldServer);
            conn.Send(CommandID.SERVER_LIST_ANSWER, answer);
        }

        static void OnServerNominate(Connection conn)
        {
            ServerNominateAnswer answer = new ServerNominateAnswer();
            answer.server = GameState.worldServer;
            conn.Send(CommandID.SERVER_NOMINATE_ANSWER, answer);
        }
    }
}
