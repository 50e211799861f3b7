// Stands in for LuaFramework's NetworkManager and SocketClient: frames the client's network layer
// receives (on its socket thread) are queued and, on the main thread, handed to the command that
// passes them to Lua.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework
{
    public class SocketClient
    {
        /// <summary>
        /// Takes one frame without its length: a 2-byte big-endian command id, then the body.
        /// </summary>
        public void OnReceiveEx(byte[] bytes, int length)
        {
            int cmd = ((bytes[0] << 8) & 0xFF00) | (bytes[1] & 0xFF);
            byte[] body = new byte[length - 2];
            Array.Copy(bytes, 2, body, 0, body.Length);
            NetworkManager.AddEvent(cmd, new ByteBuffer(body));
        }
    }

    public class NetworkManager : MonoBehaviour
    {
        private static readonly Queue<KeyValuePair<int, ByteBuffer>> mEvents = new Queue<KeyValuePair<int, ByteBuffer>>();
        private readonly SocketClient socket = new SocketClient();

        public SocketClient SocketClient
        {
            get { return socket; }
        }

        public static void AddEvent(int _event, ByteBuffer data)
        {
            lock (mEvents)
            {
                mEvents.Enqueue(new KeyValuePair<int, ByteBuffer>(_event, data));
            }
        }

        void Update()
        {
            while (true)
            {
                KeyValuePair<int, ByteBuffer> _event;
                lock (mEvents)
                {
                    if (mEvents.Count == 0)
                    {
                        break;
                    }
                    _event = mEvents.Dequeue();
                }
                AppFacade.Instance.SendMessageCommand(NotiConst.DISPATCH_MESSAGE, _event);
            }
        }
    }
}
