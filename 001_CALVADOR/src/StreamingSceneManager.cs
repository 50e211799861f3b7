using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Changes scenes and tells the managers: SceneLoading before the old scene goes, SceneLoaded once
/// the new one is in.
/// </summary>
public class StreamingSceneManager
{
    public static event Action SceneLoading;
    public static event Action SceneLoaded;

    /// <summary>
    /// Loads the scene asynchronously; loadingCallback gets the progress each frame and
    /// loadedCallback true at the end. Both may be null.
    /// </summary>
    public static void LoadingScene(string sceneName, Action<float> loadingCallback, Action<bool> loadedCallback)
    {
        CoroutineManager.Add(LoadingSceneAsync(sceneName, loadingCallback, loadedCallback));
    }

    private static IEnumerator LoadingSceneAsync(string sceneName, Action<float> loadingCallback, Action<bool> loadedCallback)
    {
        if (SceneLoading != null)
        {
            SceneLoading();
        }

        AsyncOperation operation = SceneManager.LoadSceneAsync(sceneName);
        while (!operation.isDone)
        {
            if (loadingCallback != null)
            {
                loadingCallback(operation.progress);
            }
            yield return null;
        }

        if (SceneLoaded != null)
        {
            SceneLoaded();
        }
        if (loadedCallback != null)
        {
            loadedCallback(true);
        }
    }
}
