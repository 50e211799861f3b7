/*
 * Unity start-up component that survives scene loads and sets screen, frame-rate and Bugly
 * crash-reporting options. It then runs a chained loading sequence. The bundled config in
 * StreamingAssets is read first, supplying the version and asset base URLs. The same file is then
 * fetched from GameConfig.resourceUrl. A timeout, network error or parse failure hands
 * LoadRemoteGameConfig to GameError as the retry action. Only after the remote config parses does
 * Bootstrap.StartGame run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using CALVADOR;

public class Launcher : MonoBehaviour
{
    // config file path
    private string gameConfigUrl = "/GameConfig360.txt";

    // channel name
    private string mChannelName = "360";
    // Use this for initialization
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        // -1 is Unity's SleepTimeout.NeverSleep, which keeps the screen awake.
        Screen.sleepTimeout = -1;
        Application.targetFrameRate = 30;
        DataPool.Instance.ChannelName = mChannelName;
      
        BuglyAgent.ConfigDebugMode(false);
        BuglyAgent.ConfigAutoQuitApplication(false);
        BuglyAgent.InitWithAppId("YOUR_BUGLY_APP_ID");//初始化Bugly SDK，appId为Bugly上的AppID
        BuglyAgent.EnableExceptionHandler();
    }

    void Start()
    {

        Debugger.Log("StartGame....");
        Application.runInBackground = true;
        StartCoroutine(LoadingGameConfig());
    }

    public void OnDestroy()
    {
    }

    #region Loading Resources

    IEnumerator LoadingGameConfig()
    {
        Uri configUri = new Uri(Application.streamingAssetsPath + this.gameConfigUrl);
        WWW request = new WWW(configUri.AbsoluteUri);

        yield return request;

        // A failure here ends the sequence with a log entry and no retry prompt.
        if (!string.IsNullOrEmpty(request.error))
        {
            Debug.LogError(string.Format("loading error {0}...{1}", request.error, request.url));
            Debug.Log("内部资源解析出错，请尝试重新安装.");

            yield break;
        }
        // If GameConfig.Init throws below, LoaclVer keeps this "0".
        DataPool.Instance.LoaclVer = "0";

        GameConfig.Init(request.text);
        DataPool.Instance.LoaclVer = GameConfig.version;
        WebAssetManager.PhotoBaseUrl = GameConfig.photoDownloadBaseUrl;
        WebAssetManager.ResourceBaseUrl = GameConfig.PlatformResURL;

        LoadRemoteGameConfig();
    }

    void LoadRemoteGameConfig()
    {
        this.StartCoroutine(loadingRemoteConfig2());
    }

    IEnumerator loadingRemoteConfig2()
    {
        // A random query suffix from 1 to 65534 makes caches less likely to return an old copy.
        string RandString = "?" + UnityEngine.Random.Range(1, 65535).ToString();
        Uri configUri = new Uri(GameConfig.resourceUrl + this.gameConfigUrl + RandString);

        WWW request = new WWW(configUri.AbsoluteUri);

        float timeOut = 0;

        // Polls once per frame. Time.deltaTime accumulates, and after more than 10 seconds the
        // load is abandoned with a retry prompt.
        while (!request.isDone)
        {
            yield return null;
            timeOut += Time.deltaTime;

            if (timeOut > 10)
            {
                Debug.LogWarning(string.Format("loading {0} , time out..", request.url));

                GameError.OnGameError(LoadRemoteGameConfig, L10N.Localize("请求超时，点击“确认”按钮重试."));

                yield break;
            }
        }


        yield return request;

        if (!string.IsNullOrEmpty(request.error))
        {
            Debug.LogWarning(string.Format("loading error {0}...{1}", request.error, request.url));
            GameError.OnGameError(LoadRemoteGameConfig, L10N.Localize("资源加载出错，请检查网络连接."));
            yield break;
        }
        try
        {
            string thisIsOnlyForRetardedDebugging = request.text;
            // A parse failure is caught so the player gets the retry prompt instead of a stalled
            // start.
            GameConfig.Init(request.text);
        }
        catch (System.Exception exc)
        {
            Debug.LogException(exc);
            GameError.OnGameError(LoadRemoteGameConfig, L10N.Localize("资源加载出错，请重新检查网络连接."));
            yield break;
        }

        LoadGameLib();
    }

    void LoadGameLib()
    {
        StartCoroutine(LoadingGameLib());
    }

    IEnumerator LoadingGameLib()
    {
        Bootstrap.StartGame();

        yield return null;
    }

    #endregion

    public static void Quit()
    {
        Application.Quit();
    }
}
