/// <summary>
/// Names the social screens; values run from MessageUI = 0 to SouSuoUI = 5.
/// </summary>
public enum SocialUIType
{
    MessageUI,
    TalkDialogUI,
    TXLUI,
    NewFriendUI,
    TianJiaUI,
    SouSuoUI
}
