using protocol.v2;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One player row of the social lists: head picture, name and level. In the add-friend list the
/// row's button sends a friend request for the player.
/// </summary>
public class FriItem : MonoBehaviour
{
    private SocialUIType type;
    private FriendData friend;
    private FriendInfoData info;

    public void Init(SocialUIType type, FriendData friend, FriendInfoData info)
    {
        this.type = type;
        this.friend = friend;
        this.info = info;
        transform.Find("HeadPic").GetOrAdd<HeadPicShow_C>().ShowHeadPic(friend);
        transform.Find("Name").SetText(friend.name);
        transform.Find("Level").SetText("Lv." + friend.level);
        Transform button = transform.Find("Button");
        button.SetActive(type == SocialUIType.TianJiaUI);
        button.GetOrAdd<Button>().onClick.RemoveListener(OnAddFriend);
        button.GetOrAdd<Button>().onClick.AddListener(OnAddFriend);
    }

    void OnAddFriend()
    {
        if (type == SocialUIType.TianJiaUI)
        {
            SocialMsgRequest.AddFriendRequest(friend.uid);
        }
    }
}
