/*
 * Loads Unity asset bundles together with their dependencies and hands them to callbacks, using a
 * dependency graph built once from a JSON list or an AssetBundleManifest. A request by relative
 * path first loads each direct dependency that is not yet loaded and adds a reference to it, then
 * loads the bundle itself. The bundle comes from the local cache file, the copy shipped in the
 * package or the remote resource URL, in that order of preference. The shared loadingSet lets
 * concurrent requests for one bundle wait on a single download. Scene and UI helpers build paths
 * under Assets/Game, then load the scene or prefab and release the bundle references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using UnityEngine.SceneManagement;
using SimpleJSON;

public class AssetBundleManager
{
    /// <summary>
    /// The trailing slash matters: new Uri(BaseURI, "x") resolves to .../AssetBundles/x, whereas
    /// without it the last segment would be replaced, giving .../x.
    /// </summary>
    public static Uri BaseURI=new Uri(System.IO.Path.Combine(Application.streamingAssetsPath,"AssetBundles/"));

    // 保存所有的AssetBundle
    private static Dictionary<string, AssetBundleMeta> AssetBundleMetaList=new Dictionary<string, AssetBundleMeta>();

    /// <summary>
    /// Subscribes once, when the class is first used, so that every SceneLoading event calls Reset
    /// on every known meta.
    /// </summary>
    static AssetBundleManager()
    {
        StreamingSceneManager.SceneLoading += () =>
        {
            using (var it = AssetBundleMetaList.GetEnumerator())
            {
                while (it.MoveNext())
                {
                    it.Current.Value.Reset();
                }
            }
        };
    }

    /// <summary>
    /// 资源配置表是否加载
    /// </summary>
    private static bool IsMetaLoaded { get; set; }

    /// <summary>
    /// The manifest AssetBundleLoadManifestOperation loaded.
    /// </summary>
    public static AssetBundleManifest AssetBundleManifestObject { get; set; }
    
    /// <summary>
    ///     加载meta booldle信息列表
    /// </summary>
    /// <param name="text">资源的json内容</param>
    public static void LoadMetaList(string text)
    {
        // Only the first call of either overload builds the list; later calls return at once.
        if (IsMetaLoaded) return;
        // Expects an object keyed by bundle path, each value holding a "dependencies" array of
        // bundle paths.
        JSONClass json = JSON.Parse(text).AsObject;
        // The first pass creates a meta for every key so the second pass can resolve dependencies
        // whatever their order in the JSON.
        using (Dictionary<string, JSONNode>.Enumerator item = json.GetEnumerator())
        {
            while (item.MoveNext())
            {
                KeyValuePair<string, JSONNode> kvp = item.Current;
                AssetBundleMeta meta = new AssetBundleMeta(kvp.Key);
                AssetBundleMetaList.Add(kvp.Key, meta);
            }
        }
        using (Dictionary<string, JSONNode>.Enumerator item = json.GetEnumerator())
        {
            while (item.MoveNext())
            {
                KeyValuePair<string, JSONNode> kvp = item.Current;
                AssetBundleMeta meta1 = AssetBundleMetaList[kvp.Key];
                foreach (JSONNode dependency in kvp.Value["dependencies"].AsArray)
                {
                    AssetBundleMeta meta2 = null;
                    // Dependencies missing from the list are skipped; a found one is linked both
                    // ways, through AddDependent on the dependent and through the dependency's
                    // Children list.
                    if (AssetBundleMetaList.TryGetValue(dependency.Value, out meta2))
                    {
                        meta1.AddDependent(meta2);
                        meta2.Children.Add(meta1);
                    }
                }
            }
        }
        IsMetaLoaded = true;
    }

    public static void LoadMetaList(AssetBundleManifest manifest)
    {
        if (IsMetaLoaded) return;
        // Unlike the JSON overload, this one empties the list before filling it.
        AssetBundleMetaList.Clear();
        string[] allbundles = manifest.GetAllAssetBundles();
        for (int i = 0; i < allbundles.Length; i++)
        {
            AssetBundleMeta meta = new AssetBundleMeta(allbundles[i]);
            AssetBundleMetaList.Add(allbundles[i], meta);
        }
        for (int i = 0; i < allbundles.Length; i++)
        {
            string item = allbundles[i];
            AssetBundleMeta meta1 = AssetBundleMetaList[item];
            // Same two-pass scheme as the JSON overload, taking each bundle's direct dependencies
            // from the manifest.
            foreach (string dependency in manifest.GetDirectDependencies(item))
            {
                AssetBundleMeta meta2 = null;
                if (AssetBundleMetaList.TryGetValue(dependency, out meta2))
                {
                    meta1.AddDependent(meta2);
                    meta2.Children.Add(meta1);
                }
            }

        }

        IsMetaLoaded = true;
    }
    
    public static void LoadBundle(string relativePath, Action<AssetBundleMeta> onLoaded, Action<float> onLoading = null)
    {
        // Runs the load as a coroutine; onLoaded receives the meta even when loading failed, so
        // callers check IsLoaded.
        CoroutineManager.Add(LoadingBundle(relativePath, onLoaded, onLoading));
    }

    public static void LoadingScene(string name ,Action<bool> loadedCallback, Action<float> loadingCallback)
    {
        // The built path is the key looked up in the meta list, e.g. name "Main" gives
        // "Assets/Game/Scenes/Main".
        string text = string.Format("Assets/Game/Scenes/{0}", name);
        Action<AssetBundleMeta> onLoaded = delegate(AssetBundleMeta bundle)
        {
            if (bundle.IsLoaded)
            {
                // On success the scene is loaded by its plain name, not by the bundle path.
                CoroutineManager.Add(LoadSceneAsync(bundle, name , loadedCallback));
            }
            else
            {
                // On failure ReleaseAll is called on the meta, as on the success path after the
                // scene loads, before reporting false.
                bundle.ReleaseAll();
                loadedCallback(false);
            }

        };
        CoroutineManager.Add(LoadingBundle(text, onLoaded, loadingCallback)); 
    }

    public static void LoadingUI(string name, Action<GameObject> onLoaded)
    {
        string text = string.Format("Assets/Game/Prefabs/GUI/{0}", name);
        Action<AssetBundleMeta> onLoaded2 = delegate(AssetBundleMeta bundle)
        {
            if (bundle.IsLoaded)
            {
                CoroutineManager.Add(LoadUIAsync(bundle, name, onLoaded));
            }
            else
            {
                // Failure here uses Release rather than ReleaseAll, matching LoadUIAsync, and
                // reports null.
                bundle.Release();
                onLoaded(null);
            }

        };
        CoroutineManager.Add(LoadingBundle(text, onLoaded2, null));
    }
    
    // 加载UI
    private static IEnumerator LoadUIAsync(AssetBundleMeta bundle, string name, Action<GameObject> loadedCallback)
    {
        AssetBundleRequest assetRequest = bundle.Bundle.LoadAssetAsync<GameObject>(name);
        yield return assetRequest;
        // Waits one more frame before releasing the bundle reference and passing on the asset,
        // which is null if nothing of that name and type was found.
        yield return null;
        bundle.Release();
        loadedCallback(assetRequest.asset as GameObject);
    }

    // 加载场景
    private static IEnumerator LoadSceneAsync(AssetBundleMeta bundle,string name, Action<bool> loadedCallback)
    {
        // The scene load completes before ReleaseAll and the true callback.
        yield return SceneManager.LoadSceneAsync(name);
        bundle.ReleaseAll();
        loadedCallback(true);
    }

    private static IEnumerator LoadingBundle(string relativePath, Action<AssetBundleMeta> onLoaded, Action<float>onLoading)
    {
        { // Load Dependencies!
            AssetBundleMeta meta = null;
            // Known path: dependencies load first, one after another, then the bundle itself.
            if (AssetBundleMetaList.TryGetValue(relativePath, out meta))
            {
                using (var set = meta.Dependencies.GetEnumerator())
                {
                    while (set.MoveNext())
                    {
                        AssetBundleMeta item = set.Current;
                        if (!item.IsLoaded)
                        {
                            // The dependency load passes no callback, so it takes no reference
                            // itself; the AddRef below is the one reference this request holds on
                            // it.
                            yield return CoroutineManager.Add(LoadingBundle(item, null, null));
                        }
                        // Checked again after the wait because the load can fail; a failed
                        // dependency gets no reference and the main load still proceeds.
                        if (item.IsLoaded)
                        {
                            item.AddRef();
                        }
                    }
                }
               
                yield return CoroutineManager.Add(LoadingBundle(meta, onLoaded, onLoading)); 
            }
            else
            {
                // Unknown path: the error is logged and a fresh meta, not added to the list, is
                // loaded with no dependencies.
                Debug.LogError ("资源包列表中不存在资源: " + relativePath);
                meta=new AssetBundleMeta(relativePath);
                yield return CoroutineManager.Add(LoadingBundle(meta, onLoaded, onLoading)); 
            }
        }
        yield return null;
    }

    private static IEnumerator LoadingBundle(AssetBundleMeta bundleMeta, Action<AssetBundleMeta> onLoaded ,Action<float>onLoading)
    {
        // Only one download per meta at a time: if it is already in loadingSet or already loaded,
        // this call skips straight to the wait below.
        if (!loadingSet.Contains(bundleMeta) && !bundleMeta.IsLoaded)
        {
            string relativePath = bundleMeta.DownloadRelativePath;

            string md5=CALVADOR.AssetTable.GetVersion(relativePath);
            string filepath = CALVADOR.WebAssetManager.GetCachePath(relativePath,md5);
            int size=CALVADOR.AssetTable.GetSize(relativePath);

            // Source preference: an existing cache file, else the packaged copy when
            // IsAssetInPackage reports matching md5 values, else the remote URL under
            // GameConfig.PlatformResURL.
            bool isFileCaced = File.Exists(filepath);
            string fullURL = new Uri(GameConfig.PlatformResURL + relativePath).AbsoluteUri;
            if (isFileCaced)
            {
                Uri uri=new Uri(filepath);
                fullURL = uri.AbsoluteUri;
            }
            else if (CALVADOR.AssetTable.IsAssetInPackage(relativePath))
            {
                fullURL = new Uri(CALVADOR.WebAssetManager.GetInPackagePath(relativePath)).AbsoluteUri;
                // Marked as cached so that a packaged copy is not written to the cache file after
                // loading.
                isFileCaced = true;
            }

            WWW www=new WWW(fullURL);
            // Added after the WWW is created and before the first yield, so concurrent callers see
            // it for the whole download.
            loadingSet.Add(bundleMeta);
            // With a progress callback, progress is reported every frame until done; otherwise the
            // WWW itself is yielded.
            if (onLoading == null)
            {
                yield return www;
            }
            else
            {
                while (!www.isDone)
                {
                    onLoading(www.progress);
                    yield return null;
                }
            }
            // Removed whether the load succeeded or failed, which releases any callers waiting in
            // the loop below.
            loadingSet.Remove(bundleMeta);
            if (string.IsNullOrEmpty(www.error))
            {
                bundleMeta.Bundle = www.assetBundle;
                CALVADOR.Debugger.Log("加载资源包成功{0} {1}",www.url, bundleMeta.Bundle);
                // Only remote downloads are written to the cache file, using the downloaded bytes.
                if (!isFileCaced)
                {
                    CALVADOR.WebAssetManager.CacheToFile(filepath,www.bytes);
                }
            }
            else
            {
                // On error Bundle is not set; the callback below still runs.
                CALVADOR.Debugger.LogError("加载资源包出错{0}{1}",www.url,www.error);
            }
        }
        // Waits for a load started by another caller to finish.
        while (loadingSet.Contains(bundleMeta))
        {
            yield return null;
        }
        // The caller's reference is added only when there is a callback, just before it is
        // invoked.
        if (onLoaded != null)
        {
            bundleMeta.AddRef();
            onLoaded(bundleMeta);
        }
        yield return null;
    }

    private static string GetFullURL(string relativePath)
    {
        return new Uri(AssetBundleManager.BaseURI, relativePath).AbsoluteUri;
    }

    private static HashSet<AssetBundleMeta> loadingSet=new HashSet<AssetBundleMeta>();
}
