// Stands in for the Agora voice SDK for Unity (agora_gaming_rtc): the engine AMGVoice drives. There
// is no voice service here: every call succeeds locally and no volume is ever measured, so
// OnVolumeIndication is never raised. Joining and leaving a channel are logged.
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

    public abstract class IRtcEngine
    {
        public delegate void OnVolumeIndicationHandler(AudioVolumeInfo[] speakers, int speakerNumber, int totalVolume);

        public OnVolumeIndicationHandler OnVolumeIndication;

        private static IRtcEngine instance;

        public static IRtcEngine GetEngine(string appId)
        {
            if (instance == null)
            {
                // appId is ignored and one shared engine is handed out; the Agora SDK builds its
                // engine with that app id.
                instance = new RtcEngine();
            }
            return instance;
        }

        public abstract int SetChannelProfile(CHANNEL_PROFILE profile);
        public abstract int EnableAudioVolumeIndication(int interval, int smooth);
        public abstract int JoinChannel(string channelName, string info, uint uid);
        public abstract int LeaveChannel();
        public abstract int MuteLocalAudioStream(bool mute);
        public abstract int MuteAllRemoteAudioStreams(bool mute);
        public abstract int MuteRemoteAudioStream(uint uid, bool mute);
    }

    internal class RtcEngine : IRtcEngine
    {
        public override int SetChannelProfile(CHANNEL_PROFILE profile) { return 0; }
        public override int EnableAudioVolumeIndication(int interval, int smooth) { return 0; }
        string channel;

        public override int JoinChannel(string channelName, string info, uint uid)
        {
            channel = channelName;
            UnityEngine.Debug.Log("voice: " + uid + " joined channel " + channelName);
            return 0;
        }

        public override int LeaveChannel()
        {
            UnityEngine.Debug.Log("voice: left channel " + channel);
            channel = null;
            return 0;
        }
        public override int MuteLocalAudioStream(bool mute) { return 0; }
        public override int MuteAllRemoteAudioStreams(bool mute) { return 0; }
        public override int MuteRemoteAudioStream(uint uid, bool mute) { return 0; }
    }
}
