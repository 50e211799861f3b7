/*
 * Keeps three lazily created loading overlays in static fields: a full-screen one, a child one
 * sized to a target, and a matching one. Each is instantiated from Resources on first use, kept
 * across scene loads, and afterwards only shown or hidden. curUI is shared by showLoading and
 * ShowLoadingChild.
 */
using UnityEngine;
using protocol;

public class LoadingUIManager : MonoBehaviour
{
    static GameObject curUI;
    static GameObject curChidlUI;
    static GameObject matchUI;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public static void showLoading(int commonId)
    {
        // Codes 408 and 529 show nothing; any other code shows the full-screen overlay.
        if (commonId == 408)
        {
            return;
        }
        else if (commonId == 529)
        {

        }
        else
        {
            showLoading("");
        }
    }
    public static void showMatchLoading(bool isNeedCancle = true)
    {
        if (matchUI == null)
        {
            GameObject a = Resources.Load<GameObject>("prefabs/MatchingLoadingUI");
            matchUI = (GameObject)MonoBehaviour.Instantiate(a);
        }
        matchUI.SetActive(true);
        matchUI.GetOrAdd<Transform>().Find("Btn_Cancel").SetActive(isNeedCancle);
        GameObject.DontDestroyOnLoad(matchUI);
    }
    static void ClickCancle()
    {
        GameBackend.RequestExitAlgorithm();
    }
    /// <summary>
    /// The info text is not applied; the call only creates the overlay on first use and shows it.
    /// </summary>
    public static void showLoading(string info)
    {
        if (curUI == null)
        {
            GameObject a = Resources.Load<GameObject>("prefabs/LoadingUI");
            curUI = (GameObject)MonoBehaviour.Instantiate(a);
            GameObject.DontDestroyOnLoad(curUI);
        }
        curUI.SetActive(true);
    }


    public static void ShowLoadingChild(Transform info)
    {
        // Because curUI is shared with showLoading, an overlay already made from LoadingUI is
        // reparented here instead of a LoadingUIChild instance. closeLoading hides it either way.
        if (curUI == null)
        {
            GameObject a = Resources.Load<GameObject>("prefabs/LoadingUIChild");
            curUI = (GameObject)MonoBehaviour.Instantiate(a);
            GameObject.DontDestroyOnLoad(curUI);
        }
        curUI.transform.SetParent(info.transform);
        curUI.SetActive(true);

        RectTransform prt = info.transform.GetComponent<RectTransform>();

        curUI.transform.localScale = new Vector3(1f, 1f, 1f);
        curUI.transform.localPosition = new Vector3(0f, 0f, 0f);

        float widthRect = prt.rect.width;
        float heightRect = prt.rect.height;
        // The overlay is centred in the target and sized to its rect, so a 300x120 target gives a
        // 300x120 sizeDelta.
        curUI.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(widthRect, heightRect);
    }
    public static void ShowLoadingChild2(Transform info)
    {
        if (curChidlUI == null)
        {
            GameObject a = Resources.Load<GameObject>("prefabs/LoadingUIChild");
            curChidlUI = (GameObject)MonoBehaviour.Instantiate(a);
            GameObject.DontDestroyOnLoad(curChidlUI);
        }
        curChidlUI.transform.SetParent(CALVADOR.GUIManager.Instance.GetTopUIObj().transform);
        curChidlUI.transform.localScale = new Vector3(1, 1, 1);
        // Placed at the target's world position under the top UI, then offset locally by 200 on y
        // and -50 on z.
        curChidlUI.transform.position = info.position;
        curChidlUI.transform.localPosition += new Vector3(0, 200, -50);
        curChidlUI.SetActive(true);
    }
    public static void CloseChildLoading()
    {
        if (curChidlUI)
        {
            curChidlUI.SetActive(false);
        }
    }

    public static void CloseMatchLoading()
    {

        if (matchUI)
        {
            matchUI.SetActive(false);
        }


    }

    public static void closeLoading(bool success)
    {
        // Passes no failure text, so through this call the overlay is only hidden and no alert is
        // shown.
        closeLoadingM(success, null);
    }

    static void closeLoadingM(bool success, string faildString)
    {
        if (curUI)
        {
            curUI.SetActive(false);
        }
        if (!success && faildString != null)
        {
            MessageBox.Alert(faildString);
        }
    }

}
