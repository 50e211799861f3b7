using System;
using UnityEngine;

/// <summary>
/// WeChat sign-in and pay through WechatSdk. The SDK answers later by message (LoginCallBack,
/// PayCallBack) to defaultPlatform, the one WeChat platform, which the shop also pays through.
/// </summary>
public class WechatPlatform : CALVADOR.IPlatform
{
    private const string appId = "YOUR_WECHAT_APP_ID";
    private const string tokenKey = "WechatToken";

    private static WechatPlatform _defaultPlatform;
    public static WechatPlatform defaultPlatform
    {
        get
        {
            if (_defaultPlatform == null)
            {
                _defaultPlatform = new WechatPlatform();
            }
            return _defaultPlatform;
        }
    }

    /// <summary>
    /// True while the last WeChat sign-in is kept, so the platform screen signs in again by itself.
    /// </summary>
    public static bool isHistoryLogin
    {
        get { return !string.IsNullOrEmpty(PlayerPrefs.GetString(tokenKey)); }
    }

    private bool _isLogin = false;
    private string _token = string.Empty;
    private string _channelID = "weixin";
    private Action<bool> loginCallback;

    public string UserName
    {
        get { return _token; }
    }
    public string UserID
    {
        get { return _token; }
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
        get { return _token; }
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
    /// The callback runs when the SDK answers with OnLoginSuccess.
    /// </summary>
    public void Login(Action<bool> callback)
    {
        loginCallback = callback;
        WechatSdk.Login(appId);
    }

    /// <summary>
    /// str is the sign-in code WeChat hands back; it is kept for the next start.
    /// </summary>
    public void OnLoginSuccess(string str)
    {
        _token = str;
        _isLogin = true;
        PlayerPrefs.SetString(tokenKey, str);
        if (loginCallback != null)
        {
            loginCallback(true);
        }
    }

    public void Logout(Action<bool> callback)
    {
        WechatSdk.LoginOut();
        _isLogin = false;
        _token = string.Empty;
        PlayerPrefs.SetString(tokenKey, string.Empty);
        if (callback != null)
            callback(true);
    }

    /// <summary>
    /// Sends the WeChat code to the login server once it welcomes the client.
    /// </summary>
    public void GameServerValidation()
    {
        GameBackend.RequestLogin(_token, _token, "WEIXIN");
    }

    public void Exit()
    {
        Application.Quit();
    }

    /// <summary>
    /// Pays for the recharge row _tableID; the SDK answers with OnPaySuccess or OnPayFail.
    /// </summary>
    public void Pay(int _tableID, float amount, string desc, string callbackExt, string callbackUrl)
    {
        WechatSdk.Pay(_tableID.ToString());
    }

    public void OnPaySuccess()
    {
        LoadingIndicator.Hide(true);
    }

    public void OnPayFail(string str)
    {
        Debug.LogWarning("WeChat pay failed: " + str);
        LoadingIndicator.Hide(false);
    }
}
