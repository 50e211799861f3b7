using System.Collections;
using UnityEngine;

/// <summary>
/// Runs coroutines for code that has no MonoBehaviour of its own, on a hidden object that survives
/// scene loads.
/// </summary>
public class CoroutineManager : MonoBehaviour
{
    private static CoroutineManager instance;

    private static CoroutineManager Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject go = new GameObject("_CoroutineManager");
                DontDestroyOnLoad(go);
                instance = go.AddComponent<CoroutineManager>();
            }
            return instance;
        }
    }

    /// <summary>
    /// Starts the routine at once; the returned Coroutine can be yielded on to wait for its end.
    /// </summary>
    public static Coroutine Add(IEnumerator routine)
    {
        return Instance.StartCoroutine(routine);
    }
}
