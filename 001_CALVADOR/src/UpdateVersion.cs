/*
 * Drives the update prompt: InitUI starts a coroutine that loads the release-notes JSON, shows its
 * notes or the request error, and picks the download URL. The update button opens that URL; the
 * skip button switches to LogonMode and re-authenticates. Setting isForceUpdate hides the skip
 * button and moves the update button.
 */
using System.Collections;

using UnityEngine;
using UnityEngine.UI;

public class UpdateVersion : UIBase
{
    public Text title;

    public Transform releaseNotes;

    public Transform updateButton;

    public Transform skipButton;

    private bool isForce;

    public bool isForceUpdate
    {
        set
        {
            isForce = value;
            skipButton.SetActive(!isForce);
            Vector3 pos = updateButton.transform.localPosition;
            // Forced mode sets local x to 0, e.g. -120 becomes 0, placing the button where the
            // hidden skip button leaves room.
            pos.x = isForce ? 0 : pos.x;
            updateButton.transform.localPosition = pos;
        }
    }

    void Awake()
    {
        // Children are found by fixed path here, so isForceUpdate, which uses them, must be set
        // after Awake.
        updateButton = transform.Find("UpdateButton");
        skipButton = transform.Find("SkipButton");
        releaseNotes = transform.Find("Scroll/Content/Text");
    }

    protected override void OnAddListener()
    {
        updateButton.GetOrAdd<uEventListener>().PointerClicked += UpdateButtonClicked;
        skipButton.GetOrAdd<uEventListener>().PointerClicked += SkipButtonClicked;
    }

    protected override void OnRemoveListener()
    {
        updateButton.GetOrAdd<uEventListener>().PointerClicked -= UpdateButtonClicked;
        skipButton.GetOrAdd<uEventListener>().PointerClicked -= SkipButtonClicked;
    }

    void SkipButtonClicked(UnityEngine.EventSystems.PointerEventData obj)
    {
        GameMode.ChangeGameMode<LogonMode>().ReAuthenticate();
    }

    string updateURL = string.Empty;

    void UpdateButtonClicked(UnityEngine.EventSystems.PointerEventData obj)
    {
        Application.OpenURL(updateURL);
    }

    protected override void InitUI()
    {
        base.InitUI();
        StartCoroutine(onStart());
    }

    IEnumerator onStart()
    {
        using (WWW request = new WWW(GameConfig.releaseNotesUrl))
        {
            yield return request;
            if (request.error != null)
            {
                releaseNotes.SetText(request.error);
                yield break;
            }
            var json = SimpleJSON.JSON.Parse(request.text);
            releaseNotes.SetText(json["notes"].Value);
            string key = PlatformManager.Current.ChannelID;
            // A non-empty entry under the current channel ID wins; e.g. channel "test" with no
            // such key falls back to updateUrl.
            updateURL = string.IsNullOrEmpty(json[key].Value) ? json["updateUrl"].Value : json[key].Value;
        }
    }
}
