/*
 * Handles each message the network layer dispatches. Its body pairs a command id with a
 * ByteBuffer, and the raw bytes are handed to the Lua function Network.OnSocket. First, every
 * message resets the heartbeat tick field. Afterwards, a new-message-list notification is also
 * decoded in C# to route direct chat messages.
 */
using System.Collections.Generic;
using System.IO;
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
        // Unboxing throws if the body is anything other than a KeyValuePair<int, ByteBuffer>.
        KeyValuePair<int, ByteBuffer> buffer = (KeyValuePair<int, ByteBuffer>)msg;
        // Every received command, including time notifications, zeroes this field.
        NetworkLayer.Instance.mHeartBeatTickTime = 0f;

        // Time notifications are left out of the log; every other command id is logged by name.
        if (buffer.Key!=(int)CommandID.SYSTEM_TIME_NOTIFY)
        {
            CommandID cid = (CommandID)buffer.Key;
            Debug.Log("lua recv====="+cid.ToString());

        }
        byte[] body = buffer.Value.ReadBuffer();
            Util.CallMethod("Network", "OnSocket", buffer.Key, body);
        // What Network.OnSocket did with a private message: the open talk with its sender shows it,
        // else it is kept unread and the lobby's red dot lights.
        if (buffer.Key == (int)CommandID.GET_NEW_MSG_LIST_NOTIFY)
        {
            // Parses the same bytes Lua received, using NetworkLayer's serializer.
            GetNewMsgListNotify notify = (GetNewMsgListNotify)NetworkLayer.Instance.serializer.Deserialize(new MemoryStream(body), null, typeof(GetNewMsgListNotify));
            CacheSocialDatas cache = CacheSocialDatas.Instance;
            foreach (MsgBody msgBody in notify.msgList.FindAll(m => m.channelType == MsgChannelType.SINGLE))
            {
                if (TalkDialogUI.instance != null && cache.isTalking != null && cache.isTalking.uid == msgBody.from)
                {
                    SocialMsgCenter.SendSocialMsg("Talk_Update", msgBody);
                    continue;
                }
                // A sender's unread list is created on their first message; each unread message
                // raises the red-dot signal once.
                if (!cache.noReadMessage.ContainsKey(msgBody.from))
                {
                    cache.noReadMessage[msgBody.from] = new List<MsgBody>();
                }
                cache.noReadMessage[msgBody.from].Add(msgBody);
                SocialMsgCenter.SendSocialMsg("UpdateMainUIRed");
            }
        }
    }
}
