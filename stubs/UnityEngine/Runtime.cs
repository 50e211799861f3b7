// Stands in for the Unity engine (the host): Time, Application, Screen, Debug, PlayerPrefs, Input and the
// other static services of the engine.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        static float s_Time;
        static float s_DeltaTime;
        static float s_UnscaledTime;
        static float s_LastReal;
        static int s_FrameCount;

        // The clock is real; a frame's delta is capped as the engine caps it.
        internal static void BeginFrame()
        {
            float now = realtimeSinceStartup;
            float dt = Math.Min(now - s_LastReal, 0.3333333f);
            s_LastReal = now;
            s_UnscaledTime = now;
            s_DeltaTime = dt * timeScale;
            s_Time += s_DeltaTime;
        }

        internal static void EndFrame()
        {
            s_FrameCount++;
        }

        public static float time
        {
            get { return s_Time; }
        }

        public static float deltaTime
        {
            get { return s_DeltaTime; }
        }

        public static float unscaledTime
        {
            get { return s_UnscaledTime; }
        }

        public static float realtimeSinceStartup
        {
            get { return (float)s_Clock.Elapsed.TotalSeconds; }
        }

        public static float timeScale { get; set; } = 1f;

        internal static int frameCount
        {
            get { return s_FrameCount; }
        }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }

    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        // The host's device; the host example says it is an Android device (its Java classes in stubs/Sdks).
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;

        public static bool isPlaying
        {
            get { return true; }
        }

        // The shipped StreamingAssets folder next to the program.
        public static string streamingAssetsPath
        {
            get { return Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); }
        }

        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("CALVADOR_DATA");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "CALVADOR");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string temporaryCachePath
        {
            get
            {
                string path = Path.Combine(Path.GetTempPath(), "CALVADOR");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>
        /// Always reports a local network, whatever the machine's connection, where Unity reports
        /// the device's actual reachability.
        /// </summary>
        public static NetworkReachability internetReachability
        {
            get { return NetworkReachability.ReachableViaLocalAreaNetwork; }
        }

        public static bool runInBackground { get; set; }

        public static int targetFrameRate { get; set; } = -1;

        public static void OpenURL(string url)
        {
            // This only logs the address, where Unity opens it in the system's handler, such as a
            // browser.
            Debug.Log("OpenURL " + url);
        }

        public static void Quit()
        {
            // This only raises a flag on EngineLoop instead of shutting the player down as Unity
            // does.
            EngineLoop.QuitRequested = true;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// The screen size is fixed at 1280 by 720 and cannot be set, where Unity reports the real
        /// display or window.
        /// </summary>
        public static int width { get; } = 1280;

        public static int height { get; } = 720;

        public static int sleepTimeout { get; set; }
    }

    internal class UnityException : Exception
    {
        public UnityException(string message) : base(message)
        {
        }
    }

    public static class Debug
    {
        static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            if (type == LogType.Log)
                Console.Out.WriteLine(text);
            else
                Console.Error.WriteLine(type + ": " + text);
        }

        public static void Log(object message)
        {
            Write(LogType.Log, message);
        }

        /// <summary>
        /// The context object is ignored, and messages go to the console's standard output or error
        /// rather than to Unity's log.
        /// </summary>
        public static void Log(object message, Object context)
        {
            Write(LogType.Log, message);
        }

        public static void LogWarning(object message)
        {
            Write(LogType.Warning, message);
        }

        public static void LogWarning(object message, Object context)
        {
            Write(LogType.Warning, message);
        }

        public static void LogError(object message)
        {
            Write(LogType.Error, message);
        }

        public static void LogError(object message, Object context)
        {
            Write(LogType.Error, message);
        }

        public static void LogErrorFormat(string format, params object[] args)
        {
            Write(LogType.Error, string.Format(format, args));
        }

        public static void LogException(Exception exception)
        {
            Write(LogType.Exception, exception);
        }
    }

    // Saved to a file under Application.persistentDataPath, one key per line.
    public static class PlayerPrefs
    {
        static Dictionary<string, string> s_Values;

        static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); }
        }

        static Dictionary<string, string> Values
        {
            get
            {
                if (s_Values == null)
                {
                    s_Values = new Dictionary<string, string>();
                    if (File.Exists(FilePath))
                    {
                        foreach (string line in File.ReadAllLines(FilePath))
                        {
                            int tab = line.IndexOf('\t');
                            if (tab > 0)
                                s_Values[Uri.UnescapeDataString(line.Substring(0, tab))] = Uri.UnescapeDataString(line.Substring(tab + 1));
                        }
                    }
                }
                return s_Values;
            }
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = "i" + value;
            // Every Set rewrites the whole file at once, while Unity keeps changes in memory until
            // Save or quitting.
            Save();
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            string v;
            int result;
            if (Values.TryGetValue(key, out v) && v.StartsWith("i") && int.TryParse(v.Substring(1), out result))
                return result;
            return defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Values[key] = "s" + value;
            Save();
        }

        public static string GetString(string key)
        {
            return GetString(key, "");
        }

        public static string GetString(string key, string defaultValue)
        {
            string v;
            if (Values.TryGetValue(key, out v) && v.StartsWith("s"))
                return v.Substring(1);
            return defaultValue;
        }

        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> p in Values)
                lines.Add(Uri.EscapeDataString(p.Key) + "\t" + Uri.EscapeDataString(p.Value));
            File.WriteAllLines(FilePath, lines);
        }
    }

    public static class Random
    {
        static readonly System.Random s_Random = new System.Random();

        public static int Range(int min, int max)
        {
            return max <= min ? min : s_Random.Next(min, max);
        }

        public static float Range(float min, float max)
        {
            // NextDouble never reaches 1, so max itself is never returned, unlike Unity, whose
            // float Range includes max.
            return min + (float)s_Random.NextDouble() * (max - min);
        }
    }

    public static class LayerMask
    {
        static readonly string[] s_Builtin = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };

        public static int NameToLayer(string layerName)
        {
            // Only the built-in layer names are known, so a layer named in a project's settings
            // gives -1 here, where Unity finds it.
            return Array.IndexOf(s_Builtin, layerName);
        }
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27,
        D = 100,
        N = 110
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public int fingerId { get; internal set; }

        public Vector2 position { get; internal set; }

        public TouchPhase phase { get; internal set; }
    }

    // There is no touch screen nor keyboard: the console screen raises UI events directly.
    public static class Input
    {
        public static Vector3 mousePosition
        {
            get { return Vector3.zero; }
        }

        public static int touchCount
        {
            get { return 0; }
        }

        public static Touch GetTouch(int index)
        {
            throw new ArgumentException("Index out of bounds.");
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return false;
        }
    }

    // There is no device: the gyroscope is at rest.
    public sealed class Gyroscope
    {
        public bool enabled { get; set; }

        public float updateInterval { get; set; }

        public Quaternion attitude
        {
            get { return Quaternion.identity; }
        }

        public Vector3 gravity
        {
            get { return new Vector3(0f, -1f, 0f); }
        }

        public Vector3 rotationRate
        {
            get { return Vector3.zero; }
        }

        public Vector3 rotationRateUnbiased
        {
            get { return Vector3.zero; }
        }

        public Vector3 userAcceleration
        {
            get { return Vector3.zero; }
        }
    }

    public static class Gizmos
    {
        public static void DrawIcon(Vector3 center, string name, bool allowScaling)
        {
        }
    }

    public static class RectTransformUtility
    {
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
        {
            if (cam == null)
                return new Vector2(worldPoint.x, worldPoint.y);
            return cam.WorldToScreenPoint(worldPoint);
        }

        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            worldPoint = cam == null ? new Vector3(screenPoint.x, screenPoint.y, rect.position.z) : cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, rect.position.z));
            // This always reports success, where Unity returns false when the screen ray does not
            // hit the rectangle's plane.
            return true;
        }
    }
}
