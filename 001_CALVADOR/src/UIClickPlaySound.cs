/*
 * Plays a click sound from a Resources path when the element is clicked. It hooks a Button's
 * onClick when present, and otherwise PointerClicked on a uEventListener, which it adds if
 * missing. Playback needs the AudioType's setting to allow it and a path to be set, and it uses
 * the delayed-cleanup path.
 */
using UnityEngine;


using UnityEngine.UI;
public class UIClickPlaySound : MonoBehaviour
{
    [HideInInspector]
    public string SoundClipPath;
    public AudioType type;
    string defaultSoundClipPaht = "Sounds/Audio/UI/ClickBackButton";
   

    public void Awake()
    {
        Button button = gameObject.GetComponent<Button>();
        if (button != null)
        {
            button.onClick.AddListener(PlaySound);
        }
        else
        {

            uEventListener listener = gameObject.GetComponent<uEventListener>();

            if (listener == null)
            {
                listener = gameObject.AddComponent<uEventListener>();
                
            }
            listener.PointerClicked += UEventPlaySound;
        }
        
    }

    void UEventPlaySound(UnityEngine.EventSystems.PointerEventData obj)
    {
        if (AudioManager.CanPlay(type))
        {
            PlaySound();
        }
    }

    public void PlaySound()
    {
        if (AudioManager.CanPlay(type) && !string.IsNullOrEmpty(SoundClipPath))
        {
            AudioManager.Play(SoundClipPath,true);
        }
    }
}
