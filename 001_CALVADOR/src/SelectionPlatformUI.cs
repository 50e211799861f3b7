/*
 * Platform choice screen that does not log in itself: once a platform's asynchronous Init
 * succeeds, it hands over to Bootstrap's resource update check. Each handler stores the chosen
 * MultiPlatformType in PlatformManager and calls InitPlatform. Awake retries a remembered WeChat
 * login, or else a remembered QQ one, straight away. The static ui field keeps the loaded instance
 * so ShowUI and CloseUI can find it.
 */
using UnityEngine;
using UnityEngine.UI;
using LuaFramework;

/// <summary>
/// 选择平台UI
/// 微信及QQ
/// </summary>
public class SelectionPlatformUI : UIBase
{
    public Button weiXinBtn;
    public Button QQBtn;
    public Button VisitorBtn;
    public Button PlayerBtn;
    public Button ChannelBtn;
    public Transform LoadingUI;
    /// <summary>
    /// Set from the load callback in ShowUI. Unity's object test treats a destroyed object as
    /// absent, so it can be checked after CloseUI.
    /// </summary>
    public static GameObject ui;

    private void Awake()
    {
        weiXinBtn = transform.Find("Comp_btns/WeiXinBtn").GetOrAdd<Button>();
        QQBtn = transform.Find("Comp_btns/QQBtn").GetOrAdd<Button>();
        VisitorBtn = transform.Find("Comp_btns/VisitorBtn").GetOrAdd<Button>();
        PlayerBtn = transform.Find("Comp_btns/PlayerBtn").GetOrAdd<Button>();
       LoadingUI = transform.Find("LoadingUI");

        // WeChat takes precedence; a QQ auto-login is tried only when no WeChat login is
        // remembered.
        if (WechatPlatform.isHistoryLogin)
        {
            LoadingUI.SetActive(true);
            OnLoginWeiXin();
        }
        else if (QQPlatform.isHistoryLogin)
        {
            LoadingUI.SetActive(true);
            OnLoginQQ();
        }
       
    }

    protected override void SetUIMode()
    {
        base.SetUIMode();

        // In iOS check mode only the player and visitor buttons are shown; otherwise only WeChat
        // and QQ are.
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

    protected override void InitUI()
    {
        base.InitUI();
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        weiXinBtn.onClick.AddListener(OnLoginWeiXin);
        QQBtn.onClick.AddListener(OnLoginQQ);
        VisitorBtn.onClick.AddListener(OnVisitorBtn);
        PlayerBtn.onClick.AddListener(OnPlayerBtn);
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        weiXinBtn.onClick.RemoveListener(OnLoginWeiXin);
        QQBtn.onClick.RemoveListener(OnLoginQQ);
        VisitorBtn.onClick.RemoveListener(OnVisitorBtn);
        PlayerBtn.onClick.RemoveListener(OnPlayerBtn);
        LoadingUI.SetActive(false);
    }

    private void OnVisitorBtn()
    {
        PlatformManager.type = MultiPlatformType.Visitor;
        InitPlatform();
    }

    private void OnPlayerBtn()
    {
        // A player who is already logged in skips platform init: this screen is destroyed and the
        // player login UI is shown instead.
        if (DataPool.Instance.isPlayerLoginSuccess)
        {
            //登录选择区服UI
            if(ui)
            {
                Destroy(ui);
            }
            Debug.Log("dev====SelectionPlatformUI=OnPlayerBtn=1");
            PlayerLoginUI.ShowUI();
        }
        else
        {
            PlatformManager.type = MultiPlatformType.Player;
            InitPlatform();
        }
    }

    private void OnLoginWeiXin()
    {
        PlatformManager.type = MultiPlatformType.WeiXin;
        InitPlatform();
    }

    private void OnLoginQQ()
    {
        PlatformManager.type = MultiPlatformType.QQ;
        InitPlatform();
    }

    private void OnLoginChannel()
    {
        PlatformManager.type = MultiPlatformType.QuickSDK;
        InitPlatform();
    }

    /// <summary>
    /// 渠道，微信，QQ，访客等
    /// </summary>
    private void InitPlatform()
    {
        var platformName = PlatformManager.PlatformName;
        Debug.Log("dev====InitPlatform=platformName=="+ platformName);
        PlatformManager.SetPlatformByName();

        // On success the platform is marked initialised, the loading indicator is shown and the
        // resource check starts; on failure the platform is only marked false, with no log or
        // message.
        PlatformManager.Current.Init((result) =>
        {
            if (result == true)
            {
                PlatformManager.patformInits[platformName] = true;
                LoadingIndicator.Show(L10N.Localize("正在加载..."));
                CheckResUpdate();
            }
            else
            {
                PlatformManager.patformInits[platformName] = false;
            }
        });
    }
    public void CheckResUpdate()
    {
        // Expects a GameObject named _Main in the scene; GetOrAdd gives it a Bootstrap if it has
        // none.
        GameObject obj = GameObject.Find("_Main");
        var bt = obj.GetOrAdd<Bootstrap>();
        if(bt!=null)
        {
            bt.CheckResUpdate();
        }
    }

    protected void OnDestroy()
    {
        ResourceManager resMgr = LuaHelper.GetResManager();
        // When this object is destroyed, the Login bundle the UI came from is unloaded.
        resMgr.UnloadAssetBundle("Login");
    }

    /// <summary>
    /// 游戏平台登录
    /// </summary>
    public static void ShowUI()
    {
        // Loads only while no live instance is recorded; ui is filled in once the load callback
        // runs.
        if (!ui)
        {
            CALVADOR.GUIManager.Instance.LoadUIFromBundle<SelectionPlatformUI>("Login", "SelectionPlatformUI", script =>
            {
                ui = script.gameObject;
            });
        }
    }

    /// <summary>
    /// 关闭UI
    /// </summary>
    public static void CloseUI()
    {
        if (ui)
        {
            // Destroying the object also runs its OnDestroy, which unloads the Login bundle.
            Destroy(ui);
        }
    }
}
