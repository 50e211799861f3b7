using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The friend window. Its panels (talk, add friend, ...) are children implementing
/// IScocialSystem; one is shown at a time.
/// </summary>
public class SocialUISystem : MonoBehaviour
{
    /// <summary>
    /// The open window, null while none is.
    /// </summary>
    public static SocialUISystem Instatnce;

    private List<IScocialSystem> panels = new List<IScocialSystem>();
    private IScocialSystem current;

    void Awake()
    {
        Instatnce = this;
        // The talk and add panels of the window, under the names of their SocialUIType.
        transform.Find("TalkDialogUI").GetOrAdd<TalkDialogUI>();
        transform.Find("TianJiaUI").GetOrAdd<TianJianUI>();
        foreach (MonoBehaviour behaviour in GetComponentsInChildren<MonoBehaviour>(true))
        {
            if (behaviour is IScocialSystem)
            {
                panels.Add(behaviour as IScocialSystem);
            }
        }
    }

    /// <summary>
    /// Hides the panel shown and shows the one of this type, if the window has it.
    /// </summary>
    public void ShowUI(SocialUIType type)
    {
        IScocialSystem panel = panels.Find(p => p.SocialUIType == type);
        if (panel == null)
        {
            return;
        }
        if (current != null && current != panel)
        {
            current.HideUI();
        }
        current = panel;
        panel.ShowUI();
    }

    void OnDestroy()
    {
        if (Instatnce == this)
        {
            Instatnce = null;
        }
    }
}
