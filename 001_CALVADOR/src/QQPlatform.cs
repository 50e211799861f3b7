using System;
using UnityEngine;

/// <summary>
/// QQ sign-in and pay through the QQ SDK, reached through AndroidJavaClass. GameBackend keeps mAppId
/// and mToken of a QQ sign-in that entered the world, so the platform screen can sign in again by
/// itself.
/// </summary>
public class QQPlatform : CALVADOR.IPlatform
{
    public const string SdkJavaClass = "com.tencent.tauth.Tencent";
    private const string appId = "YOUR_QQ_APP_ID";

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
    /// The SDK signs its user in at once; the openid and access token go to the login server.
    /// </summary>
    public void Login(Action<bool> callback)
    {
        mAppId = appId;
        using (AndroidJavaClass sdkClass = new AndroidJavaClass(SdkJavaClass))
        {
            AndroidJavaObject tencent = sdkClass.CallStatic<AndroidJavaObject>("createInstance", mAppId);
            tencent.Call("login");
            DataPool.Instance.QQLoginOpenId = tencent.Call<string>("getOpenId");
            mToken = tencent.Call<string>("getAccessToken");
        }
        _isLogin = !string.IsNullOrEmpty(DataPool.Instance.QQLoginOpenId);
        if (callback != null)
            callback(_isLogin);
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
    /// Pays for the recharge row _tableID; the SDK answers "0" when paid.
    /// </summary>
    public void Pay(int _tableID, float amount, string desc, string callbackExt, string callbackUrl)
    {
        using (AndroidJavaClass sdkClass = new AndroidJavaClass(SdkJavaClass))
        {
            AndroidJavaObject tencent = sdkClass.CallStatic<AndroidJavaObject>("createInstance", mAppId);
            string result = tencent.Call<string>("pay", _tableID.ToString());
            if (result != "0")
            {
                Debug.LogWarning("QQ pay failed: " + result);
            }
            LoadingIndicator.Hide(result == "0");
        }
    }
}
