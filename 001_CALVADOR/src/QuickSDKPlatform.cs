using System;
using UnityEngine;

/// <summary>
/// Sign-in and pay of the game's channel through QuickSDK, reached through AndroidJavaClass.
/// </summary>
public class QuickSDKPlatform : CALVADOR.IPlatform
{
    public const string SdkJavaClass = "com.quicksdk.User";

    private bool _isLogin = false;
    private string _userID = string.Empty;
    private string _token = string.Empty;
    private string _channelID = "quicksdk";

    public string UserName
    {
        get { return _userID; }
    }
    public string UserID
    {
        get { return _userID; }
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
    /// The SDK signs its user in at once; the user id and token go to the login server.
    /// </summary>
    public void Login(Action<bool> callback)
    {
        using (AndroidJavaClass sdkClass = new AndroidJavaClass(SdkJavaClass))
        {
            AndroidJavaObject user = sdkClass.CallStatic<AndroidJavaObject>("getInstance");
            user.Call("login");
            _userID = user.Call<string>("getUID");
            _token = user.Call<string>("getToken");
        }
        _isLogin = !string.IsNullOrEmpty(_userID);
        if (callback != null)
            callback(_isLogin);
    }

    public void Logout(Action<bool> callback)
    {
        _isLogin = false;
        if (callback != null)
            callback(true);
    }

    public void GameServerValidation()
    {
        GameBackend.RequestLogin(_userID, _token, "QUICKSDK");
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
            AndroidJavaObject user = sdkClass.CallStatic<AndroidJavaObject>("getInstance");
            string result = user.Call<string>("pay", _tableID.ToString());
            if (result != "0")
            {
                Debug.LogWarning("QuickSDK pay failed: " + result);
            }
            LoadingIndicator.Hide(result == "0");
        }
    }
}
