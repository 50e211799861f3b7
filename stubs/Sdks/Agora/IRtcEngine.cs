// Stands in for the Agora voice SDK for Unity (agora_gaming_rtc): the engine AMGVoice drives. There
// is no voice service here: joining and leaving a channel succeed locally and report through the
// same callbacks, and no volume is ever measured, so OnVolumeIndication is never raised.
using System;

namespace agora_gaming_rtc
{
    public struct AudioVolumeInfo
    {
        public uint uid;
        public uint volume;
    }

    public enum CHANNEL_PROFILE
    {
        GAME_FREE_MODE = 2,
        GAME_COMMAND_MODE = 3,
    }

    public enum CLIENT_ROLE
    {
        BROADCASTER = 1,
        AUDIENCE = 2,
    }

    public enum USER_OFFLINE_REASON
    {
        QUIT = 0,
        DROPPED = 1,
        BECOME_AUDIENCE = 2,
    }

    public struct RtcStats
    {
        public uint duration;
        public uint userCount;
    }

    public abstract class IRtcEngine
    {
        public delegate void JoinChannelSuccessHandler(string channelName, uint uid, int elapsed);
        public delegate void LeaveChannelHandler(RtcStats stats);
        public delegate void UserJoinedHandler(uint uid, int elapsed);
        public delegate void UserOfflineHandler(uint uid, USER_OFFLINE_REASON reason);
        public delegate void OnVolumeIndicationHandler(AudioVolumeInfo[] speakers, int speakerNumber, int totalVolume);
        public delegate void EngineEventOnErrorHandler(int error, string msg);

        public JoinChannelSuccessHandler OnJoinChannelSuccess;
        public LeaveChannelHandler OnLeaveChannel;
        public UserJoinedHandler OnUserJoined;
        public UserOfflineHandler OnUserOffline;
        public OnVolumeIndicationHandler OnVolumeIndication;
        public EngineEventOnErrorHandler OnError;

        private static IRtcEngine instance;

        public static IRtcEngine GetEngine(string appId)
        {
            if (instance == null)
            {
                instance = new RtcEngine();
            }
            return instance;
        }

        public static IRtcEngine QueryEngine()
        {
            return instance;
        }

        public static void Destroy()
        {
            instance = null;
        }

        public static string GetSdkVersion()
        {
            return "stand-in";
        }

        public abstract int SetChannelProfile(CHANNEL_PROFILE profile);
        public abstract int SetClientRole(CLIENT_ROLE role);
        public abstract int EnableAudioVolumeIndication(int interval, int smooth);
        public abstract int JoinChannel(string channelName, string info, uint uid);
        public abstract int LeaveChannel();
        public abstract int MuteLocalAudioStream(bool mute);
        public abstract int MuteAllRemoteAudioStreams(bool mute);
        public abstract int MuteRemoteAudioStream(uint uid, bool mute);
        public abstract int SetEnableSpeakerphone(bool enable);
        public abstract int EnableAudio();
        public abstract int DisableAudio();
        public abstract void Poll();
    }

    internal class RtcEngine : IRtcEngine
    {
        private string channel;
        private DateTime joinedAt;

        public override int SetChannelProfile(CHANNEL_PROFILE profile) { return 0; }
        public override int SetClientRole(CLIENT_ROLE role) { return 0; }
        public override int EnableAudioVolumeIndication(int interval, int smooth) { return 0; }
        public override int MuteLocalAudioStream(bool mute) { return 0; }
        public override int MuteAllRemoteAudioStreams(bool mute) { return 0; }
        public override int MuteRemoteAudioStream(uint uid, bool mute) { return 0; }
        public override int SetEnableSpeakerphone(bool enable) { return 0; }
        public override int EnableAudio() { return 0; }
        public override int DisableAudio() { return 0; }
        public override void Poll() { }

        public override int JoinChannel(string channelName, string info, uint uid)
        {
            channel = channelName;
            joinedAt = DateTime.Now;
            if (OnJoinChannelSuccess != null)
            {
                OnJoinChannelSuccess(channelName, uid, 0);
            }
            return 0;
        }

        public override int LeaveChannel()
        {
            if (channel == null)
            {
                return 0;
            }
            channel = null;
            if (OnLeaveChannel != null)
            {
                RtcStats stats = new RtcStats();
                stats.duration = (uint)(DateTime.Now - joinedAt).TotalSeconds;
                stats.userCount = 1;
                OnLeaveChannel(stats);
            }
            return 0;
        }
    }
}
