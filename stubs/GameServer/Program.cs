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
        public static int Main(string[] args)
        {
            Listen(GameState.LoginPort, LoginServer.Create());
            Listen(GameState.WorldPort, WorldServer.Create());
            WebServer.Start(GameState.WebPort);
            Rounds.Start();
            Connection.Log("login server {0}:{1}, world server {0}:{2}, web server http://{0}:{3}/",
                GameState.Host, GameState.LoginPort, GameState.WorldPort, GameState.WebPort);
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
