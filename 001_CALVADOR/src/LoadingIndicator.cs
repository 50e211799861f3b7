/*
 * Lazily instantiates one loading-indicator prefab from Resources on first use, then shows or
 * hides it by toggling its active state.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadingIndicator
{
    static GameObject instance;
    static GameObject Instance
    {
        get
        {
            // Unity's null check also catches a destroyed object, so a fresh copy gets
            // instantiated.
            if (instance == null)
            {
                GameObject original = Resources.Load<GameObject>("prefabs/LoadingIndicator");
                instance = MonoBehaviour.Instantiate(original);
            }

            return instance;
        }
    }

    public static void Show(string msg = "")
    {
        Debug.Log("Loading Hide is true ");
        Instance.SetActive(true);
    }

    public static void Hide(bool succeed = true)
    {
        Debug.Log("Loading Hide is false ");
        // Hide also creates the object if none exists yet.
        Instance.SetActive(false);
    }
}
