// Stands in for the Unity engine (the host): scenes. There are no scene files: loading a scene clears every
// root object not marked DontDestroyOnLoad and raises sceneLoaded.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single,
        Additive
    }

    public struct Scene
    {
        internal string m_Name;

        public string name
        {
            get { return m_Name; }
        }
    }

    public static class SceneManager
    {
        static Scene s_Active = new Scene { m_Name = "Launcher" };
        static readonly List<KeyValuePair<Scene, AsyncOperation>> s_Pending = new List<KeyValuePair<Scene, AsyncOperation>>();

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        // Loads at the start of the next frame, as the engine does.
        public static void LoadScene(string sceneName)
        {
            LoadSceneAsync(sceneName);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            AsyncOperation op = new AsyncOperation();
            s_Pending.Add(new KeyValuePair<Scene, AsyncOperation>(new Scene { m_Name = sceneName }, op));
            return op;
        }

        internal static void RunPendingLoads()
        {
            if (s_Pending.Count == 0)
                return;
            KeyValuePair<Scene, AsyncOperation>[] loads = s_Pending.ToArray();
            s_Pending.Clear();
            foreach (KeyValuePair<Scene, AsyncOperation> load in loads)
            {
                foreach (GameObject root in SceneRegistry.Roots())
                {
                    if (!root.m_DontDestroyOnLoad)
                        Lifecycle.Destroy(root);
                }
                s_Active = load.Key;
                load.Value.m_Done = true;
                if (sceneLoaded != null)
                    sceneLoaded(s_Active, LoadSceneMode.Single);
            }
        }
    }
}
