/*
 * Holds process-wide client state behind a lazily created singleton. This covers login credentials
 * and session, channel and platform identity, the server list and server time, social lists,
 * ranks, photos, the current team and local settings. ServerTimeUtc estimates the server clock
 * from two times captured at login. InitData maps on/off settings read from PlayerPrefs, where a
 * missing key reads as 0. Job, room sequence, own id and day/night are each read and written under
 * their own static lock. Team keeps the local player's party as a member list ordered by the
 * server's seat list, with the first member treated as owner.
 */
using System;
using System.Collections.Generic;
using protocol.v2;
using SimpleJSON;
using UnityEngine;
using CALVADOR;
using System.Linq;

public class DataPool
{

    private static DataPool mInstance = null;

    public static DataPool Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new DataPool();
            }
            return mInstance;
        }
    }

    #region constants 常量
    /// <summary>
    /// 男性角色
    /// </summary>
    public const int SEX_MALE = 1;
    /// <summary>
    /// 女性角色
    /// </summary>
    public const int SEX_FEMALE = 2;
    public ServerInfo GameServerInfo;
    /// <summary>
    /// Server time taken at login; ServerTimeUtc adds local elapsed time to it.
    /// </summary>
    public DateTime loginServerTime;
    /// <summary>
    /// Local time at the moment loginServerTime was taken. ServerTimeUtc subtracts it from
    /// DateTime.UtcNow, so it needs to be captured in UTC as well.
    /// </summary>
    public DateTime loginLocalTime;

    /// <summary>
    /// Each guarded field has its own lock object, so access to one field never waits on another.
    /// </summary>
    private static readonly object m_lockObject_myJob = new object();
    private static readonly object m_lockObject_roomSeq = new object();
    private static readonly object m_lockObject_myId = new object();
    private static readonly object m_lockObject_day = new object();
    #endregion


    #region Properties and Attributes 属性和字段
    /// <summary>
    /// 玩家是否是刚创建的角色
    /// </summary>
    public bool isPlayerJustCreate = false;
    /// <summary>
    /// 本地人的信息
    /// </summary>
    public LocalPlayerInfo localPlayer { get; set; }

    /// <summary>
    /// Seat count for a team mode: 6, 9 or 12. Any other mode gives 0.
    /// </summary>
    public int GetModePlayerCnt(CreateTeamType PlayerMode)
    {
        int playerCnt = 0;
        switch (PlayerMode)
        {
            case CreateTeamType.NORMAL_SIX:
                playerCnt = 6;
                break;
            case CreateTeamType.NORMAL_NINE:
                playerCnt = 9;
                break;
            case CreateTeamType.ARENA_TWELVE:
                playerCnt = 12;
                break;
            default: break;
        }
        return playerCnt;
    }

    /// <summary>
    /// 本地用户ID
    /// </summary>
    public int LocalUID { get { return localPlayer.uid; } }

    public string HeadCachPath { get; set; }

    /// <summary>
    /// 外部输入框输入的帐号名
    /// </summary>
    public string RegisterName { get; set; }

    /// <summary>
    /// 外部输入框输入的帐号密码
    /// </summary>
    public string RegisterPW { get; set; }


    /// <summary>
    /// 渠道 平台名称! iOS , 360
    /// </summary>
    public string ChannelName { get; set; }

    /// <summary>
    /// 新手引导标识
    /// </summary>
    public bool isGuidance { get; set; }

    /// <summary>
    /// 苹果渠道充值Id
    /// </summary>
    public string ApplePayTabID { get; set; }

    /// <summary>
    /// 苹果渠道充值orderId
    /// </summary>      
    public string ApplePayOrderID { get; set; }

    /// <summary>
    /// 游戏用户通知事件
    /// </summary>
    public protocol.v2.AnnouncementAnswer Notice { get; set; }


    public JSONNode clientSetting { get; set; }

    /// <summary>
    /// 用户名
    /// </summary>
    public string Username { get; set; }

    /// <summary>
    /// 密码
    /// </summary>
    public string Password { get; set; }

    public string gameUser { get; set; }

    /// <summary>
    /// 游戏session
    /// </summary>
    public string Session { get; set; }

    /// <summary>
    /// 是否是体验账户
    /// </summary>
    public bool IsTestUser { get; set; }

    /// <summary>
    /// 服务器列表
    /// </summary>
    public List<ServerInfo> ServerList { get; set; }

    /// <summary>
    /// 本地版本变量
    /// </summary>
    public string LoaclVer { get; set; }

    /// <summary>
    /// 是否为IOS审核服务器
    /// </summary>
    public bool isIosCheck { get; set; }

    /// <summary>
    /// 游戏服务器当前时间.
    /// </summary>
    public System.DateTime ServerTimeUtc
    {
        get
        {
            // Server time now equals login server time plus local time elapsed since login. For
            // example, 12:00:00 at login and 90 s elapsed locally give 12:01:30.
            return loginServerTime.Add(DateTime.UtcNow.Subtract(loginLocalTime));
        }
    }

    public string PlatformType = String.Empty;
    public string WXLoginOpenId = String.Empty;

    public string QQLoginOpenId = String.Empty;

    /// <summary>
    /// 心跳变量时间
    /// </summary>
    public float heartBeatTime { get; set; }

    public bool isPlayerLoginSuccess { get; set; }

    #endregion

    #region 单机游戏测试参数
    /// <summary>
    /// Named test values. Flags go through GetBoolVar and SetBoolVar; ints and strings are used
    /// through their dictionaries directly.
    /// </summary>
    private readonly Dictionary<string, bool> boolVars = new Dictionary<string, bool>();
    public Dictionary<string, bool> BoolVars { get { return this.boolVars; } }

    private readonly Dictionary<string, int> intVars = new Dictionary<string, int>();
    public Dictionary<string, int> IntVars { get { return this.intVars; } }


    private readonly Dictionary<string, string> strVars = new Dictionary<string, string>();
    public Dictionary<string, string> StrVars { get { return this.strVars; } }


    #endregion



    /// <summary>
    /// 登录是否完成 ,防止 UI 繁杂播放友情链接音效
    /// </summary>
    public bool isLoginOK { get; set; }

    public bool GetBoolVar(string key)
    {
        // A missing key reads as false instead of throwing.
        if (this.boolVars.ContainsKey(key))
        {
            return this.boolVars[key];
        }

        return false;
    }

    public void SetBoolVar(string key, bool value)
    {
        // Inserts or overwrites, so setting the same key again is fine.
        if (this.boolVars.ContainsKey(key))
        {
            this.boolVars[key] = value;
        }
        else
        {
            this.boolVars.Add(key, value);
        }
    }

    //平台头像地址

    public string platformHeadUrl = string.Empty;

    //是否带快跑标识
    public bool quickRun;

    /// <summary>
    /// 1 equals SEX_MALE.
    /// </summary>
    public int platformSex = 1;  // default to male

    public string platformNickName;

    public bool PlatLogOut;

    #region public methods
    public bool worldModeIsOk { get; set; }
    #endregion

    public List<Item> myItems { get; set; }

    //是否是主大厅请求抽奖请求,区分,是主页的请求还是子页面的请求
    public bool mIsMainRequestLottery;

    //申请的好友列表
    public List<FriendData> applyFriendList = new List<FriendData>();

    //好友列表
    public List<FriendData> friendList = new List<FriendData>();

    //邀请列表
    public List<FriendData> recieveInviteList = new List<FriendData>();

    #region rank
    /// <summary>
    /// Rank lists keyed by rank type.
    /// </summary>
    public Dictionary<RankUINew.RankeType, List<RankItem>> rankItems = new Dictionary<RankUINew.RankeType, List<RankItem>>();

    #endregion

    #region photo
    /// <summary>
    /// Photos kept in ascending int key order.
    /// </summary>
    public SortedDictionary<int, UserPhoto> myPhotos = new SortedDictionary<int, UserPhoto>();

    #endregion

    #region Inform
    public Dictionary<int, int> Inform = new Dictionary<int, int>();
    #endregion

    public List<string> needClientMacros = new List<string>();

    public List<Prop_data> SetProp { get; set; }

    public Team team;

    public void TryRemoveApplyFriend(FriendData data)
    {
        // Contains and Remove use FriendData's Equals, which means reference equality unless the
        // class overrides it.
        if (this.applyFriendList.Contains(data))
        {
            this.applyFriendList.Remove(data);
        }
    }

    public void Clear()
    {
        // Only drops the singleton reference. The next Instance access builds a fresh DataPool
        // with default fields, while callers still holding the old object keep its data.
        mInstance = null;
    }

    public bool IsSelf(int uid)
    {
        // Reads localPlayer.uid through LocalUID, so localPlayer must be set before calling.
        if (uid == LocalUID)
        {
            return true;
        }
        return false;
    }

    public bool IsMyFriend(int uid)
    {
        // Matches on uid, not on the FriendData object.
        FriendData data = this.friendList.Find(delegate(FriendData it) { return it.uid == uid; });
        return data != null;
    }

    public void InitData()
    {
        // Flags login as done before the saved settings are applied.
        DataPool.Instance.isLoginOK = true;
        int intBGSound = PlayerPrefs.GetInt("BGSoundOnOff");
        // Music, guidance and sound treat a stored 0 as on, so they start on when the key was
        // never saved; e.g. BGSoundOnOff 1 turns music off.
        if (intBGSound == 0)
        {
            SettingManager.IsOnGameMusic = true;

        }
        else
        {
            SettingManager.IsOnGameMusic = false;
        }

        int isGuidanceOnOff = PlayerPrefs.GetInt("isGuidanceOnOff");
        if (isGuidanceOnOff == 0)
        {
            this.isGuidance = true;
        }
        else
        {
            this.isGuidance = false;
        }

        int intSound = PlayerPrefs.GetInt("SoundOnOff");
        if (intSound == 0)
        {
            SettingManager.IsOnOperationAudio = true;
        }
        else
        {
            SettingManager.IsOnOperationAudio = false;
        }


        int intID = PlayerPrefs.GetInt("HideID");
        // HideID inverts the pattern: 0, including a missing key, leaves identity hiding off.
        if (intID == 0)
        {
            SettingManager.IsHideIdentity = false;
        }
        else
        {
            SettingManager.IsHideIdentity = true;
        }
    }

    int myJob = 0;

    /// <summary>
    /// Locked get and set mean threads never see a half-done access; the value starts at 0.
    /// </summary>
    public int LocalJob
    {
        get
        {
            int ret = 0;
            lock (m_lockObject_myJob) ret = myJob;
            return ret;
        }
        set
        {
            lock (m_lockObject_myJob) myJob = value;
        }
    }

    string roomSeq = string.Empty;

    /// <summary>
    /// 房间流水号
    /// </summary>
    public string RoomSeq
    {
        get
        {
            string ret = string.Empty;
            lock (m_lockObject_roomSeq) ret = roomSeq;
            return ret;
        }
        set
        {
            lock (m_lockObject_roomSeq) roomSeq = value;
        }
    }

    int myId = -1;

    /// <summary>
    /// Stays -1 until a value is assigned.
    /// </summary>
    public int MyId
    {
        get
        {
            int ret = -1;
            lock (m_lockObject_myId) ret = myId;
            return ret;
        }
        set
        {
            lock (m_lockObject_myId) myId = value;
        }
    }

    /// <summary>
    /// -1 lies outside the 0/1 range and marks "not yet known".
    /// </summary>
    int dayNight = -1;//0 夜晚 1 白天

    /// <summary>
    /// 昼夜
    /// </summary>
    public int DayNight
    {
        get
        {
            int ret = -1;
            lock (m_lockObject_day) ret = dayNight;
            return ret;
        }
        set
        {
            lock (m_lockObject_day) dayNight = value;
        }
    }
}
/// <summary>
/// A party's mode and members. The order of teamList follows the server's seat list, and the first
/// entry counts as owner.
/// </summary>
public class Team
{
    public CreateTeamType createTeamType;

    public List<SynopsisPlayerInfo> teamList = new List<SynopsisPlayerInfo>();

    public Team(int teamId, List<int> sits, List<SynopsisPlayerInfo> list, CreateTeamType createTeamType)
    {
        this.createTeamType = createTeamType;
        // Builds the members from the seat list and the given player list.
        this.InitTeam(teamId, sits, list);
    }

    public Team()
    {
    }

    int teamId;

    public int TeamId
    {
        get
        {
            return this.teamId;
        }
    }

    public bool isOwner
    {
        get
        {
            // An empty team has no owner; otherwise the owner is whoever sits first.
            if (this.teamList.Count == 0)
            {
                return false;
            }
            return this.teamList.First().uid == DataPool.Instance.localPlayer.uid;
        }
    }

    public void CreateTeam(int teamId)
    {
        // Starts a fresh team whose only member, and so owner, is the local player, copied from
        // localPlayer.
        this.teamList.Clear();

        this.teamId = teamId;
        SynopsisPlayerInfo sp = new SynopsisPlayerInfo();
        sp.level = DataPool.Instance.localPlayer.level;
        sp.name = DataPool.Instance.localPlayer.name;
        sp.portrait = DataPool.Instance.localPlayer.portrait;
        sp.uid = DataPool.Instance.localPlayer.uid;
        this.teamList.Add(sp);
    }

    public void PersonExitTeam(List<int> sits)
    {
        // Keeps current members whose uid appears in sits, in seat order. For example, [A,B,C]
        // with sits [C,A] becomes [C,A]; seat uids with no member are skipped.
        List<SynopsisPlayerInfo> newTeamList = new List<SynopsisPlayerInfo>();

        foreach (int uid in sits)
        {
            SynopsisPlayerInfo spdata = teamList.Find(delegate(SynopsisPlayerInfo it) { return it.uid == uid; });
            if (spdata != null)
            {
                newTeamList.Add(spdata);
            }
        }
        this.teamList = newTeamList;
    }

    public void PersonJoinTeam(List<int> sits, SynopsisPlayerInfo playerInfo)
    {
        List<SynopsisPlayerInfo> newTeamList = new List<SynopsisPlayerInfo>();
        // The newcomer is appended first so the seat rebuild can find it. If its uid is not in
        // sits, the rebuild drops it.
        this.teamList.Add(playerInfo);
        foreach (int uid in sits)
        {
            SynopsisPlayerInfo spdata = teamList.Find(delegate(SynopsisPlayerInfo it) { return it.uid == uid; });
            if (spdata != null)
            {
                newTeamList.Add(spdata);
            }
        }
        this.teamList = newTeamList;
    }

    public void InitTeam(int teamId, List<int> sits, List<SynopsisPlayerInfo> list = null)
    {
        // Members come from list, or from the current members when list is null. The reference is
        // captured before teamList is replaced below.
        List<SynopsisPlayerInfo> Sp = list;
        if (Sp == null)
        {
            Sp = this.teamList;
        }
        this.teamList = new List<SynopsisPlayerInfo>();
        this.teamId = teamId;
        foreach (int uid in sits)
        {
            // The local player always gets a fresh entry built from localPlayer. Other seats with
            // no known player are skipped.
            if (DataPool.Instance.localPlayer.uid == uid)
            {
                SynopsisPlayerInfo sp = new SynopsisPlayerInfo();
                sp.level = DataPool.Instance.localPlayer.level;
                sp.name = DataPool.Instance.localPlayer.name;
                sp.portrait = DataPool.Instance.localPlayer.portrait;
                sp.uid = DataPool.Instance.localPlayer.uid;
                this.teamList.Add(sp);
            }
            else
            {
                SynopsisPlayerInfo spdata = Sp.Find(delegate(SynopsisPlayerInfo it) { return it.uid == uid; });
                if (spdata != null)
                {
                    this.teamList.Add(spdata);
                }
            }
        }
    }
}
