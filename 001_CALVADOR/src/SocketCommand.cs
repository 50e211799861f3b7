using System.Collections.Generic;
using LuaFramework;
using UnityEngine;
using protocol.v2;

public class SocketCommand : ControllerCommand {

    public SocketCommand()
    {
        
    }
    public override void Execute(IMessage message)
    {
        object msg = message.Body;
        if (msg == null) return;
        // Body must box a KeyValuePair<int, ByteBuffer>, and any other type makes this cast throw.
        KeyValuePair<int, ByteBuffer> buffer = (KeyValuePair<int, ByteBuffer>)msg;
        // Every incoming message resets the heartbeat timer, not only heartbeat responses.
        NetworkLayer.Instance.mHeartBeatTickTime = 0f;

        if (buffer.Key!=(int)CommandID.SYSTEM_TIME_NOTIFY)
        {
            CommandID cid = (CommandID)buffer.Key;
            Debug.Log("lua recv====="+cid.ToString());

        }
            Util.CallMethod("Network", "OnSocket", buffer.Key, buffer.Value.ReadBuffer());
    }
}
