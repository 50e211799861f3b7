using System.Collections.Generic;

/// <summary>
/// The friends listed on the message screen, newest talk first, and those with unread messages.
/// </summary>
public class MessageItemData
{
    private static MessageItemData instance = null;
    public static MessageItemData Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new MessageItemData();
            }
            return instance;
        }
    }

    public List<int> talkIDs = new List<int>();
    public List<int> noReadIDs = new List<int>();

    public void SaveTalkID(int uid)
    {
        talkIDs.Remove(uid);
        talkIDs.Insert(0, uid);
    }

    /// <summary>
    /// The friend's messages have been read: the red dot of the main screen is redrawn.
    /// </summary>
    public void DeleteNoReadID(int uid)
    {
        noReadIDs.Remove(uid);
        SocialMsgCenter.SendSocialMsg("UpdateMainUIRed");
    }
}
