// Stands in for the Unity engine (the host): Resources, asset bundles and asynchronous operations. There is
// no art here: a GameObject asset is a blank placeholder prefab named after the asset; other assets are null.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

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

        public static Object Load(string path, Type type)
        {
            if (type == typeof(AssetBundleManifest))
                return new AssetBundleManifest { name = "AssetBundleManifest" };
            if (type != typeof(GameObject) && type != typeof(Object))
                return null;
            GameObject go;
            if (!s_Prefabs.TryGetValue(path, out go) || go == null)
                s_Prefabs[path] = go = Placeholders.CreatePrefab(Path.GetFileName(path));
            return go;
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

    // There is no device: the Java classes the code reaches stand in as C# classes, registered by their Java
    // class name (AndroidJavaClass.Register). A static call or field goes to the registered class, an object's
    // call to the C# object that stands in for the Java object; a Java object passed in an argument goes as
    // its stand-in. A class without a stand-in does nothing and returns defaults.
    public class AndroidJavaObject : IDisposable
    {
        internal static readonly Dictionary<string, Type> s_StandIns = new Dictionary<string, Type>
        {
            { "com.unity3d.player.UnityPlayer", typeof(com.unity3d.player.UnityPlayer) },
        };

        internal Type m_Type;
        internal object m_Object;

        public AndroidJavaObject(string className, params object[] args)
        {
            s_StandIns.TryGetValue(className, out m_Type);
            if (m_Type != null && !(this is AndroidJavaClass))
                m_Object = Activator.CreateInstance(m_Type, StandIns(args));
        }

        internal AndroidJavaObject(object standIn)
        {
            m_Object = standIn;
            m_Type = standIn.GetType();
        }

        public void Call(string methodName, params object[] args)
        {
            Invoke(m_Object, methodName, args);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            return Result<T>(Invoke(m_Object, methodName, args));
        }

        public T GetStatic<T>(string fieldName)
        {
            if (m_Type == null)
                return default(T);
            FieldInfo field = m_Type.GetField(fieldName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            if (field != null)
                return Result<T>(field.GetValue(null));
            PropertyInfo property = m_Type.GetProperty(fieldName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            return property != null ? Result<T>(property.GetValue(null)) : default(T);
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Invoke(null, methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return Result<T>(Invoke(null, methodName, args));
        }

        public void Dispose()
        {
        }

        // The method of this name and number of arguments, static when there is no object; as under JNI, a
        // stand-in class without it throws.
        object Invoke(object target, string methodName, object[] args)
        {
            if (m_Type == null)
                return null;
            BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | (target == null ? BindingFlags.Static : BindingFlags.Instance);
            foreach (MethodInfo m in m_Type.GetMethods(flags))
            {
                if (m.Name == methodName && m.GetParameters().Length == args.Length)
                {
                    try
                    {
                        return m.Invoke(target, StandIns(args));
                    }
                    catch (TargetInvocationException e)
                    {
                        throw e.InnerException;
                    }
                }
            }
            throw new InvalidOperationException("java.lang.NoSuchMethodError: " + methodName + " in " + m_Type.Name);
        }

        static object[] StandIns(object[] args)
        {
            object[] result = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                AndroidJavaObject o = args[i] as AndroidJavaObject;
                result[i] = o != null ? o.m_Object : args[i];
            }
            return result;
        }

        static T Result<T>(object value)
        {
            if (value != null && typeof(T) == typeof(AndroidJavaObject) && !(value is AndroidJavaObject))
                value = new AndroidJavaObject(value);
            return value == null ? default(T) : (T)value;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        // The device's side: the C# class that stands in for the Java class of this name.
        public static void Register(string className, Type standIn)
        {
            s_StandIns[className] = standIn;
        }
    }
}

namespace com.unity3d.player
{
    // Stands in for the Unity player's Java class com.unity3d.player.UnityPlayer (registered under that name):
    // UnitySendMessage, by which Java code answers the scripts.
    public static class UnityPlayer
    {
        // The message reaches the scripts of the named scene object on a later frame, on the main thread, from
        // any thread.
        public static void UnitySendMessage(string gameObjectName, string methodName, string message)
        {
            UnityEngine.EngineLoop.QueueMessage(gameObjectName, methodName, message);
        }
    }
}
