/*
 * Plays sound clips by creating a temporary GameObject with a 2D AudioSource for each clip and
 * destroying it once the clip's length has passed. A lazily created instance serves the instance
 * Play overloads, and static helpers load clips from Resources and forward to it. The static
 * mAdioVolume works as a master gate: at zero, the one-shot Play and PlayObj calls return without
 * creating anything. CanPlay maps an AudioType to the settings switches so that callers can check
 * effects and music separately.
 */
using UnityEngine;
using System.Collections;

public class AudioManager : MonoBehaviour
{
    static AudioManager mThis;
    public static float mAdioVolume=1f;
    
    
    void Awake()
    {
    }
    
    /// <summary>
    /// Builds a GameObject holding the component when none exists; Unity's == treats a destroyed
    /// object as null, so a new one is built after the old instance is destroyed.
    /// </summary>
    public static AudioManager GetIntance()
    {
        if (mThis == null)
        {

            var obj = new GameObject("AudioManager");
            mThis = obj.AddComponent<AudioManager>();
        }
        return mThis;
    }
    
    public AudioSource Play(AudioClip clip, Transform emitter)
    {
        return Play(clip, emitter, 1f, 1f);
    }

    public AudioSource Play(AudioClip clip, Transform emitter, float volume)
    {
        return Play(clip, emitter, volume, 1f);
    }

    /// <summary>
    /// Parents the sound to emitter, so it is removed along with the emitter. Volume is scaled by
    /// the master value: volume 0.5 with mAdioVolume 0.8 gives 0.4.
    /// </summary>
    public AudioSource Play(AudioClip clip, Transform emitter, float volume, float pitch)
    {
        if (mAdioVolume == 0)
        {
            return null;
        }

        //Create an empty game object
        var obj = new GameObject("Audio: " + clip.name);
        obj.transform.position = emitter.position;
        obj.transform.parent = emitter;

        //Create the source 
        var source = obj.AddComponent<AudioSource>();
        source.clip = clip;
        source.volume = volume * mAdioVolume;
        source.spatialBlend = 0f;
        source.pitch = pitch;
        source.Play();
        Destroy(obj, clip.length);
        return source;
    }

    /// <summary>
    /// Creates an unparented object, uses mAdioVolume itself as the volume and returns nothing.
    /// </summary>
    public void Play(AudioClip clip, bool delay = false)
    {
        
        if (mAdioVolume == 0)
        {
            return ;
        }

        //Create an empty game object
        var obj = new GameObject("Audio: " + clip.name);

        //Create the source 
        var source = obj.AddComponent<AudioSource>();
        source.clip = clip;
        source.volume = mAdioVolume;
        source.spatialBlend = 0f;
        source.Play();
        // With delay, DestroySound first waits one second and only then starts the length-based
        // destroy timer, so a 2 s clip's object lives about 3 s.
        if (delay)
        {
            CoroutineManager.Add(DestroySound(obj, clip.length));
        }
        else
        {
            Destroy(obj, clip.length);
        }

    }
    IEnumerator DestroySound(GameObject go,float time)
    {
        yield return new WaitForSeconds(1f);
        Destroy(go,time);
    }

    /// <summary>
    /// Returns the GameObject so the caller can end the sound early by destroying it.
    /// </summary>
    public GameObject PlayObj(AudioClip clip)
    {
        if (mAdioVolume == 0)
        {
            return null;
        }
        
        var obj = new GameObject("Audio: " + clip.name);
        var source = obj.AddComponent<AudioSource>();
        source.clip = clip;
        source.volume = mAdioVolume;
        source.spatialBlend = 0f;
        source.Play();
        Destroy(obj, clip.length);
        return obj;
    }

    public AudioSource Play(AudioClip clip, Vector3 point)
    {
        return Play(clip, point, mAdioVolume);
    }

    public AudioSource Play(AudioClip clip, Vector3 point,float volume)
    {
        return Play(clip, point, volume, 1f);
    }

    /// <summary>
    /// Volume is applied as given, not multiplied by mAdioVolume, so Play(clip, point) ends up at
    /// exactly mAdioVolume. The object survives scene loads until its timed destruction.
    /// </summary>
    public AudioSource Play(AudioClip clip, Vector3 point, float volume, float pitch)
    {
        if (mAdioVolume == 0)
        {
            return null;
        }

        //Create an empty game object
        var obj = new GameObject("Audio: " + clip.name);
        obj.transform.position = point;
        DontDestroyOnLoad(obj);
        //Create the source 
        var source = obj.AddComponent<AudioSource>();
        source.clip = clip;
        source.volume = volume;
        source.spatialBlend = 0f;
        source.pitch = pitch;
        source.Play();
        Destroy(obj, clip.length);
        return source;
    }
	
		
      

    public static GameObject PlayCycle(string audioUrl)
    {
        if (string.IsNullOrEmpty(audioUrl))
        {
            return null;
        }
        var clip = Resources.Load<AudioClip>(audioUrl);
        if (clip)
        {
            return PlayCycle(clip);
        }
        return null;
    }

    /// <summary>
    /// The loop survives scene loads and starts half a second later, and it plays until the
    /// returned object goes to StopCycle. Only the value of mAdioVolume is used here, not its zero
    /// gate.
    /// </summary>
    public static GameObject PlayCycle(AudioClip clip)
    {
        var player = new GameObject(clip.name);
        DontDestroyOnLoad(player);
        AudioSource source = player.AddComponent<AudioSource>();
        source.loop = true;
        source.clip = clip;
        source.volume = mAdioVolume;
        source.PlayDelayed(0.5f);
        return player;
    }

    public static void StopCycle(GameObject go)
    {
        if (go != null)
            Destroy(go);
    }
		
    /// <summary>
    /// Returns null for an empty path, a failed load, or a master volume of zero.
    /// </summary>
    public static AudioSource Play(string audioUrl)
    {
        if (string.IsNullOrEmpty(audioUrl))
        {
            return null;
        }
        var clip = Resources.Load<AudioClip>(audioUrl);
        if (clip)
        {
            return GetIntance().Play(clip, Vector3.zero);
        }
        return null;
    }

    public static void Play(string audioUrl,bool delay)
    {

        if (string.IsNullOrEmpty(audioUrl))
        {
            return ;
        }
        var clip = Resources.Load<AudioClip>(audioUrl);
        if (clip)
        {
            GetIntance().Play(clip,delay);
        }
       
    }

    #region 这三个作用是分开控制音效和背景音乐
    /// <summary>
    /// OperationAudio and GameMusic follow their SettingManager switches; Normal and any other
    /// value allow playing.
    /// </summary>
    public static bool CanPlay(AudioType type)
    {
        switch (type)
        {
            case AudioType.OperationAudio:
                return SettingManager.IsOnOperationAudio;
            case AudioType.GameMusic:
                return SettingManager.IsOnGameMusic;
            case AudioType.Normal:
                return true;
            default:
                return true;
        }
    }
    public static bool CanPlayGameAudio()
    {
        return CanPlay(AudioType.OperationAudio);
    }

    public static bool CanPlayMusic()
    {
        return CanPlay(AudioType.GameMusic);
    }
	#endregion
}
