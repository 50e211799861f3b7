/// <summary>
/// Keeps three process-wide toggles, identity hiding off and both audio options on by default; only
/// the music setter reaches outside, handing its value to GameAudioPlayer.
/// </summary>
public static class SettingManager
{
    private static bool isHideIdentity;
    private static bool isOnGameAudio = true;
    private static bool isOnOperationAudio = true;

    public static bool IsHideIdentity
    {
        get
        {
            return isHideIdentity;
        }
        set
        {
            if (value != isHideIdentity)
            {
                isHideIdentity = value;
            }
        }
    }

    public static bool IsOnGameMusic
    {
        get
        {
            return isOnGameAudio;
        }
        set
        {
            if (value != isOnGameAudio)
            {
                isOnGameAudio = value;
            }
            // Runs even when the value is unchanged, so assigning the current value still
            // re-applies it to the player.
            GameAudioPlayer.SetMusic(isOnGameAudio);
        }
    }

    public static bool IsOnOperationAudio
    {
        get
        {
            return isOnOperationAudio;
        }
        set
        {
            if (value != isOnOperationAudio)
            {
                isOnOperationAudio = value;
            }
        }
    }
}
