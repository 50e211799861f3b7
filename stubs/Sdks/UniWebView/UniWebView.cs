// Stands in for the UniWebView plugin: its web view component and the delegate types the ToLua
// glue registers. There is no browser here; nothing raises these delegates.
using UnityEngine;

public class UniWebView : MonoBehaviour
{
    public delegate void LoadCompleteDelegate(UniWebView webView, bool success, string errorMessage);
    public delegate void LoadBeginDelegate(UniWebView webView, string loadingUrl);
    public delegate void ReceivedMessageDelegate(UniWebView webView, UniWebViewMessage message);
    public delegate void EvalJavaScriptFinishedDelegate(UniWebView webView, string result);
    public delegate bool WebViewShouldCloseDelegate(UniWebView webView);
    public delegate void ReceivedKeyCodeDelegate(UniWebView webView, int keyCode);
    public delegate UniWebViewEdgeInsets InsetsForScreenOreitationDelegate(UniWebView webView, UniWebViewOrientation orientation);
}

public struct UniWebViewMessage
{
}

public class UniWebViewEdgeInsets
{
}

public enum UniWebViewOrientation
{
    Portrait,
    LandScape,
}
