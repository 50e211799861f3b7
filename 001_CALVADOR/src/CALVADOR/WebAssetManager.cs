/*
 * Loads textures, asset bundles, audio clips and text by relative path, from a versioned disk
 * cache, the app package or a base URL, with at most four transfers running at once. Callers queue
 * requests into pendingList, and the Downloading coroutine drains it: it answers cache hits at
 * once and hands the rest to WorkerCoroutine. WorkerCoroutine moves each request into
 * downloadingList while it loads, then builds a reference-counted WebAsset, stores it in cache and
 * writes newly fetched bytes to disk. A request with the same path and version as one that is
 * queued or loading only adds its callbacks to that request, so each version is fetched once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace CALVADOR
{
    /// <summary>
    /// 访问网络数据
    /// </summary>
    public class WebAssetManager : MonoBehaviour
    {
        private static WebAssetManager instance;

        public static string ResourceBaseUrl { get; set; }
        public static string PhotoBaseUrl { get; set; }

        private Dictionary<string, WebAsset> cache = new Dictionary<string, WebAsset>();
        private List<WebAssetRequest> pendingList = new List<WebAssetManager.WebAssetRequest>();
        private List<WebAssetRequest> downloadingList = new List<WebAssetManager.WebAssetRequest>();

        /// <summary>
        /// Created lazily on first use. The host object is marked DontDestroyOnLoad, so the cache
        /// and queues outlive scene changes.
        /// </summary>
        public static WebAssetManager Instance
        {
            get
            {
                if (instance == null)
                {
                    GameObject go = new GameObject("__WebAssetManager");
                    DontDestroyOnLoad(go);
                    instance = go.AddComponent<WebAssetManager>();
                }
                return instance;
            }
        }

        /// <summary>
        /// Each cached asset gets one Release. An asset whose count is already zero drops below
        /// zero, which still unloads its Unity object.
        /// </summary>
        void OnDisable()
        {
            foreach (var item in cache)
            {
                item.Value.Release();
            }
            cache.Clear();
        }

        void StartDownload()
        {
            if (pendingList.Count > 0)
            {
                StartCoroutine(Downloading());
            }
        }

        /// <summary>
        /// 协程执行下载
        /// </summary>
        /// <returns></returns>
        IEnumerator Downloading()
        {
            while (pendingList.Count > 0)
            {
                WebAssetRequest request = pendingList[0];

                WebAsset existedAsset;
                // Only entries that still hold a live Unity object count as hits. An asset
                // released to zero, or a text asset whose Asset is always null, is loaded again
                // through a worker.
                if (cache.TryGetValue(request.relativePath, out existedAsset) && existedAsset.Asset != null)
                {
                    pendingList.RemoveAt(0);
                    // The AddRef and Release around the callback unload the object as soon as the
                    // callback returns, unless the callback or an earlier holder added its own
                    // reference.
                    existedAsset.AddRef();
                    if (request.onComplete != null)
                    {
                        request.onComplete(true, existedAsset);
                    }
                    existedAsset.Release();
                }
                else
                {
                    // Holds at the front of the queue while four workers are loading. Meanwhile
                    // the request stays in pendingList, so new requests for it merge there.
                    while (downloadingList.Count >= 4)
                    {
                        yield return null;
                    }
                    // The worker runs on its own coroutine, so this loop moves on without waiting
                    // for it to finish. The request stays pending until then, so a request for the
                    // same address joins it.
                    if (pendingList.Remove(request))
                    {
                        StartCoroutine(WorkerCoroutine(request));
                    }
                }
                yield return null;
            }
        }

        IEnumerator WorkerCoroutine(WebAssetRequest request)
        {
            Uri requestUri = null;
            try
            {
                // The Uri constructor throws on a malformed address. The callbacks are then told
                // of failure, and nothing enters downloadingList.
                requestUri = new Uri(request.baseUrl + request.relativePath);
            }
            catch (Exception e)
            {
                Debug.LogErrorFormat("error uri:{0} ", requestUri);
                Debug.LogException(e);

                if (request.onComplete != null)
                {
                    request.onComplete(false, null);
                }
                yield break;
            }

            // The cache path is derived from the relative path and version, so a new version gets
            // a new file name. GetCachePath also creates the folder.
            string filepath = GetCachePath(request.relativePath, request.md5);

            bool exists = File.Exists(filepath);

            string url = new Uri(request.baseUrl + request.relativePath).AbsoluteUri;
            
            string wwwpath = url;
            // Source order is the versioned file on disk, then the copy shipped in the package,
            // then the web URL.
            if (exists)
            {
                var uri = new Uri(filepath);
                wwwpath = uri.AbsoluteUri;
            }
            else if (AssetTable.IsAPKCached(request.relativePath, request.md5))
            {
                // 包里
                wwwpath = GetInPackageURI(request.relativePath);
                // Marking the package copy as existing stops it from being written back into the
                // disk cache at the end.
                exists = true;
            }
            Debugger.LogWarning("Loading asset from path:" + wwwpath);
            using (WWW www = new WWW(wwwpath))
            {
                // Entering downloadingList counts this load toward the limit of four. It also lets
                // later identical requests attach their callbacks here.
                downloadingList.Add(request);
                try
                {
                    // This is checked once, when the load starts. If no progress handler exists
                    // then, handlers merged in later are never called for this load.
                    if (request.onProgress != null)
                    {
                        while (www.isDone == false)
                        {
                            if (request.onProgress != null)
                            {
                                request.onProgress(www.progress);
                            }
                            yield return null;
                        }
                    }
                    else 
                    {
                        yield return www;
                    }
                }
                finally
                {
                    // The request is removed before any result is reported, so a failure, or a
                    // progress handler that throws, frees its slot too.
                    downloadingList.Remove(request);
                }

                // On error no WebAsset is created and nothing is cached, so a later request tries
                // again.
                if (www.error != null)
                {
                    Debug.LogWarning("cannot open url: " + www.url + "       " + www.error);
                    if (request.onComplete != null)
                    {
                        request.onComplete(false, null);
                    }
                    yield break;
                }

                // The asset is only built and cached if some completion callback is attached at
                // this point. A request whose callbacks were all cancelled just saves its bytes to
                // disk.
                if (request.onComplete != null)
                {
                    UnityEngine.Object obj = null;
                    // The requested type picks what is read from the response. A string request
                    // leaves obj null and fills Text instead, and any other type yields an asset
                    // with no object.
                    if (request.type == typeof(Texture))
                    {
                        obj = www.textureNonReadable;
                    }
                    else if (request.type == typeof(AssetBundle))
                    {
                        var assetBundle = www.assetBundle;
                        obj = assetBundle;
                    }
                    else if (request.type == typeof(AudioClip))
                    {
                        obj = www.audioClip;
                    }

                    WebAsset asset = new WebAsset(request.relativePath, request.md5, request.type, obj);
                    // This replaces any earlier entry stored under the same relative path.
                    cache[asset.path] = asset;
                    if (request.type == typeof(string))
                    {
                        asset.Text = www.text;
                    }
                    // The new asset's count goes 0 → 1 → 0 around the callback, so Release unloads
                    // the object afterwards unless the callback called AddRef.
                    asset.AddRef();
                    if (request.onComplete != null)
                    {
                        request.onComplete(true, asset);
                    }
                    asset.Release();
                }

                // Only bytes that really came from the web are written. Disk and package sources
                // were marked as existing above.
                if (exists == false)
                {
                    CacheToFile(filepath, www.bytes);
                }
            }
        }

        #region interface

        public static void RequestWebAsset(string relativePath, Type type, Action<bool, WebAsset> onfinish = null, Action<float> onprogress = null)
        {
            // The version string comes from AssetTable. GetCachePath turns a null or empty version
            // into the name "00".
            string md5 = AssetTable.GetVersion(relativePath);
            Instance.RequestWebAsset(ResourceBaseUrl, relativePath, md5, type, onfinish, onprogress);
        }

        public static void RequestPhoto(string relativePath, Action<bool, WebAsset> onfinish = null, Action<float> onprogress = null)
        {
            string md5 = AssetTable.GetVersion(relativePath);
            Instance.RequestWebAsset(PhotoBaseUrl, relativePath, md5, typeof(Texture), onfinish, onprogress);
        }

        /// <summary>
        /// Matching uses the relative path and version only. A duplicate with a different baseUrl
        /// or type is still served by the first request's settings.
        /// </summary>
        public void RequestWebAsset(string baseUrl, string relativePath, string md5, Type type, Action<bool, WebAsset> onfinish = null, Action<float> onprogress = null,bool forceWeb = false)
        {
            for (int i = 0; i < pendingList.Count; i++)
            {
                if (pendingList[i].relativePath.Equals(relativePath) && pendingList[i].md5 == md5)
                {
                    pendingList[i].onComplete += onfinish;
                    pendingList[i].onProgress += onprogress;
                    return;
                }
            }
            for (int i = 0; i < downloadingList.Count; i++)
            {
                if (downloadingList[i].relativePath.Equals(relativePath) && downloadingList[i].md5 == md5)
                {
                    downloadingList[i].onComplete += onfinish;
                    downloadingList[i].onProgress += onprogress;
                    return;
                }
            }

            var request = new WebAssetRequest(baseUrl, relativePath, md5, type, onfinish, onprogress);
            request.forceWeb = forceWeb;
            // The drain loop is started only when the queue goes from empty to non-empty.
            // Otherwise a running Downloading loop picks the request up.
            bool needstartdownload = (pendingList.Count == 0);
            pendingList.Add(request);

            if (needstartdownload)
            {
                StartDownload();
            }
        }

        /// <summary>
        /// Matches by path alone, across every version, and only detaches the given delegates. The
        /// load itself keeps running.
        /// </summary>
        public void CancelRequest(string relativePath, Action<bool, WebAsset> onfinish, Action<float> onprogress = null)
        {
            if (string.IsNullOrEmpty(relativePath)) return;
            for (int i = 0; i < pendingList.Count; i++)
            {
                if (pendingList[i].relativePath.Equals(relativePath))
                {
                    pendingList[i].onComplete -= onfinish;
                    pendingList[i].onProgress -= onprogress;
                }
            }
            for (int i = 0; i < downloadingList.Count; i++)
            {
                if (downloadingList[i].relativePath.Equals(relativePath))
                {
                    downloadingList[i].onComplete -= onfinish;
                    downloadingList[i].onProgress -= onprogress;
                }
            }
        }
        #endregion

        #region utils
        public static void CacheToFile(string filepath, byte[] data)
        {
            // Every file in the asset's folder is deleted first. That clears older versions and
            // any leftover .tmp before the new version is written beside them.
            DirectoryInfo parentDir = Directory.GetParent(filepath);
            FileInfo[] oldFiles = parentDir.GetFiles();
            foreach (var item in oldFiles)
            {
                item.Delete();
            }
            FileStream stream = File.OpenWrite(filepath + ".tmp");
            // The write is asynchronous, and the rename happens in its callback. Until then only
            // the .tmp file exists, so IsVersionCached stays false for this version.
            stream.BeginWrite(data, 0, data.Length, (result) =>
            {
                FileStream fsStream = result.AsyncState as FileStream;
                try
                {
                    fsStream.EndWrite(result);
                    fsStream.Close();
                    // The temporary file gets its final name only if the path ends in the
                    // unversioned name "00" or contains the string CommonExtension.GetMD5 gives
                    // for the bytes. Otherwise the .tmp file is left and the next load fetches
                    // again.
                    if (filepath.EndsWith("00")|| filepath.Contains(CommonExtension.GetMD5(data)))
                    {
                        File.Move(filepath+".tmp", filepath);
                    }
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }, stream);
        }

        /// <summary>
        /// Returns the MD5 of the UTF-8 bytes as 32 lowercase hex characters, two per byte.
        /// </summary>
        public static string MD5Hash(string input)
        {
            // Use input string to calculate MD5 hash 
            using (MD5 md5 = MD5.Create())
            {
                byte[] bytes = md5.ComputeHash(Encoding.UTF8.GetBytes(input));

                // Create a new Stringbuilder to collect the bytes 
                // and create a string. 
                StringBuilder sBuilder = new StringBuilder();


                // Loop through each byte of the hashed data  
                // and format each one as a hexadecimal string. 
                for (int i = 0; i < bytes.Length; i++)
                {
                    sBuilder.Append(bytes[i].ToString("x2"));
                }

                // Return the hexadecimal string. 
                return sBuilder.ToString();
            }
        }

        /// <summary>
        /// The relative path becomes a folder and the version becomes the file name. For example,
        /// url "ui/a.png" with an empty md5 gives temporaryCachePath/webcache/ui/a.png/00.
        /// </summary>
        public static string GetCachePath(string url, string md5)
        {
            string filePath = Path.Combine(Application.temporaryCachePath, "webcache");
            if (string.IsNullOrEmpty(md5))
            {
                md5 = "00";
            }
            filePath = Path.Combine(filePath, url);
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            return Path.Combine(filePath, md5);
        }

        // 文件已经缓存
        public static bool IsVersionCached(string relativePath, string md5)
        {
            // GetCachePath creates the asset's folder as a side effect, so this check can leave
            // empty folders behind.
            string path = GetCachePath(relativePath, md5);
            return File.Exists(path);
        }

        // 是否需要更新
        public static List<AssetTable.Entry> GetAllAssetNeedDownload()
        {
            List<AssetTable.Entry> ret = new List<AssetTable.Entry>();

            // Lists every table entry whose version is not on disk, including entries that also
            // ship in the package.
            foreach (var item in AssetTable.Table)
            {
                if (IsVersionCached(item.Value.relativePath, item.Value.md5) == false)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        // 是否需要更新
        public static List<AssetTable.Entry> GetAllAssetNeedDownloadAtPath(string pathStart)
        {
            List<AssetTable.Entry> ret = new List<AssetTable.Entry>();

            foreach (var item in AssetTable.Table)
            {
                // Entries that ship in the package are skipped here. The remaining entries are
                // filtered by a plain prefix match on the relative path.
                if (AssetTable.IsAPKCached(item.Value.relativePath, item.Value.md5)) continue;

                if (item.Value.relativePath.StartsWith(pathStart) && IsVersionCached(item.Value.relativePath, item.Value.md5) == false)
                {
                    ret.Add(item.Value);
                }
            }
            return ret;
        }

        public static string GetInPackagePath(string relativePath)
        {
            // The package copy is always looked up under the "Android" subfolder of
            // StreamingAssets.
            string path = Application.streamingAssetsPath + "/Android/" + relativePath;
            return path;
        }

        public static string GetInPackageURI(string relativePath)
        {
            var uri = new Uri(GetInPackagePath(relativePath));
            return uri.ToString();
        }
        #endregion
        /// <summary>
        /// Wraps one loaded object with a reference count. Release frees the Unity object once the
        /// count falls to zero or below, after which the cache treats the entry as missing.
        /// </summary>
        public class WebAsset
        {
            private int refCount = 0;
            public string path { get; private set; }
            public string md5 { get; private set; }
            public Type type { get; private set; }
            public string Text { get; set; }
            public UnityEngine.Object Asset { get; private set; }

            public WebAsset(string path, string md5, Type type, UnityEngine.Object asset)
            {
                this.path = path;
                this.type = type;
                this.Asset = asset;
            }

            public void AddRef()
            {
                refCount++;
            }

            /// <summary>
            /// An asset bundle is unloaded with false, which leaves objects already taken from it
            /// alive. A texture is destroyed. Other objects, such as audio clips, are only dropped
            /// from this wrapper.
            /// </summary>
            public void Release()
            {
                refCount--;
                if (refCount > 0) return;
                if (Asset == null) return;

                if (Asset is AssetBundle)
                {
                    ((AssetBundle)Asset).Unload(false);
                }
                else if (Asset is Texture)
                {
                    UnityEngine.Texture.Destroy((Texture)Asset);
                }
                Asset = null;
            }
        }

        /// <summary>
        /// Holds one queued or loading fetch. The callbacks are multicast delegates, so merged
        /// duplicate requests all share this one object.
        /// </summary>
        class WebAssetRequest
        {
            public bool forceWeb;
            public Action<bool, WebAsset> onComplete;
            public Action<float> onProgress;
            public string relativePath { get; private set; }
            public string md5 { get; private set; }
            public string baseUrl { get; private set; }
            public Type type { get; private set; }

            public WebAssetRequest(string baseUrl, string relativePath, string md5, Type type, Action<bool, WebAsset> complete, Action<float> onProgress)
            {
                this.baseUrl = baseUrl;
                this.relativePath = relativePath;
                this.type = type;
                this.onComplete += complete;
                this.onProgress += onProgress;
                this.md5 = md5;
            }
        }
    }
}
