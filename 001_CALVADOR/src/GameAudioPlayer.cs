/*
 * Gives each game event its sound by a path under Sounds/Audio/Room and plays it through
 * AudioManager after checking the effects or music switch. Short effects play at once through
 * PlayAudio. Announcements go through PlayQueueAudio, which appends to a shared static list that
 * one coroutine drains clip by clip. Looping music objects are kept in static fields, so later
 * calls can reuse them, destroy them, or mute them with SetMusic.
 */
using UnityEngine;
using System.Collections;
using LuaInterface;
using System.Collections.Generic;
using System;


public class GameAudioPlayer  
{
   
    /// <summary>
    /// Looping objects from AudioManager.PlayCycle; destroying one stops its sound.
    /// </summary>
    static GameObject dating;
    static GameObject countDownPlayer;
    static GameObject touPiao;
    static GameObject nightAudio;
    public static void PauseBackgroundMusic()
    {
        if (dating)
        {
            UnityEngine.Object.Destroy(dating);
            dating = null;

        }
    }
   
    public static void PlayDating()
    {
       
    }
  
    /// <summary>
    /// Only one countdown loop exists at a time; while the previous object is alive, the call does
    /// nothing. After the timed destruction Unity's null check fails, so a later call starts a new
    /// loop that begins half a second in.
    /// </summary>
    public static void PlayCountDown(float destroyTime)
    {
        string audioUrl = "Sounds/Audio/Room/倒计时1";
        if (countDownPlayer)
        {
            return ;
        }

        countDownPlayer = PlayCycleMusic(audioUrl);
        countDownPlayer.GetOrAdd<RoomProcessDestroyComp>();
        UnityEngine.Object.Destroy(countDownPlayer, destroyTime);
     
    }

  
    public static void PlayGameStart()
    {
        PlayQueueAudio("Sounds/Audio/Room/游戏开始1");
    }
    public static void PlayKnife()
    {
        PlayAudio("Sounds/Audio/Room/刀人1");
    }
    public static void PlayTuiShui()
    {
        PlayAudio("Sounds/Audio/Room/退水1");
    }
   
    public static void CloseTouPiao()
    {
        if (touPiao)
        {
            UnityEngine.Object.Destroy(touPiao);
        }
    }
    public static void PlayFangZhuTiaoPiao()
    {
        PlayQueueAudio("Sounds/Audio/Room/开始放逐投票1");
    }

    public static void PlayShootSound()
    {
        PlayAudio("Sounds/Audio/Room/开枪1");
    }

    public static void PlayBaiChiTurnCardSound()
    {
        PlayAudio("Sounds/Audio/Room/白痴翻牌1");
    }


    public static void PlayZiBao()
    {
        PlayAudio("Sounds/Audio/Room/自爆1");
    }

  

    /// <summary>
    /// Both clips are queued, so the second one starts only after the first has finished.
    /// </summary>
    public static void PlayTianHeiBiYanSound()
    {
        PlayQueueAudio("Sounds/Audio/Room/天黑请闭眼1");		
        PlayWolfSound();
    }

    public static void StopPlayNightAudio()
    {
        if (nightAudio)
        {
            UnityEngine.Object.Destroy(nightAudio);
        }
    }
    /// <summary>
    /// Reuses the running loop, and a destroyed one compares equal to null and is rebuilt. With
    /// music off, nothing is created and the method returns null.
    /// </summary>
    public static GameObject PlayNightSound()
    {
        if(null!=nightAudio)
        {
            return nightAudio;
        }
        
        if (AudioManager.CanPlayMusic())
        {
            nightAudio = PlayCycleMusic("Sounds/Audio/Room/nightMusic");
            return nightAudio;
        }
        return null;
    }

    public static void PlayTianLiangLeSound()
    {
        PlayQueueAudio("Sounds/Audio/Room/天亮了+鸟叫");
    }
    public static void PlayChristmasSound()
    {
        PlayAudio("Sounds/Audio/Room/昨晚平安夜");
    }
    public static void PlayNoDeathSound()
    {
        PlayAudio("Sounds/Audio/Room/本轮无人死亡");
    }
    public static void PlayWolfSound()
    {
        PlayQueueAudio("Sounds/Audio/Room/狼叫1");	
    }

    public static AudioSource PlayAudio(string audioUrl)
    {
        if (AudioManager.CanPlayGameAudio())
        {
            return AudioManager.Play(audioUrl);
        }
        return null;
    }
    /// <summary>
    /// Queue for PlayQueueAudio; the clip at index 0 is the one playing and stays in the list until
    /// it ends.
    /// </summary>
    static List<AudioClip> clips = new List<AudioClip>();

    public static void PlayQueueAudio(string audioUrl)
    {
        if (string.IsNullOrEmpty(audioUrl))
        {
            return;
        }
        var clip = Resources.Load<AudioClip>(audioUrl);
        if (clip)
        {
            clips.Add(clip);
            // A count of one means the list was empty, so a drain coroutine starts only then;
            // while it runs, new clips just wait in the list.
            if (clips.Count == 1)
            {
                CoroutineManager.Add(WaitforPlayAudio());
            }
        }
    }

    
    /// <summary>
    /// The enum value's name becomes the file name.
    /// </summary>
    public static AudioSource PlayAudio(AudioName audioName)
    {
        return  PlayAudio("Sounds/Audio/Room/"+audioName);
    }

    /// <summary>
    /// The callback gets true after time seconds, whatever the clip's length. If effects are off,
    /// the name is empty or the load fails, nothing plays, no callback is scheduled and null is
    /// returned; the Lua overload behaves the same.
    /// </summary>
    public static AudioSource PlayOnceEvent(string one,float time,Action<bool> onfinsh = null)
    {
        if (AudioManager.CanPlayGameAudio())
        {
            if (string.IsNullOrEmpty(one))
            {
                return null;
            }
            var clip = Resources.Load<AudioClip>("Sounds/Audio/Room/" + one);
            if (clip)
            {
                Debug.Log("mira-------------------------");
                CoroutineManager.Add(WaitforPlaySecondAudio(time, onfinsh));
                return AudioManager.GetIntance().Play(clip, Vector3.zero);
            }
        }
        return null;
     
    }

    public static AudioSource PlayOnceEvent(string one, float time, LuaFunction luafunc)
    {
        if (AudioManager.CanPlayGameAudio())
        {
            if (string.IsNullOrEmpty(one))
            {
                return null;
            }
            var clip = Resources.Load<AudioClip>("Sounds/Audio/Room/" + one);
            if (clip)
            {
                Debug.Log("mira-------------------------");
                CoroutineManager.Add(WaitforPlaySecondAudio(time, luafunc));
                return AudioManager.GetIntance().Play(clip, Vector3.zero);
            }
        }
        return null;

    }
    static IEnumerator WaitforPlaySecondAudio(float time, Action<bool> onfinsh = null)
    {
        yield return new WaitForSeconds(time);
        if (onfinsh != null)
        {
            onfinsh(true);
        }
    }
    static IEnumerator WaitforPlaySecondAudio(float time, LuaFunction luafunc)
    {
        yield return new WaitForSeconds(time);
        if (luafunc != null)
        {
            luafunc.Call(true);
        }
    }
    /// <summary>
    /// Plays the head clip, waits for its length, then removes it, so queued clips of 2 s and 3 s
    /// start at about 0 s and 2 s. With effects off, the head is dropped at once without waiting.
    /// The coroutine ends when the list is empty.
    /// </summary>
    static IEnumerator WaitforPlayAudio()
    {
        while (clips.Count > 0)
        {
            var clip = clips[0];
            if (AudioManager.CanPlayGameAudio())
            {
                AudioManager.GetIntance().Play(clips[0], true);
            }
            else
            {
                clips.Remove(clip);
                continue;
            }
            yield return new WaitForSeconds(clip.length);

            if (clips.Contains(clip))
            {
                clips.Remove(clip);
            }
        }
    }

    public static void PlayMuisc(string audioUrl)
    {
        if (AudioManager.CanPlayMusic())
        {
            AudioManager.Play(audioUrl);
        }
       
    }
    /// <summary>
    /// The loop is still created with music off, but it is deactivated until SetMusic(true) turns
    /// it back on.
    /// </summary>
    public static GameObject PlayCycleMusic(string audioUrl)
    {

        GameObject musicPlayer = AudioManager.PlayCycle(audioUrl);
        if (!AudioManager.CanPlayMusic())
        {
            musicPlayer.SetActive(false);
        }
        return musicPlayer;

    }
    /// <summary>
    /// Only these three tracked objects are switched; the countdown loop is left as it is.
    /// </summary>
    public static void SetMusic(bool isOn)
    {

        if (touPiao)
        {
            touPiao.SetActive(isOn);
        }
        if (dating)
        {
            dating.SetActive(isOn);
        }
        if (nightAudio)
        {
            nightAudio.SetActive(isOn);
        }
     
    }
}
