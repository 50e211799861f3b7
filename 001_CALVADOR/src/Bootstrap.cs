/*
 * Starts the game client. On Awake it loads configuration and the sensitive-word filter, and
 * StartGame builds a persistent object for version checking and shows the startup UI. Once
 * resources are checked, enterGame initialises voice, GUI settings and network messages and
 * switches to the logon mode. A local version older than GameConfig.version sends the player to a
 * download page and quits.
 */
using UnityEngine;
using LuaInterface;
using SimpleJSON;
using CALVADOR;

public class Bootstrap : MonoBehaviour
{

    /// <summary>
    /// 指示资源管理平台是否已经初始化完毕
    /// </summary>
    public static bool IsPlatformInited { get; set; }

    void Awake()
    {
        initGameManager();
    }
    private const string assetBundleManifest = "Android";
    private const string maincfg = "config/main_config";
    public static void StartGame()
    {
        GameObject go = new GameObject("_Main");
        go.AddComponent<VersionCheck>();
        if (UserUtil.NotyFirst())
        {
            UserGreenMent.ShowUI(false);
		}
		
		
		SelectionPlatformUI.ShowUI ();
		
		GameObject.DontDestroyOnLoad (go);
		CheckVer();
    }
    
    private static void CheckVer()
    {
        VersionUtil.Status retStatus = VersionUtil.CheckVer(DataPool.Instance.LoaclVer, GameConfig.version, false);
        // Only NeedUpdate and NeedForceUpdate react: the error dialog's handler is updatePackage,
        // which opens the download page and quits, while any other status lets startup continue.
        switch (retStatus)
        {
            case VersionUtil.Status.Match:
                //当前版本是最新版本。
                break;
            case VersionUtil.Status.NeedForceUpdate:
            case VersionUtil.Status.NeedUpdate:
                //如果需要更新
                GameError.OnGameError(updatePackage, L10N.Localize("本地版本太低，请更新版本."));
                break;
        }
    }
	static void updatePackage() 
	{
		Application.OpenURL ("http://www.game-download.example/");
		Application.Quit ();
		
	}

    void Start()
    {
    }

    void LoadAssetBundleManifest()
    {
        WebAssetManager.RequestWebAsset(assetBundleManifest, typeof(AssetBundle), (ok, asset) =>
        {
            if (ok)
            {
                // The second request starts only after the manifest has loaded. IsPlatformInited
                // becomes true once the second request returns, even if the main config failed,
                // but not when the manifest request failed.
                AssetBundleManager.LoadMetaList((asset.Asset as AssetBundle).LoadAsset<AssetBundleManifest>("AssetBundleManifest"));
                WebAssetManager.RequestWebAsset(maincfg, typeof(AssetBundle), (reuslt, mainAsset) =>
                {
                    if (reuslt)
                    {
                        AssetBundle ab = mainAsset.Asset as AssetBundle;
                        //将main_config的信息加到ConfigManager.Assets里面
                        ConfigManager.Assets = ab.LoadAllAssets();
                    }
                    IsPlatformInited = true;
                });
            }
        });
    }
    /// <summary>
    /// 初始化语音SDK
    /// </summary>
    void InitVoiceSDK()
    {
        Debug.Log("InitYaya");
        AMGVoice.GetInstance().InitAMGVoice();
    }


    /// <summary>
    /// ConfigManager.init runs first because the word filter is filled from
    /// ConfigManager.SensitiveWords.
    /// </summary>
    void initGameManager()
    {
        //资源库的配置文件初始化
        ConfigManager.init();

        //敏感词库初始化
        WordFilter.Init(ConfigManager.SensitiveWords);
    }

    public void CheckResUpdate()
    {
        // VersionCheck must be on this same GameObject; enterGame runs as its callback once
        // resources are checked.
        VersionCheck vc = GetComponent<VersionCheck>();
        vc.checkResUpdate(enterGame);
    }

    void enterGame()
    {
        Debug.Log("dev=======Bootstrap enterGame" );

        IsPlatformInited = true;

        Debug.Log("InitAMGBegin");
        InitVoiceSDK();
        Debug.Log("InitAMGEnd");

        LoadingIndicator.Hide(true);

        EngineSetting.GUI_ROOT_PATH = "Assets/Game/GUI";
        EngineSetting.DEFAULT_FONT = "Font/msyh";
        // Message handlers are registered before LogonMode starts and re-authenticates; the cast
        // below relies on currentMode now being that LogonMode.
        GameBackend.RegisterAllMessage(NetworkLayer.Instance);
        GameMode.ChangeGameMode<LogonMode>();
        ((LogonMode)GameMode.currentMode).ReAuthenticate();
    }

}
