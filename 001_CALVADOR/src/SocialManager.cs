/// <summary>
/// Opens the friend window on a panel, loading the window from its bundle the first time.
/// </summary>
public class SocialManager
{
    private static SocialManager instance = null;
    public static SocialManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SocialManager();
            }
            return instance;
        }
    }

    public void ShowUI(SocialUIType type)
    {
        if (SocialUISystem.Instatnce != null)
        {
            SocialUISystem.Instatnce.ShowUI(type);
            return;
        }
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<SocialUISystem>("langrensha/homeold", "SocialUISystem", (script) =>
        {
            script.ShowUI(type);
        });
    }

    /// <summary>
    /// The talk with a friend, opened from a card's send button. Loading the window clears the talk
    /// partner (TalkDialogUI.HideUI), so the partner is set once the window is there.
    /// </summary>
    public void ShowTalk(protocol.v2.FriendData friend)
    {
        if (SocialUISystem.Instatnce == null)
        {
            CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<SocialUISystem>("langrensha/homeold", "SocialUISystem", (script) => ShowTalk(friend));
            return;
        }
        CacheSocialDatas.Instance.isTalking = friend;
        SocialUISystem.Instatnce.ShowUI(SocialUIType.TalkDialogUI);
    }
}
