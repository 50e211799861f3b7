using UnityEngine;
using System.Collections.Generic;
using System;
using LuaFramework;

#if CD_VOICE
using agora_gaming_rtc;
#endif

public class RoomMode : GameMode
{
    public System.Collections.Generic.List<ProtoBuf.IExtensible> beforeRoomUICreateEvents = new List<ProtoBuf.IExtensible>();
    public bool isPlayGameIng = false;
    public bool isEndGame = false;// 游戏结束
    public string seq
    {
        get
        {
            return "Room_" + mRoomInfo.baseInfo.roomId;
        }
    }
    public int playerCount(protocol.v2.CreateTeamType type)
    {
        switch (type)
        {
            case protocol.v2.CreateTeamType.NORMAL_NINE:
                return 9;
            case protocol.v2.CreateTeamType.ARENA_TWELVE:
                return 12;
            default:
                return 6;
        }
    }
    public int sitNoByPlayerId(int playerId)
    {
        var info = getRoomPlayerInfo(playerId);
        if (info == null)
        {
            return 0;
        }
        return info.sitNo;
    }

    //获取分享字符串
    public string GetShareString()
    {
        string txt = string.Empty;
        switch (mRoomInfo.baseInfo.createTeamType)
        {
            case protocol.v2.CreateTeamType.NORMAL_SIX:     txt += "6人屠城局"; break;
            case protocol.v2.CreateTeamType.NORMAL_NINE:     txt += "9人屠城局"; break;
            case protocol.v2.CreateTeamType.ARENA_TWELVE:    txt += "12人屠边局"; break;
        }

        txt += "\n房号:" + mRoomInfo.baseInfo.roomId;
        txt += mRoomInfo.baseInfo.pwd > 0 ? "密码:" + mRoomInfo.baseInfo.pwd : string.Empty;

        return txt;
    }

    public protocol.v2.RoomPlayerInfo getRoomPlayerInfo(int playerId)
    {
        foreach (var info in mRoomInfo.players)
        {
            if (info.player != null && info.player.uid == playerId)
            {
                return info;
            }
        }
        return null;
    }

    public protocol.v2.RoomPlayerInfo getRoomPlayerInfoBySitNo(int sitNo)
    {
        foreach (var info in mRoomInfo.players)
        {
            if (info.sitNo == sitNo)
            {
                return info;
            }
        }
        return null;
    }

    public protocol.v2.RemotePlayerInfo getRemotePlayerInfo(int _uid)
    {
        foreach (var p in mRoomInfo.players)
        {
            if (p.player != null && p.player.uid == _uid)
            {
                return p.player;
            }
        }
        return null;
    }

    public protocol.v2.RemotePlayerInfo GetRemotePlayerInfoBySitNo(int sitNo)
    {
        var info = getRoomPlayerInfoBySitNo(sitNo);
        if (info != null)
        {
            return info.player;
        }
        return null;
    }
    public Job myJob()
    {
        if (mRoomInfo.gameInfo == null || mRoomInfo.gameInfo.userData == null)
        {
            return Job.None;
        }
        return (Job)mRoomInfo.gameInfo.userData.job;
    }

    public void updateMyJob(int job)
    {
        if (mRoomInfo.gameInfo.userData == null)
        {
            mRoomInfo.gameInfo.userData = new protocol.v2.UserGameData();
        }
        mRoomInfo.gameInfo.userData.job = job;
    }
    public bool playerIsDie(int playerId)
    {
        if (mRoomInfo.gameInfo == null)
        {
            return false;
        }
        var info = getRoomPlayerInfo(playerId);
        if (info != null && info.player != null)
        {
            return info.die;
        }
        return true;
    }

    public bool isSelfShowBaiChi()
    {
        if (mRoomInfo != null && mRoomInfo.gameInfo != null)
        {
            return DataPool.Instance.LocalUID == mRoomInfo.gameInfo.idiotUid;
        }
        return false;
    }
    public bool IsMyRoomMaster()
    {
        if (DataPool.Instance.LocalUID == mRoomInfo.baseInfo.masterPid)
        {
            return true;
        }
        return false;
    }
    void Awake()
    {
        LuaFramework.Util.CallMethod("RoomState", "Awake");
    }
    // Use this for initialization
    public override void Start()
    {
        LuaFramework.Util.CallMethod("RoomState", "Start");
        AMGVoice.mRtcEngine.OnVolumeIndication += BridgeFrame.MidBridge.OnAMGVoiceChange;

        Debug.Log("0 QQ ");

    }

    public protocol.v2.RoomInfo mRoomInfo;
    public Action<protocol.v2.ExecGameNotify> execGameNotifyEvent;

    public RoomUI roomUI;

    public override void OnEnable()
    {
        base.OnEnable();
        GameBackend.enterRoomAnswerEvent += OnEnterRoomAnswer;
        LuaFramework.Util.CallMethod("RoomState", "OnEnable");
    }

    public override void OnDisable()
    {
        base.OnDisable();
        GameBackend.enterRoomAnswerEvent -= OnEnterRoomAnswer;
        LuaFramework.Util.CallMethod("RoomState", "OnDisable");
    }

    /// <summary>
    /// The answer to create, enter or quick join carries the room; the room screen opens on it.
    /// </summary>
    void OnEnterRoomAnswer(protocol.v2.EnterRoomAnswer answer)
    {
        if (answer.roomInfo != null)
        {
            mRoomInfo = answer.roomInfo;
            RoomUI.ShowUI();
        }
    }

    protected void OnDestroy()
    {
        AMGVoice.mRtcEngine.OnVolumeIndication -=BridgeFrame.MidBridge.OnAMGVoiceChange;
        LuaFramework.Util.CallMethod("RoomState", "OnDestroy");
    }
    protected void OnApplicationPause(bool pause)
    {
        if (mRoomInfo != null)
        {
            if (pause == false)
            {
                try
                {
                    DataPool.Instance.quickRun = true;

                    NetworkLayer.Instance.Run();

                    DataPool.Instance.quickRun = false;
                    LuaFramework.Util.CallMethod("RoomState", "OnApplicationPause");
                }
                catch (Exception eeeee)
                {
                    BuglyAgent.ReportException(eeeee,"OnApplicationPause");
                }  
            }
        }
    }
    /// <summary>
    /// 更改玩家身份相关数据
    /// </summary>
    /// <param name="uid"></param>
    /// <param name="_AttribType"></param>
    /// <param name="data"></param>
    public void UpdateAttribType(int uid, protocol.v2.AttribType _AttribType, Int64 data)
    {
        protocol.v2.RemotePlayerInfo mPlayer = roomUI.mode.getRemotePlayerInfo(uid);
        if (mPlayer == null)
            return;

        switch (_AttribType)
        {
            case protocol.v2.AttribType.LEVEL:
                mPlayer.level = (int)data;
                break;
            case protocol.v2.AttribType.CIVILIANFAILTIMES:
                mPlayer.civilianFailTimes = (int)data;
                break;
            case protocol.v2.AttribType.CIVILIANWINTIMES:
                mPlayer.civilianWinTimes = (int)data;
                break;
            case protocol.v2.AttribType.HUNTERFAILTIMES:
                mPlayer.hunterFailTimes = (int)data;
                break;
            case protocol.v2.AttribType.HUNTERWINTIMES:
                mPlayer.hunterWinTimes = (int)data;
                break;
            case protocol.v2.AttribType.IDIOTFAILTIMES:
                mPlayer.idiotFailTimes = (int)data;
                break;
            case protocol.v2.AttribType.IDIOTWINTIMES:
                mPlayer.idiotWinTimes = (int)data;
                break;
            case protocol.v2.AttribType.SEERFAILTIMES:
                mPlayer.seerFailTimes = (int)data;
                break;
            case protocol.v2.AttribType.SEERWINTIMES:
                mPlayer.seerWinTimes = (int)data;
                break;
            case protocol.v2.AttribType.SORCERESSFAILTIMES:
                mPlayer.sorceressFailTimes = (int)data;
                break;
            case protocol.v2.AttribType.SORCERESSWINTIMES:
                mPlayer.sorceressWinTimes = (int)data;
                break;
            case protocol.v2.AttribType.TOTALTIMES:
                mPlayer.totalTimes = (int)data;
                break;
            case protocol.v2.AttribType.TOTALWINTIMES:
                mPlayer.totalWinTimes = (int)data;
                break;
            case protocol.v2.AttribType.WEREWOLFFAILTIMES:
                mPlayer.wereWolfFailTimes = (int)data;
                break;
            case protocol.v2.AttribType.WEREWOLFWINTIMES:
                mPlayer.wereWolfWinTimes = (int)data;
                break;
            default:
                break;
        }
    }
}
