// Stands in for the game's login, world and resource servers, all on 127.0.0.1: the login server
// (TCP 19001), the world server (TCP 19002, handed out by the login server's server list) and the
// resource web server (http://127.0.0.1:18080/) that the shipped GameConfig360.txt names.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        /// <summary>
        /// "--capacity N" sets how many players the world holds at once (GameState.capacity).
        /// </summary>
        public static int Main(string[] args)
        {
            int at = Array.IndexOf(args, "--capacity");
            if (at >= 0 && at + 1 < args.Length)
            {
                GameState.capacity = int.Parse(args[at + 1]);
            }
            Listen(GameState.LoginPort, LoginServer.Create());
            Listen(GameState.WorldPort, WorldServer.Create());
            WebServer.Start(GameState.WebPort);
            Rounds.Start();
            Connection.Log("login server {0}:{1}, world server {0}:{2} for {4} players, web server http://{0}:{3}/",
                GameState.Host, GameState.LoginPort, GameState.WorldPort, GameState.WebPort, GameState.capacity);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static void Listen(int port, Dispatcher dispatcher)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    Socket socket = listener.AcceptSocket();
                    Connection connection = new Connection(socket, dispatcher);
                    Connection.Log("{0}: client connected", dispatcher.Name);
                    Thread reader = new Thread(connection.Run);
                    reader.IsBackground = true;
                    reader.Start();
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
