/*
 * Plays the open clip each time the object is enabled and the close clip when it is disabled, each
 * only if its path is set and the AudioType's setting allows it.
 */
using UnityEngine;

using UnityEngine.UI;
public class UIPlaySound : MonoBehaviour
{
    [HideInInspector]
    public string OpenSoundClipPath;
    [HideInInspector]
    public string CloseSoundClipPath;
    public AudioType type;

    public void OnEnable()
    {
        PlaySound(OpenSoundClipPath);
    }

    public void OnDisable()
    {
        PlaySound(CloseSoundClipPath);
    }

    private void PlaySound(string SoundClipPath)
    {
        if (AudioManager.CanPlay(type) && !string.IsNullOrEmpty(SoundClipPath))
        {
            AudioManager.Play(SoundClipPath, true);
        }
    }
}
