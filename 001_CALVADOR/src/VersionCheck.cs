/*
 * Gates entry into the game. startCheckResUpdate waits for platform init, fetches the version JSON
 * and compares GameConfig.version with the server's; a match runs the stored enterGame callback,
 * any other result shows an update error. A separate path totals assets under the forced-download
 * paths, asks the user, then downloads and caches each one with a speed readout before entering
 * the game. enterGame must be set through checkResUpdate first, and that method also runs it
 * immediately.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using UnityEngine.UI;

public class VersionCheck : MonoBehaviour
{
    private System.Action enterGame;

    public void checkResUpdate(System.Action _enterGame)
    {
        enterGame = _enterGame;
        enterGame();
    }

    public void startCheckResUpdate()
    {
        StartCoroutine(doCheckResUpdate());
    }

    IEnumerator doCheckResUpdate()
    {
        while (!Bootstrap.IsPlatformInited)
        {
            yield return null;
        }
        using (WWW request = new WWW(GameConfig.versionCheckUrl))
        {
            yield return request;
            if (!string.IsNullOrEmpty(request.error))
            {
                CALVADOR.Debugger.LogWarning(string.Format("loading {0} , time out..", request.url));
                // startCheckResUpdate is handed to GameError as the callback, so invoking it
                // begins a new coroutine from the platform wait.
                GameError.OnGameError(startCheckResUpdate, L10N.Localize("检查资源列表失败, 请检查网络并重试."));
                yield break;
            }
            var result = SimpleJSON.JSON.Parse(request.text).AsObject;
            string version = result["version"].Value;
            var forceupdate = result["forceUpdate"].AsBool;
            var check = VersionUtil.Check(GameConfig.version, version, forceupdate);
            // Only Match enters the game; NeedForceUpdate, NeedUpdate and any other status all
            // open the update panel.
            switch (check)
            {
                case VersionUtil.Status.Match:
                    enterGame();
                    break;
                case VersionUtil.Status.NeedForceUpdate:
                case VersionUtil.Status.NeedUpdate:
                    OpenUpdatePanel(true);
                    break;
                default:
                    OpenUpdatePanel(true);
                    break;
            }
        }
        yield return null;
    }

    private void TryEnterMenuMode()
    {
        var assetsNeedDownload = CheckAssetNeedDownloading();
        if (assetsNeedDownload.Count > 0)
        {
            int totalBytes = assetsNeedDownload.Sum(e => e.bytes);
            // Size is shown in MB to three decimals, e.g. 3145728 bytes gives 3.000.
            MessageBox.MsgBox4(string.Format(L10N.Localize("需要更新资源大小{0}MB，点击确定开始下载"), (totalBytes / 1024f / 1024f).ToString("0.000")), false,
                (bool ok) =>
                {
                    // Declining skips the download and enters the game with the assets as they
                    // are.
                    if (ok)
                        StartCoroutine(DownloadingAsset(assetsNeedDownload));
                    else
                        enterGame();
                }, 0f);
        }
        else
        {
            enterGame();
        }
    }

    private void OpenUpdatePanel(bool froce)
    {
        GameError.OnGameError(updateAPK, L10N.Localize("本地版本太低，请更新版本."));
    }

    private void updateAPK()
    {
    }

    private void DeactiveLoadingIndicator()
    {
        GameObject.Destroy(gameObject);
        var go = GameObject.Find("/Background/Loading");
        if (go)
        {
            GameObject.Destroy(go.transform.parent.gameObject);
        }
    }

    private List<CALVADOR.AssetTable.Entry> CheckAssetNeedDownloading()
    {
        List<CALVADOR.AssetTable.Entry> list = new List<CALVADOR.AssetTable.Entry>();
        for (int i = 0; i < GameConfig.forceDownloadPathes.Count; ++i)
        {
            list.AddRange(CALVADOR.WebAssetManager.GetAllAssetNeedDownloadAtPath(GameConfig.forceDownloadPathes[i]));
        }
        return list;
    }

    IEnumerator DownloadingAsset(List<CALVADOR.AssetTable.Entry> entryList)
    {
        GameObject loading = GameObject.Find("Background/Loading");
        if (loading)
        {
            loading.SetActive(false);
        }

        GameObject go = Resources.Load<GameObject>("Components/LoadingUI");
        GameObject loadingUI = GameObject.Instantiate<GameObject>(go);

        Slider slider = loadingUI.transform.Find("Slider").GetComponent<Slider>();
        slider.minValue = 0;
        // The range is the summed size of all entries, so the slider tracks bytes across files,
        // not one file.
        slider.maxValue = entryList.Sum(e => e.bytes);

        Text text = loadingUI.transform.Find("Desc/Progress").GetComponent<Text>();

        int lastBytes = 0;
        int totalBytes = 0;
        float startTime = Time.realtimeSinceStartup;
        for (int i = 0; i < entryList.Count; ++i)
        {
            CALVADOR.AssetTable.Entry entry = entryList[i];
            using (WWW www = new WWW(new System.Uri(GameConfig.PlatformResURL + entry.relativePath).AbsoluteUri))
            {
                while (!www.isDone)
                {
                    yield return null;
                    // Current file progress times its listed size plus bytes already finished;
                    // e.g. 50% of 2000 after 1000 earlier bytes gives 2000.
                    int currentBytes = Mathf.RoundToInt(www.progress * entry.bytes) + lastBytes;
                    slider.value = currentBytes;
                    totalBytes = currentBytes;
                    // Speed is cumulative KB over elapsed seconds, e.g. 2048 bytes after 2 s shows
                    // 1.00KB/S.
                    text.text = string.Format("{0}KB/S", (totalBytes / 1024f / (Time.realtimeSinceStartup - startTime)).ToString("0.00"));
                }
                yield return www;
                // A failed entry is neither cached nor counted in lastBytes, and the loop moves on
                // to the next.
                if (www.error == null)
                {
                    lastBytes += www.bytes.Length;
                    // Cache location comes from the entry's relative path and md5.
                    string downloadPath = CALVADOR.WebAssetManager.GetCachePath(entry.relativePath, entry.md5);
                    CALVADOR.WebAssetManager.CacheToFile(downloadPath, www.bytes);
                }
            }
            yield return null;
        }
        // Reached after every entry, successful or not, so the game is entered even when some
        // downloads failed.
        GameObject.Destroy(loadingUI);
        enterGame();
    }
}
