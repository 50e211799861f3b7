using protocol.v2;
using UnityEngine;

/// <summary>
/// One chat bubble: the message text and the sender's head picture, the local player's for his
/// own messages and the friend's for the others.
/// </summary>
public class TalkItem : MonoBehaviour
{
    public void Show(MsgBody msgBody, bool isSelf)
    {
        transform.Find("Text").SetText(msgBody.content);
        HeadPicShow_C head = transform.Find("HeadPic").GetOrAdd<HeadPicShow_C>();
        if (isSelf)
        {
            head.ShowHeadPic(DataPool.Instance.localPlayer);
        }
        else
        {
            // A sender no longer in the friend list keeps the blank head.
            FriendData friend = DataPool.Instance.friendList.Find(it => it.uid == msgBody.from);
            if (friend != null)
            {
                head.ShowHeadPic(friend);
            }
        }
    }
}
