using UnityEngine;
using System.Collections;
using System;
using System.Runtime.InteropServices;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

#if CD_VOICE
using agora_gaming_rtc;
#endif


public class LogonMode : GameMode
{
    static private bool IsReAuthenticating = false;
    static private bool isInit = false;
    private bool isRetryingConnect = false;
    private Coroutine hideLoadingRoutine = null;

    void Awake()
    {
        if (isInit)
        {
            SceneManager.LoadScene("Empty");
        }
    }

    public override void Start ()
	{
        isInit = true;
        IsReAuthenticating = false;
        DataPool.Instance.worldModeIsOk = false;
    }


    public override void OnEnable()
    {
        GameBackend.loginEvent += OnLoginAnswer;
        GameBackend.recommandServerRecieved += OnConnectWorldServer;
        GameBackend.welcomeEvent += OnWelcomNotify;
        GameBackend.CreateNewCharacterEvent += OnCreateNewCharacter;
    }

    public override void OnDisable()
    {
        GameBackend.loginEvent -= OnLoginAnswer;
        GameBackend.recommandServerRecieved -= OnConnectWorldServer;
        GameBackend.welcomeEvent -= OnWelcomNotify;
        GameBackend.CreateNewCharacterEvent -= OnCreateNewCharacter;
    }

    private void OnCreateNewCharacter() 
    {
        LoadingIndicator.Hide(true);

        LuaFramework.Util.CallMethod("CreateRoleView", "Init");
        CreateCharacterUI.ShowUI();
    }

    public void ReAuthenticate()
    {
        SelectionPlatformUI.CloseUI();

        if (IsReAuthenticating)
        {
            Debug.Log("Platform Is In Authencitating......");
            return;
        }

        IsReAuthenticating = true;

        StartCoroutine(ResetAuth());

        PlatformManager.Current.Login(OnPlatformAuthenticate);

        if (PlatformManager.PlatformName == "Player")
        {
            return;
        }

        // 平台登录自动返回登录界面
        LoginByPlatformUI.ShowUI(true);
    }

    /// <summary>
    /// 退回登陆界面
    /// </summary>
    public void LogoutAccount()
    {
        DataPool.Instance.worldModeIsOk = false;
        PlatformManager.patformInits.Clear();
        LoginByPlatformUI.ShowUI(false);

		PlatformManager.Current.Logout((bool isSucess) =>
        {
        });

        PlatformManager.SetPlatform(null);
    }

    void OnPlatformAuthenticate(bool result)
    {
        if (result == false)
        {
            CALVADOR.Debugger.LogWarning(L10N.Localize("平台授权失败"));
        }

        if (result)
        {
            TryLoginRegionServer();
        }
    }

    IEnumerator WaitforDo()
    {
        yield return new WaitForSeconds(2);
    }

    /// <summary>
    /// 重置账号状态
    /// </summary>
    /// <returns></returns>
    IEnumerator ResetAuth()
    {
        yield return new WaitForSeconds(2);
        IsReAuthenticating = false;
    }

    void OnWelcomNotify()
    {
        PlatformManager.Current.GameServerValidation();
    }

    public void TryLoginRegionServer()
    {
        LogonMode mode = GameMode.currentMode as LogonMode;

        if (PlatformManager.Current.IsLogin)
        {
            if (GameConfig.loginServerInfo != null && GameConfig.loginServerInfo.Status < 0)
            {
                MessageBox.Prompt(L10N.Localize("7月10日10:00火爆开启"), 3f);
                return;
            }
            mode.ConnectLoginServer();
        }
        else
        {
            mode.ReAuthenticate();
        }
    }


    public void ConnectLoginServer()
    {
        NetworkLayer.Instance.networkErrorCallback = (string err) =>
        {

        };
        NetworkLayer.Instance.Close();
        NetworkLayer.Instance.networkErrorCallback = OnRegionServerError;

        LoadingIndicator.Show(L10N.Localize("正在登录..."));
        if (hideLoadingRoutine != null)
        {
            StopCoroutine(hideLoadingRoutine);
        }
        hideLoadingRoutine = StartCoroutine(HideLoadingDelay(30f));

        Debug.Log(string.Format("-- logon server ip:port - [{0} : {1}] conecting....",
            GameConfig.loginServerInfo.IP, GameConfig.loginServerInfo.Port
            ));

        NetworkLayer.Instance.Connect(GameConfig.loginServerInfo.IP, GameConfig.loginServerInfo.Port, OnRegionServerConnected);

    }

    private void OnRegionServerError(string error)
    {
        MessageBox.Prompt(L10N.Localize("服务器连接失败，请重试"), 3f);
        LoadingIndicator.Hide(true);
    }

    private IEnumerator HideLoadingDelay(float time)
    {
        yield return new WaitForSeconds(time);
        LoadingIndicator.Hide(true);
    }

    private void OnRegionServerConnected(bool result)
    {
        if (result == false)
        {
            if ((PlatformManager.PlatformName == "Visitor" || PlatformManager.PlatformName == "Player") && !isRetryingConnect)
            {
                isRetryingConnect = true;
                StartCoroutine(DelayConnect());
            }
            else
            {
                isRetryingConnect = false;
                MessageBox.Prompt(L10N.Localize("连接登录服错误"), 3f);
            }
        }
        else
        {
            isRetryingConnect = false;
            if (PlatformManager.PlatformName == "Player")
            {

                if (DataPool.Instance.isIosCheck) //暂时成这样
                {
                    PlayerLoginUI.ShowUI();
                }
                else
                {
                    PlayerLoginUI.ShowUI();
                }
                
                DataPool.Instance.isPlayerLoginSuccess = true;
                LoadingIndicator.Hide(true);
                StopCoroutine("HideLoadingDelay");
                return;
            }
        }
    }

    private IEnumerator DelayConnect()
    {
        yield return null;
        ConnectLoginServer();
    }

    void OnLoginAnswer(bool result)
    {
        if (result)
        {
            if (DataPool.Instance.ServerList == null)
            {
                GameBackend.RequestServerList();
            }
            GameBackend.RequestRecommandServer();
        }
        else
        {
#if !UNITY_EDITOR
            PlatformManager.Current.Logout(null);
#endif
        }
    }

    public void OnConnectWorldServer(protocol.v2.ServerInfo severInfo)
    {
        NetworkLayer.Instance.networkErrorCallback = (string err) =>
        {

        };
        NetworkLayer.Instance.Close();

        NetworkLayer.Instance.Connect(severInfo.serverIP, severInfo.serverPort, (bool result) =>
        {
            if (result)
            {
                NetworkLayer.Instance.networkErrorCallback = (string erro) =>
                {
                    OnNeedReconnect(erro, "OnConnectWorldServer");
                };
                GameBackend.RequestLoginWorld();
                GameObject mainObject = GameObject.Find("_Main");
                UnityEngine.Object.Destroy(mainObject);
            }
        });
    }

    public void OnNeedReconnect(string _error, string name)
    {
        Debug.Log("Net error: " + _error);
        Debug.Log("currentMode: " + GameMode.currentMode);

        if (GameMode.currentMode != null && GameMode.currentMode is LogonMode)
        {
            LoadingIndicator.Hide(false);
            NetworkLayer.Instance.Close();
            NetworkLayer.Instance.Reconnect((bool success) =>
            {
                //当前是LogonMode  请求World  不是登录界面直接弹出提示
                if (success)
                {
                    if (GameMode.currentMode != null && GameMode.currentMode is LogonMode)
                    {
                        LoadingIndicator.Hide(false);
                        GameBackend.RequestLoginWorld();
                    }
                }
                else
                {
                    DataPool.Instance.PlatLogOut = true;

                    StreamingSceneManager.LoadingScene("Empty",null , (bool s) =>
                    {
                        GameMode.ChangeGameMode<LogonMode>().LogoutAccount();
                        
                    });
                }
            });
        }
        else
        {
            LoadingIndicator.Hide(true);      
            GameError.OnGameError(reLogin, L10N.Localize("网络已断开，点击确认重新登录."));
        }
    }

    void reloginAndEnterWorld()
    {

    }
    void reLogin()
    {
        BridgeFrame.MidBridge.SendCmdToLua("logout", null);

        if (GameMode.currentMode != null && GameMode.currentMode is LogonMode)
        {
            LoadingIndicator.Hide(false);
        }
        else
        {
            StreamingSceneManager.LoadingScene("Empty", null, (bool s) =>
            {
                GameMode.ChangeGameMode<LogonMode>().ReAuthenticate();
            });
        }
    }
}
