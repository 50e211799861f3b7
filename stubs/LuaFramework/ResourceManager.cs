// Stands in for LuaFramework's ResourceManager: loads prefabs out of asset bundles through the
// engine (a bundle that is not there gives the engine's blank placeholder of the asset) and hands
// them back on the main thread a frame later, as an asynchronous load would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace LuaFramework
{
    public class ResourceManager : MonoBehaviour
    {
        private class LoadRequest
        {
            public string abName;
            public string assetName;
            public Action<UnityEngine.Object[]> sharpFunc;
        }

        private readonly Dictionary<string, AssetBundle> bundles = new Dictionary<string, AssetBundle>();
        private readonly List<LoadRequest> pending = new List<LoadRequest>();

        /// <summary>May be called from any thread; func runs on the main thread.</summary>
        public void LoadPrefab(string abName, string assetName, Action<UnityEngine.Object[]> func)
        {
            LoadRequest request = new LoadRequest();
            request.abName = abName;
            request.assetName = assetName;
            request.sharpFunc = func;
            lock (pending)
            {
                pending.Add(request);
            }
        }

        public void UnloadAssetBundle(string abName)
        {
            string key = abName.ToLower();
            AssetBundle bundle;
            if (bundles.TryGetValue(key, out bundle))
            {
                if (bundle != null)
                {
                    bundle.Unload(false);
                }
                bundles.Remove(key);
            }
        }

        void Update()
        {
            LoadRequest[] requests;
            lock (pending)
            {
                if (pending.Count == 0)
                {
                    return;
                }
                requests = pending.ToArray();
                pending.Clear();
            }
            foreach (LoadRequest request in requests)
            {
                StartCoroutine(OnLoadAsset(request));
            }
        }

        private IEnumerator OnLoadAsset(LoadRequest request)
        {
            AssetBundle bundle = LoadAssetBundle(request.abName);
            UnityEngine.Object asset;
            if (bundle != null)
            {
                AssetBundleRequest load = bundle.LoadAssetAsync<GameObject>(request.assetName);
                yield return load;
                asset = load.asset;
            }
            else
            {
                yield return null;
                // When the bundle file cannot be opened, this stub falls back to Resources.Load
                // under abName/assetName; LuaFramework's ResourceManager reads prefabs only from
                // asset bundles.
                asset = Resources.Load<GameObject>(request.abName + "/" + request.assetName);
            }
            UnityEngine.Object[] result = asset != null ? new UnityEngine.Object[] { asset } : new UnityEngine.Object[0];
            if (request.sharpFunc != null)
            {
                request.sharpFunc(result);
            }
        }

        private AssetBundle LoadAssetBundle(string abName)
        {
            string key = abName.ToLower();
            AssetBundle bundle;
            if (!bundles.TryGetValue(key, out bundle))
            {
                // The bundle is opened alone by its lowercased name; LuaFramework's manager also
                // reads the bundle manifest and loads each dependency first.
                bundle = AssetBundle.LoadFromFile(Path.Combine(Application.streamingAssetsPath, key));
                bundles[key] = bundle;
            }
            return bundle;
        }
    }
}
