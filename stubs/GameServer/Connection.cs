// Stands in for the game's login, world and resource servers: one client connection, speaking the
// client's frames (2-byte big-endian length of what follows, 2-byte big-endian command id, protobuf
// body through ProtocolV2Serializer).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using protocol.v2;

namespace GameServer
{
    /// <summary>
    /// One table per listening port: the command id a request arrives under, the type its body is
    /// read as, and the handler that answers it.
    /// </summary>
    public class Dispatcher
    {
        private readonly Dictionary<CommandID, Type> types = new Dictionary<CommandID, Type>();
        private readonly Dictionary<CommandID, Action<Connection, object>> handlers = new Dictionary<CommandID, Action<Connection, object>>();

        public string Name { get; private set; }

        /// <summary>
        /// Runs once when a client connects, before its first request is read.
        /// </summary>
        public Action<Connection> connected;

        public Dispatcher(string name)
        {
            Name = name;
        }

        public void On<T>(CommandID cmd, Action<Connection, T> handler)
        {
            types[cmd] = typeof(T);
            handlers[cmd] = (conn, msg) => handler(conn, (T)msg);
        }

        /// <summary>
        /// For requests the client sends without a body (e.g. the server list request).
        /// </summary>
        public void On(CommandID cmd, Action<Connection> handler)
        {
            types[cmd] = null;
            handlers[cmd] = (conn, msg) => handler(conn);
        }

        public bool TryGet(CommandID cmd, out Type type, out Action<Connection, object> handler)
        {
            handler = null;
            types.TryGetValue(cmd, out type);
            return handlers.TryGetValue(cmd, out handler);
        }
    }

    public class Connection
    {
        private readonly Socket socket;
        private readonly NetworkStream stream;
        private readonly Dispatcher dispatcher;
        private readonly ProtocolV2Serializer serializer = new ProtocolV2Serializer();
        private readonly object sendLock = new object();

        /// <summary>
        /// The account that logged in on this connection (login server) or whose session entered
        /// the world (world server); null before that.
        /// </summary>
        public Account account;
        public bool closed;

        public Connection(Socket socket, Dispatcher dispatcher)
        {
            this.socket = socket;
            this.dispatcher = dispatcher;
            socket.NoDelay = true;
            stream = new NetworkStream(socket, true);
        }

        public Player player
        {
            get { return account != null ? account.player : null; }
        }

        public void Run()
        {
            try
            {
                if (dispatcher.connected != null)
                {
                    lock (GameState.Lock)
                    {
                        dispatcher.connected(this);
                    }
                }
                byte[] header = new byte[2];
                while (ReadFully(header, 2))
                {
                    int size = (header[0] << 8) | header[1];
                    byte[] frame = new byte[size];
                    if (size < 2 || !ReadFully(frame, size))
                    {
                        break;
                    }
                    CommandID cmd = (CommandID)((frame[0] << 8) | frame[1]);
                    Handle(cmd, frame);
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                Close();
            }
        }

        void Handle(CommandID cmd, byte[] frame)
        {
            Type type;
            Action<Connection, object> handler;
            if (!dispatcher.TryGet(cmd, out type, out handler))
            {
                Log("{0}: no handler for {1} ({2})", dispatcher.Name, cmd, (int)cmd);
                return;
            }
            Log("{0} <- {1}", dispatcher.Name, cmd);
            lock (GameState.Lock)
            {
                try
                {
                    object msg = null;
                    if (type != null)
                    {
                        using (MemoryStream body = new MemoryStream(frame, 2, frame.Length - 2))
                        {
                            msg = serializer.Deserialize(body, null, type);
                        }
                    }
                    handler(this, msg);
                }
                catch (Exception e)
                {
                    Log("{0}: {1} failed: {2}", dispatcher.Name, cmd, e.Message);
                }
            }
        }

        bool ReadFully(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    return false;
                }
                read += n;
            }
            return true;
        }

        /// <summary>
        /// The length covers the command id and the body, as NetworkLayer reads it.
        /// </summary>
        public void Send(CommandID cmd, object msg)
        {
            if (closed)
            {
                return;
            }
            using (MemoryStream ms = new MemoryStream())
            {
                ms.Write(new byte[4], 0, 4);
                try
                {
                    if (msg != null)
                    {
                        serializer.Serialize(ms, msg);
                    }
                }
                catch (Exception e)
                {
                    Log("{0}: {1} not sent: {2}", dispatcher.Name, cmd, e.Message);
                    return;
                }
                int size = (int)ms.Length - 2;
                byte[] frame = ms.ToArray();
                frame[0] = (byte)((size >> 8) & 0xFF);
                frame[1] = (byte)(size & 0xFF);
                frame[2] = (byte)(((int)cmd >> 8) & 0xFF);
                frame[3] = (byte)((int)cmd & 0xFF);
                try
                {
                    lock (sendLock)
                    {
                        stream.Write(frame, 0, frame.Length);
                    }
                    Log("{0} -> {1}", dispatcher.Name, cmd);
                }
                catch (Exception)
                {
                    Close();
                }
            }
        }

        public void Close()
        {
            if (closed)
            {
                return;
            }
            closed = true;
            try
            {
                socket.Shutdown(SocketShutdown.Both);
            }
            catch (Exception)
            {
            }
            stream.Dispose();
            lock (GameState.Lock)
            {
                GameState.OnDisconnect(this);
            }
        }

        public static void Log(string format, params object[] args)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + string.Format(format, args));
        }
    }
}
