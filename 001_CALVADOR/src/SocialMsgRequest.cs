using protocol.v2;

/// <summary>
/// Requests of the friend screens, sent through GameBackend's NetworkLayer.
/// </summary>
public static class SocialMsgRequest
{
    public static void AddFriendRequest(int uid)
    {
        GameBackend.RequestAddFriend(uid);
    }

    public static void DeleteFriendRequest(int uid)
    {
        GameBackend.RequestDeleteFriend(uid);
    }

    public static void GetFriendDataRequest(int uid)
    {
        GameBackend.RequestGetFriendDatax(uid);
    }

    /// <summary>
    /// validate is the signature the talk screen made over the message.
    /// </summary>
    public static void SendMsgRequest(MsgBody msgBody, string validate)
    {
        SendMsgRequest request = new SendMsgRequest();
        request.msgBody = msgBody;
        request.validate = validate;
        GameBackend.networkLayer.Send(CommandID.SEND_MSG_REQUEST, request);
    }
}
