using System;

/// <summary>
/// Account and password sign-in on the game's own login server. The platform itself signs in at
/// once; the account login is sent by PlayerLoginUI once the login server is connected.
/// </summary>
public class PlayerPlatform : CALVADOR.IPlatform
{
    private bool _isLogin = false;
    private string _channelID = "test";

    public string UserName
    {
        get { return string.Empty; }
    }
    public string UserID
    {
        get { return string.Empty; }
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
        get { return string.Empty; }
    }
    public string ChannelID
    {
        get { return _channelID; }
    }

    public void Init(Action<bool> callback)
    {
        callback(true);
    }

    public void Login(Action<bool> callback)
    {
        _isLogin = true;
        if (callback != null)
            callback(true);
    }

    public void Logout(Action<bool> callback)
    {
        _isLogin = false;
        if (callback != null)
            callback(true);
    }

    /// <summary>
    /// Nothing to send: PlayerLoginUI sends the account and password.
    /// </summary>
    public void GameServerValidation()
    {
    }

    public void Exit()
    {
        UnityEngine.Application.Quit();
    }

    /// <summary>
    /// No billing on this platform: nothing is paid.
    /// </summary>
    public void Pay(int _tableID, float amount, string desc, string callbackExt, string callbackUrl)
    {
    }
}
