/*
 * Holds one persistent AudioSource for background music. Awake publishes the latest instance
 * through player and survives scene loads. PlayMusic swaps in a clip from Resources and starts it,
 * and the on/off methods enable or disable the source.
 */
using UnityEngine;
[RequireComponent(typeof(AudioSource))]
public class BackgroundMusicPlayer : MonoBehaviour {
    public static BackgroundMusicPlayer player;
    AudioSource audioSource;
    void Awake()
    {
        player = this;
        audioSource = GetComponent<AudioSource>();
        DontDestroyOnLoad(this.gameObject);

    }
    void Start()
    {
        
    }
    void Update()
    {

    }
    /// <summary>
    /// An empty path or a failed load leaves the current music as it is.
    /// </summary>
    public void PlayMusic(string SoundClipPath)
    {
        if (!string.IsNullOrEmpty(SoundClipPath))
        {
            var clip = Resources.Load<AudioClip>(SoundClipPath);
            if (clip)
            {

                audioSource.clip = clip;
                audioSource.enabled = true;
                audioSource.Play();
            }
         
        }
    }
    public void PauseMusic()
    {
        audioSource.Pause();
    }

    public void OnTurnOn()
    {
        audioSource.enabled=true;

    }
    public void OnTurnOff()
    {
        audioSource.enabled = false;

    }
}
