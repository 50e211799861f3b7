// Stands in for the web view plugin component (WebViewObject): there is no browser here, so pages
// are not shown and no page script ever calls back.
using System;
using UnityEngine;

public class WebViewObject : MonoBehaviour
{
    public void Init(Action<string> cb, bool transparent)
    {
    }

    public void SetMargins(int left, int top, int right, int bottom)
    {
    }

    public void SetVisibility(bool v)
    {
    }

    public void LoadURL(string url)
    {
    }

    public void EvaluateJS(string js)
    {
    }
}
