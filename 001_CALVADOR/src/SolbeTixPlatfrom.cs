/*
 * Implements a visitor-only platform: Init and Login report success at once without any network
 * step, and Login sets the login flag. The visitor name lives in PlayerPrefs and is created on
 * first use. GameServerValidation sends that name to GameBackend as a VISITOR login and listens on
 * loginEvent for exactly one answer.
 */
using System;

public class SolbeTixPlatfrom : CALVADOR.IPlatform
{
    private bool _isLogin = false;
    private string _userName = string.Empty;
    private string _userID = string.Empty;
    private string _nickName = string.Empty;
    private string _token = string.Empty;
    private string _channelID = "test";
    public string UserName
    {
        get
        {
            _userName = UnityEngine.PlayerPrefs.GetString("VisitorName");
            if (string.IsNullOrEmpty(_userName))
            {
                // On a device's first access a dashless GUID, 32 hex characters, becomes the name
                // and is stored, so later launches reuse it.
                _userName = Guid.NewGuid().ToString().Replace("-", string.Empty);
                UnityEngine.PlayerPrefs.SetString("VisitorName", _userName);
            }
            return _userName;
        }
    }
    public string UserID
    {
        get
        {
            return _userID;
        }
    }
    public string NickName
    {
        get
        {
            return _nickName;
        }
    }
    public bool IsLogin
    {
        get
        {
            return _isLogin;
        }
    }
    public string Token
    {
        get
        {
            return _token;
        }
    }
    public string ChannelID
    {
        get
        {
            return _channelID;
        }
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
        return;
    }
    public void Logout(Action<bool> callback)
    {
    }

    public void Exit()
    {
    }

    public void Pay(int _tableID, float amount, string desc, string callbackExt, string callbackUrl)
    {
    }
    /// <summary>
    /// Signs this device's visitor in to the login server once it has welcomed the client. The
    /// answer comes back through GameBackend.loginEvent.
    /// </summary>
    public void GameServerValidation()
    {
        GameBackend.loginEvent += OnLoginResponse;
        GameBackend.RequestLogin(UserName, Token, "VISITOR");
    }
    private void OnLoginResponse(bool obj)
    {
        // Unsubscribing here keeps the handler from firing again or stacking across repeated
        // validation calls; the result is not used.
        GameBackend.loginEvent -= OnLoginResponse;
    }
    public void Share(ShareType type, ShareTarget target, string text, byte[] data = null)
    {
    }
}
