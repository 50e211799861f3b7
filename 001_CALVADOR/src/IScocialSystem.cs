/*
 * Contract for a social screen: show, hide, close, and report its SocialUIType.
 */
using UnityEngine;

public interface IScocialSystem
{
    void ShowUI();

    void HideUI();

    void souSuoOrTianJiaBtn();

    SocialUIType SocialUIType
    {
        get;
    }

    void Close();
}
