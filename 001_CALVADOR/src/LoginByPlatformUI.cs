/*
 * Shows the platform login buttons and turns a click into a sign-in. Each handler records the
 * chosen MultiPlatformType in PlatformManager, then LoginOrInit does one of two things: it logs
 * straight into the region server through the current LogonMode, or it first runs the platform's
 * asynchronous Init. A successful Init marks the platform in PlatformManager.patformInits and
 * re-enters LoginOrInit, which then takes the login branch. ShowUI sets a static flag that Awake
 * reads to retry a WeChat sign-in by itself, and SetUIMode picks the visible buttons from
 * DataPool.Instance.isIosCheck.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Umeng;
using LuaFramework;
/// <summary>
/// 微信和QQ 包括访客 玩家
/// </summary>
public class LoginByPlatformUI : UIBase
{
    /// <summary>
    /// Public so they show in the inspector, but Awake overwrites each one from the children under
    /// Comp_btns.
    /// </summary>
    public Button weiXinBtn;
    public Button QQBtn;
    public Button VisitorBtn;
    public Button PlayerBtn;
    public Transform LoadingUI;
    public Button ChannelBtn;
    //umeng
    private static string appkeyAndroid = "YOUR_UMENG_ANDROID_APPKEY";
    private static string appkeyiPhone = "YOUR_UMENG_IPHONE_APPKEY";

    /// <summary>
    /// Static so ShowUI can set it before the prefab is loaded and the new instance's Awake can
    /// read it; it keeps its value until the next ShowUI call.
    /// </summary>
    static bool isNeedAutoLogin=false;
    private void UmengStartWithAppKeyAndChannelId()
    {
        string channelId = PlatformManager.PlatformName2;
        // Analytics start with the Android key and the channel name from
        // PlatformManager.PlatformName2, each time an instance wakes.
        Umeng.Analytics.StartWithAppKeyAndChannelId(appkeyAndroid, channelId);
    }

    private void Awake()
    {
        UmengStartWithAppKeyAndChannelId();

        // GetOrAdd attaches a Button if the found child has none; the click listeners are attached
        // later, in OnAddListener.
        weiXinBtn = transform.Find("Comp_btns/WeiXinBtn").GetOrAdd<Button>();
        QQBtn = transform.Find("Comp_btns/QQBtn").GetOrAdd<Button>();
        VisitorBtn=transform.Find("Comp_btns/VisitorBtn").GetOrAdd<Button>();
        PlayerBtn=transform.Find("Comp_btns/PlayerBtn").GetOrAdd<Button>();
        LoadingUI=transform.Find("LoadingUI");
        ChannelBtn=transform.Find("Comp_btns/ChannelBtn").GetOrAdd<Button>();

        // ReAuthenticate's own sign-in logs in from its callback once it has answered; a second login then would replace the first midway.
        if (isNeedAutoLogin && WechatPlatform.isHistoryLogin && PlatformManager.Current!=null && PlatformManager.Current is WechatPlatform && !PlatformManager.Current.IsLogin)
        {
            // The auto-login needs all of these: a reconnect request through ShowUI, a remembered
            // WeChat login, and a current platform that is a WechatPlatform not yet logged in. The
            // loading panel is shown before the sign-in starts.
            LoadingUI.SetActive(true);
            OnLoginWeiXin();
        }
    }

    protected override void InitUI()
    {
        base.InitUI();
    }

    protected override void SetUIMode()
    {
        base.SetUIMode();

        // In iOS check mode only the player and visitor buttons are shown; otherwise only WeChat
        // and QQ are. The channel button keeps whatever state the prefab gives it.
        if (DataPool.Instance.isIosCheck)
        {
            this.PlayerBtn.transform.SetActive(true);
            this.VisitorBtn.transform.SetActive(true);
            this.weiXinBtn.transform.SetActive(false);
            this.QQBtn.transform.SetActive(false);
        }
        else
        {
            this.PlayerBtn.transform.SetActive(false);
            this.VisitorBtn.transform.SetActive(false);
            this.QQBtn.transform.SetActive(true);
            this.weiXinBtn.transform.SetActive(true);
        }
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        weiXinBtn.onClick.AddListener(OnLoginWeiXin);
        QQBtn.onClick.AddListener(OnLoginQQ);
        VisitorBtn.onClick.AddListener(OnVisitorBtn);
        PlayerBtn.onClick.AddListener(OnPlayerBtn);
        ChannelBtn.onClick.AddListener(OnLoginChannel);
    }

    private void OnVisitorBtn()
    {
        // The type is stored first, so LoginOrInit and SetPlatformByName run under the chosen
        // type.
        PlatformManager.type = MultiPlatformType.Visitor;
        LoginOrInit();
    }

    private void OnPlayerBtn()
    {
        PlatformManager.type = MultiPlatformType.Player;
        LoginOrInit();
    }
    private void OnLoginQQ()
    {
        PlatformManager.type = MultiPlatformType.QQ;
        LoginOrInit();
    }

    private void OnLoginWeiXin()
    {
        PlatformManager.type = MultiPlatformType.WeiXin;
        LoginOrInit();
    }

    private void LoginOrInit()
    {
        // mode is null when the active GameMode is not a LogonMode; the init branch is then taken
        // even for a platform that is already initialised.
        var mode = GameMode.currentMode as LogonMode;
        var isINit=PlatformManager.IsPlaformInit(PlatformManager.PlatformName);
        
        // A direct login needs both a live LogonMode and an initialised platform. For example,
        // once WeChat's Init has succeeded, the re-entry from its callback goes straight to
        // TryLoginRegionServer.
        if (mode && isINit)
        {
            //已经初始化了,直接登陆
            PlatformManager.SetPlatformByName();

            if (mode != null)
            {
                //游戏登录
                mode.TryLoginRegionServer();
            }
        }
        else
        {
            InitPlatform();
        }
    }

    /// <summary>
    /// 渠道，微信，QQ，访客等
    /// </summary>
    private void InitPlatform()
    {
        var platformName = PlatformManager.PlatformName;
        PlatformManager.SetPlatformByName();

        // Init answers through this callback, possibly later. On success the platform is marked
        // and LoginOrInit runs again, now finding it initialised; on failure it is marked false, a
        // warning is logged and the buttons stay usable for another try.
        PlatformManager.Current.Init((result) =>
        {
            if (result == true)
            {
                PlatformManager.patformInits[platformName] = true;
                LoadingIndicator.Show(L10N.Localize("正在加载..."));
                LoginOrInit();
            }
            else
            {
                PlatformManager.patformInits[platformName] = false;
                Debug.LogWarning(string.Format("Platform[{0}] init failed....", platformName));
            }
        });
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        weiXinBtn.onClick.RemoveListener(OnLoginWeiXin);
        QQBtn.onClick.RemoveListener(OnLoginQQ);
        VisitorBtn.onClick.RemoveListener(OnVisitorBtn);
        PlayerBtn.onClick.RemoveListener(OnPlayerBtn);
        // Hides the loading panel that Awake may have shown for the auto-login.
        LoadingUI.SetActive(false);
    }

    /// <summary>
    /// 微信登陆
    /// </summary>
    /// <param name="IsNeedAutoLogin">断线重连自动登陆</param>
    public static void ShowUI(bool IsNeedAutoLogin = false)
    {
        // Written before loading so that the Awake of the instance being loaded sees the new
        // value.
        isNeedAutoLogin = IsNeedAutoLogin;
        CALVADOR.GUIManager.Instance.LoadUIFromBundle<LoginByPlatformUI>("Login", "LoginByPlatformUI");
    }

    private void OnLoginChannel()
    {
        PlatformManager.type = MultiPlatformType.QuickSDK;
        LoginOrInit();
    }

    protected void OnDestroy()
    {
        ResourceManager resMgr = LuaHelper.GetResManager();
        // When this object is destroyed, the Login bundle the UI was loaded from is unloaded.
        resMgr.UnloadAssetBundle("Login");
    }
}
