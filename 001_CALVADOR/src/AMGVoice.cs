using System;
using agora_gaming_rtc;

/// <summary>
/// The game's voice chat over the agora engine: one channel at a time (team, room, or the
/// werewolves' night channel), the local mic off until the player holds the speak button.
/// </summary>
public class AMGVoice
{
    private const string appId = "YOUR_AGORA_APP_ID";

    private static AMGVoice instance;

    /// <summary>
    /// Set by InitAMGVoice; the room screens listen to its volume indication.
    /// </summary>
    public static IRtcEngine mRtcEngine;

    private string currentChannel;

    public static AMGVoice GetInstance()
    {
        if (instance == null)
        {
            instance = new AMGVoice();
        }
        return instance;
    }

    public void InitAMGVoice()
    {
        mRtcEngine = IRtcEngine.GetEngine(appId);
        mRtcEngine.SetChannelProfile(CHANNEL_PROFILE.GAME_FREE_MODE);
        // 说话者音量提示，每 200 毫秒一次
        mRtcEngine.EnableAudioVolumeIndication(200, 3);
    }

    /// <summary>
    /// With leaveCurrent the channel in use is left first; without it the engine switches straight
    /// over, as at nightfall and daybreak inside a room.
    /// </summary>
    public void AMGJoinChannel(string channelName, uint uid, bool leaveCurrent = true)
    {
        if (leaveCurrent && currentChannel != null)
        {
            mRtcEngine.LeaveChannel();
        }
        currentChannel = channelName;
        mRtcEngine.JoinChannel(channelName, string.Empty, uid);
    }

    public void AMGLeaveChannel()
    {
        currentChannel = null;
        mRtcEngine.LeaveChannel();
    }

    /// <summary>
    /// Opens the local mic; the callback gets whether it opened.
    /// </summary>
    public void AMGMicUp(Action<bool> callback = null)
    {
        bool micUp = mRtcEngine.MuteLocalAudioStream(false) == 0;
        if (callback != null)
        {
            callback(micUp);
        }
    }

    public void AMGMicDown()
    {
        mRtcEngine.MuteLocalAudioStream(true);
    }

    public void AMGMuteAllRemoteAudioStreams(bool mute)
    {
        mRtcEngine.MuteAllRemoteAudioStreams(mute);
    }

    public void AMGMuteRemoteAudioStream(uint uid, bool mute)
    {
        mRtcEngine.MuteRemoteAudioStream(uid, mute);
    }
}
