// Stands in for the Unity engine (the host): Resources, asset bundles and asynchronous operations. There is
// no art here: a GameObject asset is a blank placeholder prefab named after the asset, a texture or sprite a
// blank one; other assets are null. An untyped load takes the type of the file shipped under Resources (an
// image is a texture), else it is a prefab.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        internal bool m_Done;

        public bool isDone
        {
            get { return m_Done; }
        }

        public float progress
        {
            get { return m_Done ? 1f : 0f; }
        }
    }

    public sealed class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public sealed class AssetBundleManifest : Object
    {
        public string[] GetAllAssetBundles()
        {
            return new string[0];
        }

        public string[] GetDirectDependencies(string assetBundleName)
        {
            return new string[0];
        }
    }

    internal static class AssetStore
    {
        static readonly Dictionary<string, GameObject> s_Prefabs = new Dictionary<string, GameObject>();
        static readonly Dictionary<string, Object> s_Art = new Dictionary<string, Object>();

        public static Object Load(string path, Type type)
        {
            if (type == typeof(AssetBundleManifest))
                return new AssetBundleManifest { name = "AssetBundleManifest" };
            if (type == typeof(Object))
                type = ShippedType(path);
            if (type == typeof(Texture) || type == typeof(Texture2D) || type == typeof(Sprite))
                return Blank(path, type);
            if (type != typeof(GameObject))
                return null;
            GameObject go;
            if (!s_Prefabs.TryGetValue(path, out go) || go == null)
                s_Prefabs[path] = go = Placeholders.CreatePrefab(Path.GetFileName(path));
            return go;
        }

        static Object Blank(string path, Type type)
        {
            Object art;
            if (!s_Art.TryGetValue(type.Name + ":" + path, out art))
            {
                Texture2D texture = new Texture2D(0, 0) { name = Path.GetFileName(path) };
                art = type == typeof(Sprite) ? Sprite.Create(texture, new Rect(0f, 0f, 0f, 0f), Vector2.zero) : (Object)texture;
                s_Art[type.Name + ":" + path] = art;
            }
            return art;
        }

        static Type ShippedType(string path)
        {
            string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            if (Directory.Exists(dir))
            {
                foreach (string file in Directory.GetFiles(dir, Path.GetFileName(path) + ".*"))
                {
                    string extension = Path.GetExtension(file).ToLowerInvariant();
                    if (extension == ".png" || extension == ".jpg")
                        return typeof(Texture2D);
                }
            }
            return typeof(GameObject);
        }
    }

    public static class Resources
    {
        public static Object Load(string path)
        {
            return AssetStore.Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return AssetStore.Load(path, typeof(T)) as T;
        }

        public static Object GetBuiltinResource(Type type, string path)
        {
            return AssetStore.Load(path, type);
        }
    }

    public sealed class AssetBundle : Object
    {
        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path))
                return null;
            return new AssetBundle { name = Path.GetFileName(path) };
        }

        internal static AssetBundle LoadFromMemory(byte[] binary)
        {
            return new AssetBundle();
        }

        public Object LoadAsset(string name)
        {
            return AssetStore.Load(name, typeof(Object));
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return AssetStore.Load(name, typeof(T)) as T;
        }

        public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object
        {
            AssetBundleRequest request = new AssetBundleRequest();
            request.asset = LoadAsset<T>(name);
            request.m_Done = true;
            return request;
        }

        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            AssetBundleRequest request = new AssetBundleRequest();
            request.asset = AssetStore.Load(name, type);
            request.m_Done = true;
            return request;
        }

        public Object[] LoadAllAssets()
        {
            return new Object[0];
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
        }
    }

    // There is no device: calls do nothing and return defaults; a Java object in a static field is a blank one.
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args)
        {
        }

        public void Call(string methodName, params object[] args)
        {
        }

        public T Call<T>(string methodName, params object[] args)
        {
            return default(T);
        }

        public T GetStatic<T>(string fieldName)
        {
            if (typeof(T) == typeof(AndroidJavaObject))
                return (T)(object)new AndroidJavaObject(fieldName);
            return default(T);
        }

        public void CallStatic(string methodName, params object[] args)
        {
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return default(T);
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
