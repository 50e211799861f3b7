/*
 * Carries the game protocol over one TCP socket: outgoing messages are serialized with the
 * protobuf TypeModel into frames made of a 2-byte big-endian length, a 2-byte command id and the
 * body, and incoming frames are read back by a chain of asynchronous receive callbacks. A decoded
 * message is matched to the type and handler that AddHandler registered for its command, and the
 * handler call is queued so that Notify, driven by Run on a repeating timer, executes it on the
 * Unity main thread. Send can record an expected reply command with a 10-second deadline;
 * HandlePacket clears the wait when the reply arrives, and updateWaitAnswer reports it as failed
 * once the deadline passes. After login, Update sends a heartbeat every 10 seconds and raises a
 * reconnect prompt when no decoded message has arrived for more than 181 seconds.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Net;
using System.Net.Sockets;
using ProtoBuf;
using ProtoBuf.Meta;

using data = System.Collections.Generic.Dictionary<string, string>;
using protocol.v2;
using System.IO;
using LuaFramework;
using CALVADOR;
using SimpleJSON;
using UnityEngine.SceneManagement;

/// <summary>
/// 这层派发的事件交给业务层处理，网络层只处理传输。
/// </summary>
public class NetworkLayer : MonoBehaviour
{
    public NetworkLayer()
    {
    }

    public string host { get; set; }
    public int port { get; set; }

    public ProtoBuf.Meta.TypeModel serializer { get; set; }

    /// <summary>
    /// Set by Connect or Reconnect and invoked with true or false through the main-thread queue
    /// once the connection attempt ends.
    /// </summary>
    public System.Action<bool> connectCallback { get; set; }
    /// <summary>
    /// Receives socket error messages on the main thread; Create and Close() set it to a handler
    /// that only logs.
    /// </summary>
    public System.Action<string> networkErrorCallback { get; set; }

    private Socket socket;
    /// <summary>
    /// Called with the sent command id when Send starts waiting for a reply.
    /// </summary>
    public System.Action<int> showWaitingHandle;
    /// <summary>
    /// Called with true when an awaited reply arrives, and with false once for each wait that
    /// expires.
    /// </summary>
    public System.Action<bool> successWaitingHandle;
    /// <summary>
    /// Used as the reply timeout by Send and also as the heartbeat interval in Update.
    /// </summary>
    public const float waitTimeSecend = 10f;
    public const float waitMatchTimeSecend = 3600f;
    /// <summary>
    /// Size in bytes of both the length prefix and the command id, each a big-endian unsigned
    /// 16-bit value.
    /// </summary>
    private const int headerSize = 2;

    /// <summary>
    /// Maps an awaited reply command to the Time.time at which waiting gives up. There is one entry
    /// per command, so a second request for the same reply keeps the first deadline.
    /// </summary>
    private Dictionary<CommandID, float> waitMaps = new Dictionary<CommandID, float>();

    public Socket Socket
    {
        get
        {
            // Created lazily, so after Close() nulls the field, the next access (for example from
            // Reconnect) builds a fresh socket.
            if (socket == null)
            {
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                // Disabling Nagle's algorithm sends small frames at once instead of coalescing
                // them.
                socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);
                socket.ReceiveBufferSize = 128 * 1024;
            }
            return socket;
        }
    }

    public string IP
    {
        get
        {
            if (socket != null)
            {
                // Address of the local end of the socket; an empty string when no socket exists.
                return ((IPEndPoint)socket.LocalEndPoint).Address.ToString();
            }
            return String.Empty;
        }
    }

    /// <summary>
    /// Per-command handler wrappers and the protobuf type that each command's body is decoded into;
    /// AddHandler fills both together.
    /// </summary>
    private Dictionary<CommandID, Action<object>> handlerDict = new Dictionary<CommandID, Action<object>>();
    private Dictionary<CommandID, Type> cmd2type = new Dictionary<CommandID, Type>();

    #region 消息处理的可注册机制
    /// <summary>
    /// The typed overloads cast the enum to int and forward to the private Send, which frames and
    /// transmits the message.
    /// </summary>
    public void Send<T>(CommandID cmd, T msg, int answerCommandID = -1)
        where T : ProtoBuf.IExtensible
    {
        this.Send((int)cmd, msg, answerCommandID);
    }

    public void Send(CommandID cmd, int answerCommandID = -1)
    {
        this.Send((int)cmd, null, answerCommandID);
    }

    public void AddHandler<T>(CommandID cmd, Action<T> handler)
        where T : ProtoBuf.IExtensible
    {
        // Registering a command again replaces both its decode type and its handler; the wrapper
        // casts the decoded object back to T.
        cmd2type[cmd] = typeof(T);
        handlerDict[cmd] = (obj) =>
        {
            handler((T)obj);
        };
    }
    #endregion

    /// <summary>
    /// Serializes a message to bytes with no frame header.
    /// </summary>
    byte[] Pack(object msg)
    {
        MemoryStream stream = new MemoryStream();
        serializer.Serialize(stream, msg);

        return stream.ToArray();
    }

    /// <summary>
    /// Expects one frame's buffer after the length prefix: the first headerSize bytes are the
    /// command id and are skipped, and the rest is the protobuf body.
    /// </summary>
    object Unpack(Type type, byte[] data)
    {
        object msg = null;
        using( MemoryStream stream = new MemoryStream(data, headerSize, data.Length - headerSize) ) 
        {
            msg = serializer.Deserialize(stream, null, type);
        }

        return msg;
    }

    /// <summary>
    /// Big-endian, keeping only the low 16 bits: 340 (0x0154) gives {0x01, 0x54}.
    /// </summary>
    byte[] PackHeader(int header)
    {
        byte[] buff = new byte[headerSize];
        buff[0] = (byte) ((header >> 8) & 0xFF);
        buff[1] = (byte) ((header & 0xFF));

        return buff;
    }

    /// <summary>
    /// Reads the first two bytes as a big-endian unsigned value, the inverse of PackHeader; {0x01,
    /// 0x64} gives 356.
    /// </summary>
    int UnpackHeader(byte[] buff)
    {
        int rv = 0;
        rv |= (buff[0] << 8) & 0xFF00;
        rv |= buff[1] & 0xFF;

        return rv;
    }

    /// <summary>
    /// Uses the same framing as the private Send, but the body is bytes that are already encoded,
    /// and no reply wait is recorded.
    /// </summary>
    public void SendEx(int cmd, byte[] msg = null)
    {
        using (System.IO.MemoryStream ms = new MemoryStream())
        {
            // 先写入长度，再写入消息id
            ms.WriteByte(0);
            ms.WriteByte(0);
            ms.WriteByte(0);
            ms.WriteByte(0);

            if (msg != null)
            {
                // 写入传过来的消息体
                ms.Write(msg, 0, msg.Length);
            }

            // The length prefix counts everything after itself: a 10-byte body makes the stream 14
            // bytes long and the prefix 12.
            byte[] headerBytes = this.PackHeader((int)ms.Length - 2);
            byte[] cmdidBytes = this.PackHeader(cmd);

            // Rewinds so the four placeholder bytes are overwritten with the length and then the
            // command id.
            ms.Seek(0, SeekOrigin.Begin);
            ms.Write(headerBytes, 0, 2);
            ms.Write(cmdidBytes, 0, 2);

            // Without a connected socket the frame is dropped, and only the error callback hears
            // of it.
            if (this.socket != null && this.socket.Connected)
            {
                this.socket.BeginSend(ms.ToArray(), 0, (int)ms.Length, SocketFlags.None, OnSendResult, socket);
            }
            else if (networkErrorCallback != null)
            {
                networkErrorCallback("socket closed...");
            }
        }
    }

    /// <summary>
    /// Builds the frame in place: four placeholder bytes, then the serialized body, then the prefix
    /// and command id written over the placeholders once the body length is known. A null msg sends
    /// a frame with no body, whose length prefix is 2.
    /// </summary>
    void Send(int cmd, object msg, int answerCommandID = -1)
    {
        using (System.IO.MemoryStream ms = new MemoryStream())
        {
            // 先写入长度，再写入消息id
            ms.WriteByte(0);
            ms.WriteByte(0);
            ms.WriteByte(0);
            ms.WriteByte(0);

            if (msg != null)
            {
                // 再写入序列化之后的消息体
                this.serializer.Serialize(ms, msg);
            }

            byte[] headerBytes = this.PackHeader((int)ms.Length - 2);
            byte[] cmdidBytes = this.PackHeader(cmd);

            ms.Seek(0, SeekOrigin.Begin);
            ms.Write(headerBytes, 0, 2);
            ms.Write(cmdidBytes, 0, 2);

            if (this.socket != null && this.socket.Connected)
            {
                this.socket.BeginSend(ms.ToArray(), 0, (int)ms.Length, SocketFlags.None, OnSendResult, socket);
                // The wait is armed only after BeginSend is issued, and only if that reply command
                // is not already awaited; the deadline is 10 seconds of Time.time from now.
                if (answerCommandID != -1 && !waitMaps.ContainsKey((CommandID)answerCommandID))   //等待回复
                {
                    waitMaps.Add((CommandID)answerCommandID, Time.time + NetworkLayer.waitTimeSecend);
                    showWaitingHandle(cmd);
                }
            }
            else if (networkErrorCallback != null)
            {
                networkErrorCallback("socket closed...");
            }
        }
    }

    /// <summary>
    /// Stores host and port for later Reconnect calls, resolves the name synchronously, then starts
    /// an asynchronous connect whose result arrives in OnConnectResult. A resolution or immediate
    /// socket failure closes the socket and queues connectCallback(false); other exceptions are
    /// only logged, and no callback fires.
    /// </summary>
    public void Connect(string host, int port, System.Action<bool> connectCallback)
    {
        this.host = host;
        this.port = port;
        this.connectCallback = connectCallback ?? NullConnectCallback;
        try
        {
            //Keep lengths below 256 hex digits. The DNS resolver can handle lengths greater than 256 hex digits, but the operation is more efficient for the lookup provider if the lengths of the host names are kept below this limit.
            Debugger.Log(String.Format("connecting ...{0}:{1}", host, port));
            IPAddress[] ipList = Dns.GetHostAddresses(this.host);
            Socket.BeginConnect(this.host, this.port, new AsyncCallback(OnConnectResult), Socket);
            lastNetworkStatus = Application.internetReachability;
        }
        catch (System.Net.Sockets.SocketException ex)
        {
            Close(socket);
            PostNotification(delegate ()
            {
                connectCallback(false);
            });
            Debugger.LogException(ex);
        }
        catch (Exception ex)
        {
            Debugger.LogException(ex);
        }
    }

    /// <summary>
    /// Reuses the host and port from the last Connect or Create. When the socket already reports
    /// connected it does nothing and never invokes the callback.
    /// </summary>
    public void Reconnect(System.Action<bool> reconnectCallback)
    {
        this.connectCallback = reconnectCallback ?? NullConnectCallback;
        try
        {
            if (!Socket.Connected)
            {
                Debugger.Log(String.Format("start reconnecting ...{0}:{1}",
                                                host, port));
                Socket.BeginConnect(host, port, new AsyncCallback(this.OnConnectResult), Socket);
            }
        }
        catch (System.Net.Sockets.SocketException ex)
        {
            Debugger.LogException(ex);
        }
        catch (Exception ex)
        {
            Debugger.LogException(ex);
        }
    }

    /// <summary>
    /// Swaps in the logging-only error callback before closing, so errors from the dropped socket
    /// reach no game logic. It then nulls the field so Socket makes a new one, and clears the login
    /// flag, which stops heartbeats in Update.
    /// </summary>
    public void Close()
    {
        this.networkErrorCallback = NullErrorCallback;
        Close(this.socket);
        this.socket = null;
        DataPool.Instance.isLoginOK = false;
    }

    /// <summary>
    /// Shuts down and closes only a socket that reports Connected; any exception is logged and
    /// swallowed.
    /// </summary>
    void Close(Socket socket)
    {
        //ErrorCode：10054 , 强行关闭了和某个connectionId建立的连接
        //是因为client长时间没有做任何操作，在这个时候server端主动关闭了连接，造成client做相应操作时，出现错误。
        try
        {
            if (socket != null && socket.Connected)
            {
                socket.Shutdown(SocketShutdown.Both);
                socket.Close();
            }
        }
        catch (Exception ex)
        {
            Debugger.LogException(ex);
        }
    }

    /// <summary>
    /// Runs on a socket callback thread, so the outcome reaches connectCallback through the
    /// notification queue. On success it re-enables disconnect errors and starts the receive loop
    /// on the same socket.
    /// </summary>
    void OnConnectResult(IAsyncResult result)
    {
        Socket sock = (Socket)result.AsyncState;
        try
        {
            sock.EndConnect(result);

            PostNotification(delegate ()
            {
                connectCallback(true);
            });
            raiseDisconnectEvent = true;
            RecievePacket(sock);
        }
        catch (System.Net.Sockets.SocketException ex)
        {
            Close(sock);
            PostNotification(delegate ()
            {
                connectCallback(false);
            });
            Debugger.LogException(ex);
        }
        catch (Exception ex)
        {
            Debugger.LogException(ex);
        }
    }

    /// <summary>
    /// The error callback is read when the queued delegate runs, and only while the failed socket
    /// is still the current one: the error of a socket that Close() dropped reaches nobody.
    /// </summary>
    void OnSendResult(IAsyncResult result)
    {
        Socket socket = result.AsyncState as Socket;
        try
        {
            int bytes = socket.EndSend(result);

        }
        catch (System.Net.Sockets.SocketException ex)
        {
            Close(socket);
            this.PostNotification(delegate ()
            {
                if (socket == this.socket)
                    this.networkErrorCallback(ex.Message);
            });
            Debugger.LogException(ex);
        }
        catch (Exception ex)
        {
            Debugger.LogException(ex);
        }
    }

    /// <summary>
    /// Shared buffer and progress count for the 2-byte length prefix; only one receive chain may
    /// use them at a time.
    /// </summary>
    byte[] header = new byte[2];
    int readHeaderSize;
    /// <summary>
    /// 是否弹出网络异常提示框
    /// </summary>
    public bool raiseDisconnectEvent = true;
    /// <summary>
    /// 获取包的size（消息长度)
    /// </summary>
    /// <param name="sock"></param>
    void RecievePacket(Socket sock)
    {//一帧只接受一次消息
        try
        {
            // Resetting the count starts a new frame; each completed frame comes back here.
            readHeaderSize = 0;
            sock.BeginReceive(header, 0, header.Length, SocketFlags.None, new AsyncCallback(OnRecieveHeader), sock);
        }
        catch (Exception ex)
        {
            Debugger.LogException(ex);
        }
    }

    /// <summary>
    /// Gathers exactly two prefix bytes, reissuing the receive for the remainder when a read
    /// returns only one. It then allocates a body buffer of the decoded size and hands off to
    /// OnRecievePacket with a fresh SocketState.
    /// </summary>
    void OnRecieveHeader(IAsyncResult result)
    {
        Socket sock = result.AsyncState as Socket;
        try
        {
            int currbytes = sock.EndReceive(result);
            readHeaderSize += currbytes;
            // Zero bytes means the peer closed the connection. With raiseDisconnectEvent set, the
            // close is turned into a ConnectionReset so it takes the error path below; otherwise
            // the receive loop simply stops.
            if (currbytes == 0) //连接被服务器端关闭
            {
                if (raiseDisconnectEvent)
                {
                    throw new SocketException((int)SocketError.ConnectionReset);
                }
                else
                {
                    return;
                }
            }

            if (readHeaderSize < headerSize)
            {
                sock.BeginReceive(header, readHeaderSize, headerSize - readHeaderSize, SocketFlags.None, new AsyncCallback(OnRecieveHeader), sock);
            }
            else
            {
                // The size covers the command id plus the body, as Send writes it.
                int size = UnpackHeader(header);
                SocketState socketState = new SocketState();
                socketState.socket = sock;
                socketState.buffer = new byte[size];
                sock.BeginReceive(socketState.buffer, 0, size, SocketFlags.None, new AsyncCallback(OnRecievePacket), socketState);
            }
        }
        catch (System.Net.Sockets.SocketException ex)
        {
            // As in OnSendResult, only a failure on the socket still held in the field reaches
            // networkErrorCallback.
            Close(sock);
            PostNotification(delegate ()
            {
                if (sock == this.socket)
                    this.networkErrorCallback(ex.Message);
            });
            Debugger.LogException(ex);
        }
        catch
        {
        }
    }
    /// <summary>
    /// Accumulates the body until the buffer is full, then decodes and dispatches the frame and
    /// re-arms RecievePacket for the next one, so frames are processed strictly one after another.
    /// </summary>
    private void OnRecievePacket(IAsyncResult result)
    {
        SocketState socketState = result.AsyncState as SocketState;
        try
        {
            int currbytes = socketState.socket.EndReceive(result);
            if (currbytes == 0)
            {
                if (raiseDisconnectEvent)
                {
                    throw new SocketException((int)SocketError.ConnectionReset);
                }
                return;
            }
            socketState.currBytes += currbytes;
            // On a partial read, receiving continues from currBytes into the rest of the buffer.
            if (socketState.currBytes < socketState.buffer.Length)
            {
                socket.BeginReceive(socketState.buffer, socketState.currBytes, socketState.buffer.Length - socketState.currBytes, SocketFlags.None, new AsyncCallback(OnRecievePacket), socketState);
                return;
            }

            // The first two bytes of the body buffer are the command id.
            int cmd = UnpackHeader(socketState.buffer);
            // Null when no type is registered for cmd or when decoding fails.
            object msg = GetValue(cmd, socketState.buffer);

            Debug.Log("cmd=" + cmd);

            NetworkManager networkMgr = AppFacade.Instance.GetManager<NetworkManager>("NetworkManager");
            // Every complete frame, decoded or not, is also handed raw to the NetworkManager's
            // SocketClient.
            networkMgr.SocketClient.OnReceiveEx(socketState.buffer, socketState.currBytes);

            if (msg != null)
            {
                // For decoded messages, these two commands are acted on right away on the socket
                // callback thread, before any queued handler: 356 stores the job from
                // JobDataNotify in DataPool.LocalJob, and 340 drives the voice channel switch.
                if (cmd == 356)
                {
                    JobDataNotify jobDataNotify = msg as JobDataNotify;
                    Job _job = (Job)jobDataNotify.job;
                    DataPool.Instance.LocalJob = (int)_job;
                }

                if (cmd == 340)
                {
                    OnAMGVoiceLogic(msg as ExecGameNotify);
                }

                // Handlers run later on the main thread through Notify; frames that failed to
                // decode are not queued.
                this.PostNotification(delegate ()
                {
                    HandlePacket(cmd, msg);
                });
            }
            this.RecievePacket(socketState.socket);
        }
        catch (System.Net.Sockets.SocketException ex)
        {
            Close(socketState.socket);
            this.PostNotification(delegate ()
            {
                if (socketState.socket == this.socket)
                    this.networkErrorCallback(ex.Message);
            });
            Debugger.LogException(ex);
        }
        catch (Exception ex)
        {
            Debugger.LogException(ex);
            // A fully received frame that failed while being handled still arms the next header read.
            if (socketState.currBytes >= socketState.buffer.Length)
            {
                this.RecievePacket(socketState.socket);
            }
        }
    }

    /// <summary>
    /// Per-frame receive state, passed through BeginReceive as the async state.
    /// </summary>
    class SocketState
    {
        public Socket socket { get; set; }

        /// <summary>
        /// 接收到的数据容器，存储一帧数据
        /// </summary>
        public byte[] buffer { get; set; }

        /// <summary>
        /// 已经接受到的长度
        /// </summary>
        public int currBytes { get; set; }
    }

    bool _isPausing;
    void OnApplicationPause(bool pause)
    {
        _isPausing = pause;
    }

    #region 将响应放在主线程处理
    delegate void Notification();
    /// <summary>
    /// Delegates are posted from socket callback threads and drained on the main thread; every
    /// access to the queue happens under a lock on the queue itself.
    /// </summary>
    private Queue<Notification> notifications = new Queue<Notification>();

    void PostNotification(Notification handler)
    {
        lock (notifications)
        {
            notifications.Enqueue(handler);
        }
    }

    /// <summary>
    /// Dequeues one delegate per lock and runs it outside the lock, so handlers may post more, and
    /// those run in the same call. An exception in one handler is logged and the rest still run;
    /// the return value is how many delegates ran.
    /// </summary>
    int Notify()
    {
        int handled = 0;
        while (true)
        {
            Notification handler = null;
            lock (notifications)
            {
                if (notifications.Count > 0)
                {
                    handler = notifications.Dequeue();
                }
            }

            if (handler == null)
            {
                break;
            }
            else
            {
                handled++;

                try
                {
                    handler(); // !!!!!! IMPORTANT: This is where client code executes.
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
        return handled;
    }

    void Awake()
    {
        // Starts Run at once and repeats it every 0.066 s, about 15 times a second; OnDestroy
        // cancels it.
        this.InvokeRepeating("Run", 0, 0.066f);
    }

    //到网络层执行网络包缓存列表语句。（Run是NetWorkLayer里的Run，GameMode是GameMode.cs，WorldMode是WorldMode.cs）
    public void Run()
    {
        // Drains the queued network callbacks, then expires overdue reply waits.
        WorldMode mode = GameMode.currentMode as WorldMode;
        if (mode != null && DataPool.Instance.worldModeIsOk == true)
        {
            this.Notify();
            updateWaitAnswer();
        }
        else
        {
            this.Notify();
            updateWaitAnswer();
        }
    }

    void OnDestroy()
    {
        this.CancelInvoke("Run");
    }

    /// <summary>
    /// 主线程帧
    /// </summary>
    void Update()
    {
        // The heartbeat and silence checks run only while logged in; Close() clears isLoginOK, so
        // they stop along with the connection.
        if (DataPool.Instance.isLoginOK == true)
        {
            //10s一次心跳包，发给game服务器
            mTickCount += Time.deltaTime;
            if (mTickCount > NetworkLayer.waitTimeSecend)
            {
                mTickCount = 0.0f;
                GameBackend.RequestHeartBeat();
            }

            //超过181s没有收到服务器的任何消息，认为连接已断开
            mHeartBeatTickTime += Time.deltaTime;
            // HandlePacket resets this timer on every decoded message, so only silence counts. On
            // expiry the login is marked lost first, so the prompt is raised once, with reLogin as
            // its confirm action.
            if (mHeartBeatTickTime > 181)
            {
                DataPool.Instance.isLoginOK = false;
                mHeartBeatTickTime = 0.0f;
                GameError.OnGameError(this.reLogin, L10N.Localize("和服务器失去连接，点击确认重新连接."));
            }
        }
    }

    /// <summary>
    /// 通知lua登出，并回到登录流程重新认证
    /// </summary>
    public void reLogin()
    {
        BridgeFrame.MidBridge.SendCmdToLua("logout", null);

        // On the logon mode this only hides the loading indicator. Otherwise the Empty scene is
        // loaded, and once it is loaded the game switches to LogonMode and re-authenticates.
        if (GameMode.currentMode != null && GameMode.currentMode is LogonMode)
        {
            LoadingIndicator.Hide(false);
        }
        else
        {
            StreamingSceneManager.LoadingScene("Empty", null, delegate (bool s)
            {
                var mode = GameMode.ChangeGameMode<LogonMode>();
                mode.ReAuthenticate();
            });

        }
    }

    /// <summary>
    /// 与server建立连接，并发送登录游戏服消息
    /// </summary>
    private void reEnterGameServer()
    {
        // Closes first so that Reconnect's Socket access builds a new socket, then sends the
        // login-world request only if the reconnect succeeds.
        NetworkLayer.Instance.Close();
        NetworkLayer.Instance.Reconnect(delegate (bool success)
        {
            if (success)
            {
                GameBackend.RequestLoginWorld();
            }
        });
    }

    /// <summary>
    /// Each expired entry reports failure separately, so two expired waits call
    /// successWaitingHandle(false) twice. Removal happens after the loop because a Dictionary
    /// cannot change while its keys are being enumerated.
    /// </summary>
    void updateWaitAnswer()
    {
        if (waitMaps.Count == 0)
            return;

        List<CommandID> removeCmd = new List<CommandID>();
        foreach (CommandID key in waitMaps.Keys)
        {
            float time = 0;
            waitMaps.TryGetValue(key, out time);
            if (Time.time > time)   //等待时间过长
            {
                successWaitingHandle(false);
                removeCmd.Add(key);
            }
        }

        if (removeCmd.Count > 0)
        {
            foreach (CommandID key in removeCmd)
            {
                waitMaps.Remove(key);
            }
        }
    }

    private void OnDisable()
    {
        this.Close();
    }

    /// <summary>
    /// Runs on the main thread. Any decoded message resets the silence timer, and a pending wait
    /// for this command is cleared and reported as success before the handler runs.
    /// </summary>
    void HandlePacket(int cmd, object msg)
    {
        mHeartBeatTickTime = 0;

        if (msg != null)
        {
            Action<object> handle;
            if (handlerDict.TryGetValue((CommandID)cmd, out handle))
            {
                if (waitMaps.ContainsKey((CommandID)cmd))     //可能有返回消息,执行成功
                {
                    if (successWaitingHandle != null)
                        successWaitingHandle(true);
                    waitMaps.Remove((CommandID)cmd);
                }

                handle(msg);
            }
            else
            {
                Debugger.LogWarning("handler for cmd {0} not set.", (CommandID)cmd);
            }
        }
        else
        {
            Debugger.LogWarning("cmd not found: {0}", (CommandID)cmd);
        }
    }

    /// <summary>
    /// Decoding failures are swallowed and yield null, the same result as a command with no
    /// registered type.
    /// </summary>
    object GetValue(int cmd, byte[] data)
    {
        try
        {
            Type type;
            if (cmd2type.TryGetValue((CommandID)cmd, out type))
            {
                return Unpack(type, data);
            }
            return null;
        }
        catch
        {
            return null;
        }
    }
    /// <summary>
    /// Default connect callback, so Connect and Reconnect always have one to invoke.
    /// </summary>
    void NullConnectCallback(bool success) { }
    void NullErrorCallback(string error)
    {
        Debugger.LogError("network error:{0}", error);
    }
    #endregion

    private float mTickCount = 0.0f;
    /// <summary>
    /// Seconds since the last decoded message; HandlePacket resets it.
    /// </summary>
    public float mHeartBeatTickTime = 0.0f;

    private static NetworkLayer instance;
    /// <summary>
    /// Builds the component on a new GameObject that is kept across scene loads, with
    /// ProtocolV2Serializer as the default serializer and a logging-only error callback. Only the
    /// Instance getter stores the result in the static field.
    /// </summary>
    public static NetworkLayer Create(string host = "203.0.113.240", int port = 8080, ProtoBuf.Meta.TypeModel serializer = null)
    {
        if (serializer == null)
        {
            serializer = new ProtocolV2Serializer();
        }

        GameObject go = new GameObject("Protocol");
        DontDestroyOnLoad(go);

        NetworkLayer protocol = go.AddComponent<NetworkLayer>();
        protocol.serializer = serializer;
        protocol.host = host;
        protocol.port = port;
        protocol.networkErrorCallback = protocol.NullErrorCallback;

        return protocol;
    }
    /// <summary>
    /// Created on first access with the default host, port and serializer.
    /// </summary>
    public static NetworkLayer Instance
    {
        get
        {
            if (instance == null)
            {
                instance = Create("203.0.113.240", 8080, null);

            }
            return instance;
        }
    }
    private NetworkReachability lastNetworkStatus;
    private bool isUP = true;

    /// <summary>
    /// Runs on the receive thread for command 340. It acts only when the notified day/night value
    /// differs from the one in DataPool, and stores the new value. For a WEREWOLF player, 1 joins
    /// the room id plus "_wolf" channel and 0 joins the plain room channel, each followed by
    /// unmuting remote streams and calling AMGMicDown. Other jobs only get the value stored, and
    /// nothing happens without a room id.
    /// </summary>
    private void OnAMGVoiceLogic(ExecGameNotify notify)
    {
        if (notify == null || notify.data == null)
            return;

        ProcessData data = notify.data;

        Job localjob = (Job)DataPool.Instance.LocalJob;
        string roomid = DataPool.Instance.RoomSeq;
        int playerid = DataPool.Instance.MyId;

        if (string.IsNullOrEmpty(roomid))
            return;

        if (data.dayornight != DataPool.Instance.DayNight)
        {
            DataPool.Instance.DayNight = data.dayornight;
            //天黑加入黑夜频道
            if (data.dayornight == 1)
            {
                if (localjob == Job.WEREWOLF)
                {
                    //加入狼人频道
                    AMGVoice.GetInstance().AMGJoinChannel(roomid + "_wolf", (uint)playerid, false);
                    //接受屏蔽了的数据流
                    AMGVoice.GetInstance().AMGMuteAllRemoteAudioStreams(false);
                    AMGVoice.GetInstance().AMGMicDown();
                }
            }
            else if (data.dayornight == 0)//天亮加入白天频道
            {
                if (localjob == Job.WEREWOLF)
                {
                    AMGVoice.GetInstance().AMGJoinChannel(roomid, (uint)playerid, false);
                    AMGVoice.GetInstance().AMGMuteAllRemoteAudioStreams(false);
                    AMGVoice.GetInstance().AMGMicDown();
                }
            }
        }
    }
}
