using System;
using UnityEngine;

/// <summary>
/// QQ sign-in. The QQ SDK is not part of this build: sign-in is refused and nothing is paid.
/// GameBackend keeps mAppId and mToken of a QQ sign-in that entered the world, so the platform
/// screen can sign in again by itself.
/// </summary>
public class QQPlatform : CALVADOR.IPlatform
{
    public static string mAppId = string.Empty;
    public static string mToken = string.Empty;

    public static bool isHistoryLogin
    {
        get { return !string.IsNullOrEmpty(PlayerPrefs.GetString("QQToken")); }
    }

    private bool _isLogin = false;
    private string _channelID = "qq";

    public string UserName
    {
        get { return DataPool.Instance.QQLoginOpenId; }
    }
    public string UserID
    {
        get { return DataPool.Instance.QQLoginOpenId; }
    }
    public string NickName
    {
        get { return string.Empty; }
    }
    public bool IsLogin
    {
        get { return _isLogin; }
    }
    public string Token
    {
        get { return mToken; }
    }
    public string ChannelID
    {
        get { return _channelID; }
    }

    public void Init(Action<bool> callback)
    {
        callback(true);
    }

    /// <summary>
    /// No QQ SDK: nobody signs in.
    /// </summary>
    public void Login(Action<bool> callback)
    {
        _isLogin = false;
        if (callback != null)
            callback(false);
    }

    public void Logout(Action<bool> callback)
    {
        _isLogin = false;
        PlayerPrefs.SetString("QQToken", string.Empty);
        if (callback != null)
            callback(true);
    }

    public void GameServerValidation()
    {
        GameBackend.RequestLogin(DataPool.Instance.QQLoginOpenId, mToken, "QQ");
    }

    public void Exit()
    {
        Application.Quit();
    }

    /// <summary>
    /// No QQ billing: nothing is paid.
    /// </summary>
    public void Pay(int _tableID, float amount, string desc, string callbackExt, string callbackUrl)
    {
    }
}
