/*
 * Downloads web resources by URL with Unity's WWW and keeps the results in a per-URL cache of
 * reference-counted WebAsset entries. Callers queue requests through the lazily created singleton,
 * and a request for a URL already pending or downloading just adds its callbacks to that request.
 * The Downloading coroutine takes pending requests in order. It answers those whose cached asset
 * is still alive at once, and otherwise starts a WorkerCoroutine once fewer than four downloads
 * run. Each worker turns the response into a texture, asset bundle, audio clip or text and caches
 * it before calling back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace CALVADOR
{
    public class SimpleWebAssetManager:MonoBehaviour
    {
        private static SimpleWebAssetManager instance;

        /// <summary>
        /// Cache entry for one URL; Asset is set at construction and cleared when the reference
        /// count drops to zero.
        /// </summary>
        public class WebAsset
        {
            public WebAsset(string url,System.Type type,UnityEngine.Object asset)
            {
                this.url = url;
                this.type = type;
                this.Asset = asset;
            }
            public string url { get; private set; }
            public System.Type type { get; private set; }

            public string Text
            {
                get; set;
            }

            public UnityEngine.Object Asset { get; private set; }
            int refCount = 0;
            public void AddRef()
            {
                refCount++;
            }

            /// <summary>
            /// At zero or below, a bundle is unloaded with Unload(false), which leaves objects
            /// already loaded from it alive, and a texture is destroyed. Asset then becomes null,
            /// so the entry no longer counts as a cache hit.
            /// </summary>
            public void Release()
            {
                refCount--;
                if (refCount<=0)
                {
                    if (Asset != null)
                    {
                        if (Asset is UnityEngine.AssetBundle)
                        {
                            ((AssetBundle)Asset).Unload(false);
                        }
                        else if (Asset is Texture)
                        {
                            UnityEngine.Object.Destroy((UnityEngine.Texture)Asset);
                        }
                        Asset = null;
                    }
                  
                }
            }
        }
        Dictionary<string,WebAsset> cache=new Dictionary<string,WebAsset>();
        /// <summary>
        /// Releases every cached entry once and empties the cache when the component is disabled.
        /// </summary>
        void OnDisable()
        {
            using (var etor = cache.GetEnumerator())
            {
                while (etor.MoveNext())
                {
                    etor.Current.Value.Release();
                }
            }
            cache.Clear();
        }
        /// <summary>
        /// One queued or running download; callbacks of later requests for the same URL are
        /// combined into its delegates.
        /// </summary>
        class WebAssetRequest
        {
            public Action<bool, WebAsset> onComplete;
            public Action<float> onProgress;
            public WebAssetRequest(string url,System.Type type, Action<bool, WebAsset> complete,Action<float> onProgress)
            {
                this.url = url;
                this.type = type;
                // += on a null delegate simply assigns it.
                this.onComplete += complete;
                this.onProgress += onProgress;
            }
            public string url { get; private set; }
            public System.Type type { get; private set; }
        }
        List<WebAssetRequest> pendingList=new List<WebAssetRequest>();
        List<WebAssetRequest> downloadingList = new List<WebAssetRequest>();
        public static SimpleWebAssetManager Instance
        {
            get
            {
                // Created on first access on a GameObject kept across scene loads, so the queues
                // and the cache survive scene changes.
                if (instance == null)
                {
                    GameObject go = new GameObject("__SimpleWebAssetManager");
                    UnityEngine.Object.DontDestroyOnLoad(go);
                    instance = go.AddComponent<SimpleWebAssetManager>();
                }
                return instance;
            }
        }
        void StartDownload()
        {
            // Called only when the first request enters an empty queue; a non-empty queue is left
            // to the Downloading loop that is draining it.
            if (pendingList.Count > 0)
            {
                StartCoroutine(Downloading());
            }
        }
        /// <summary>
        /// 单列处理下载线程的任务分配
        /// </summary>
        IEnumerator Downloading()
        {
            // Handles at most one pending request per frame.
            while (pendingList.Count>0)
            {
                WebAssetRequest request = pendingList[0];
                WebAsset asset;
                // A cache hit needs the entry's Asset to be non-null, so entries released to zero
                // are downloaded again, and so are text-only entries, whose Asset is null.
                if (cache.TryGetValue(request.url, out asset) && asset.Asset!=null)
                {
                    pendingList.RemoveAt(0);
                    // The reference taken around the callback keeps the asset alive during the
                    // call. It is released afterwards, so a callback that keeps the asset must
                    // AddRef it itself.
                    asset.AddRef();
                    try
                    {
                        if (request.onComplete != null)
                        {
                            request.onComplete(true, asset);
                        }
                    }
                    finally
                    {
                        asset.Release();
                    }
                }
                else
                {
                    // At most four workers run at once; the loop waits a frame at a time for a
                    // free slot.
                    while (downloadingList.Count>=4)
                    {
                        yield return null;
                    }
                    // Starts a worker only if the request is still queued after the wait.
                    if (pendingList.Remove(request))
                    {
                        StartCoroutine(WorkerCoroutine(request));
                    }
                }
                yield return null;
            }
        }
        /// <summary>
        /// 单列处理实际下载的workthread
        /// </summary>
        IEnumerator WorkerCoroutine(WebAssetRequest request)
        {
            Uri requestUri = null;
            // Only absolute URLs are downloaded; any other URL fails at once with (false, null).
            if (Uri.TryCreate(request.url, UriKind.Absolute, out requestUri))
            {}
            else
            {
                if (request.onComplete != null)
                {
                    request.onComplete(false, null);
                }
                yield break;
            }
            string wwwpath = request.url;
            Debugger.LogWarning("Loading asset from path:"+ wwwpath);
            using (WWW www = new WWW(wwwpath))
            {
                // Listed as downloading while the response is awaited, so new requests for this
                // URL join it; the finally removes it once that wait ends.
                downloadingList.Add(request);
                try
                {
                    if (request.onProgress != null)
                    {
                        while (!www.isDone)
                        {
                            // Checked each frame because CancelRequest may remove every progress
                            // callback during the download.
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
                    downloadingList.Remove(request);
                }
                // Any error reports failure and caches nothing.
                if (www.error != null)
                {
                    Debug.LogWarning("cannot open url: " + www.url + "       "+www.error);
                    if (request.onComplete != null)
                    {
                        request.onComplete(false, null);
                    }
                    yield break;
                }
                else
                {
                    // With no completion callback left at this point, the result is neither built
                    // nor cached.
                    if (request.onComplete != null)
                    {
                        UnityEngine.Object asset=null;
                        // The requested type picks how the response is read. For string, only Text
                        // is filled and Asset stays null, and any other type also leaves Asset
                        // null.
                        if (request.type == typeof(Texture))
                        {
                            asset = www.textureNonReadable as UnityEngine.Object;
                        }
                        else if (request.type == typeof(AssetBundle))
                        {
                            UnityEngine.AssetBundle assetBundle = www.assetBundle;
                            asset = assetBundle as UnityEngine.Object;
                        }
                        else if (request.type == typeof(AudioClip))
                        {
                            asset = www.audioClip;
                        }
                        WebAsset  item=new WebAsset(request.url,request.type ,asset);
                        // Replaces any earlier entry for the URL.
                        this.cache[item.url] = item;
                        if (request.type == typeof(string))
                        {
                            item.Text = www.text;
                        }
                        // A fresh entry starts at zero references, so this AddRef/Release pair
                        // releases it right after the callback, unloading a bundle or destroying a
                        // texture, unless a callback called AddRef on it.
                        item.AddRef();
                        request.onComplete(true,item);
                        item.Release();
                    }
                }
            }
        }

        public static void StaticRequestWebAsset(string url,System.Type type, Action<bool, WebAsset> onfinish=null,Action<float> onprogress=null)
        {
            Instance.RequestWebAsset(url, type, onfinish, onprogress);
        }

        public static void RequestPhoto(string url, Action<bool, WebAsset> onfinish = null, Action<float> onprogress = null)
        {
            Instance.RequestWebAsset(url,typeof(Texture),onfinish,onprogress);
        }
        public void RequestWebAsset(string url, System.Type type, Action<bool, WebAsset> onfinish = null, Action<float> onprogress = null)
        {
            // Duplicate URLs are merged: the new callbacks join the pending or downloading
            // request, and the type of the first request is kept.
            for (int i = 0; i < pendingList.Count; i++)
            {
                if (pendingList[i].url.Equals(url))
                {
                    pendingList[i].onComplete += onfinish;
                    pendingList[i].onProgress += onprogress;
                    return;
                }
            }
            for (int i = 0; i < downloadingList.Count; i++)
            {
                if (downloadingList[i].url.Equals(url))
                {
                    downloadingList[i].onComplete += onfinish;
                    downloadingList[i].onProgress += onprogress;
                    return;
                }
            }
            WebAssetRequest request = new WebAssetRequest(url, type, onfinish, onprogress);
            bool shouldstart = (pendingList.Count == 0);
            pendingList.Add(request);
            if (shouldstart)
            {
                StartDownload();
            }
        }
        /// <summary>
        /// 本地待下载列表如果还存在请求时，取消此次请求
        /// </summary>
        public void CancelRequest(string relativePath, Action<bool, WebAsset> onfinish, Action<float> onprogress)
        {
            // Only removes the given callbacks from matching requests; the requests stay queued or
            // downloading and still run to completion.
            if (string.IsNullOrEmpty(relativePath))
            {
                return;
            }
            for (int i = 0; i < pendingList.Count; i++)
            {
                if (pendingList[i].url.Equals(relativePath))
                {
                    pendingList[i].onComplete -= onfinish;
                    pendingList[i].onProgress -= onprogress;
                }
            }
            for (int i = 0; i < downloadingList.Count; i++)
            {
                if (downloadingList[i].url.Equals(relativePath))
                {
                    downloadingList[i].onComplete -= onfinish;
                    downloadingList[i].onProgress -= onprogress;
                }
            }
        }
    }
}
