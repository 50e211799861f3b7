/*
 * Shows an announcement page in a native web view placed from a UI panel's position. InitUI finds
 * the close button and starts a coroutine that creates the view and sets its left margin from the
 * panel's screen position. On macOS, iOS and Android only, the coroutine then loads url, and it
 * injects a window.Unity.call bridge script on every one of these except Android. The close button
 * pops the panel, and OnDestroy removes the view.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class AnnouncementUI : UIBase
{
    private WebViewObject webViewObject;
    private Button closeButton;
    /// <summary>
    /// Passed to LoadURL exactly as written.
    /// </summary>
    public string url = "www.announcement.example";

    protected override void InitUI()
    {
        closeButton = transform.Find("CloseBtn").GetComponent<Button>();
        StartCoroutine(InitWebview());
    }

    private IEnumerator InitWebview()
    {
        webViewObject = new GameObject("WebViewObject").AddComponent<WebViewObject>();
        webViewObject.Init(CallFromJson, false);
        RectTransform rectTrans = GetComponent<RectTransform>();
        Vector2 screenPos = RectTransformUtility.WorldToScreenPoint(CALVADOR.GUIManager.Instance.UICamera, transform.position);
        // Only the left margin is set, from the panel's screen x: at x = 200 the view starts 410
        // pixels from the left edge.
        webViewObject.SetMargins((int)screenPos.x * 2 + 10, 0, 0, 0);
        webViewObject.SetVisibility(true);

        RuntimePlatform platform = Application.platform;
        if (platform != RuntimePlatform.OSXEditor && platform != RuntimePlatform.OSXPlayer
            && platform != RuntimePlatform.IPhonePlayer && platform != RuntimePlatform.Android)
        {
            // On any other platform the view is created and shown but never loaded.
            yield break;
        }

        yield return null;
        Debug.Log("webUrl:" + url);
        webViewObject.LoadURL(url);
        if (Application.platform != RuntimePlatform.Android)
        {
            // The script runs on page load; window.Unity.call(msg) briefly adds an iframe pointed
            // at 'unity:' + msg and removes it at once.
            webViewObject.EvaluateJS(
                "window.addEventListener('load', function() {" +
                "\twindow.Unity = {" +
                "\t\tcall:function(msg) {" +
                "\t\t\tvar iframe = document.createElement('IFRAME');" +
                "\t\t\tiframe.setAttribute('src', 'unity:' + msg);" +
                "\t\t\tdocument.documentElement.appendChild(iframe);" +
                "\t\t\tiframe.parentNode.removeChild(iframe);" +
                "\t\t\tiframe = null;" +
                "\t\t}" +
                "\t}" +
                "}, false);");
        }
    }

    void CallFromJson(string msg)
    {
        // Only the text before the first '#' is used, and only for logging.
        string[] points = msg.Split('#');
        if(points.Length > 0)
        {
            Debug.Log("webMsg:" + points[0]);
        }
    }

    protected override void OnAddListener()
    {
        closeButton.onClick.AddListener(OnCloseBtn);
    }

    protected override void OnRemoveListener()
    {
        closeButton.onClick.RemoveListener(OnCloseBtn);
    }

    private void OnCloseBtn()
    {
        CALVADOR.GUIManager.Instance.PopUI();
    }

    // The web view is a root object of its own, so it goes with the panel however the panel is closed.
    void OnDestroy()
    {
        if (webViewObject != null)
        {
            Destroy(webViewObject.gameObject);
        }
    }

    public static void ShowUI()
    {
        CALVADOR.GUIManager.Instance.PushUI<AnnouncementUI>("AnnouncementUI", null);
    }

}
