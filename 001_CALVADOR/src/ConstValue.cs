using DG.Tweening;
using System.ComponentModel;

#region 游戏音效类型
/// <summary>
/// OperationAudio clips are one-shot and must be removed on pause or stop. GameMusic does not
/// switch.
/// </summary>
public enum AudioType
{
    OperationAudio,//操作音效(一次,暂停/停止时需要删除)
    GameMusic,//游戏中音效（背景音乐，不会切换）
    Normal //(普通)
}
#endregion 

#region 时间设置
/// <summary>
/// Every time is 3 except PollResultShowTime, which is 5.
/// </summary>
public static class TimeSetting
{
    //女巫技能机信息框 显示时间
    public const float NvWuMessageBoxShowTime = 3f;
    //流氓玩家  玩家亮牌以后的 显示时间
    public const float ConfirmJobUIShowTime = 3f;
    //流氓玩家  玩家亮牌以后的 显示时间
    public const float MessageShowTime = 3f;
    //显示投票结果UI显示的时间
    public const float PollResultShowTime = 5f;
    //显示死亡信息UI显示时间
    public const float DeathInformationShowTime = 3f;
}
#endregion 

/// <summary>
/// Values are explicit, so reordering members keeps them stable. Numbering jumps from 26 to 50, and
/// 27 to 49 belong to no member. The room screen names several phases otherwise; those names are
/// listed last with the value of the phase they mean.
/// </summary>
public enum OperProcessType
{
    //None
    None = 0,
    //盗贼执行动作
    DaoZeiZhiXingDongZuo = 1,
    //混血儿执行动作
    HunXueErZhiXingDongZuo = 2,
    //预言家执行动作
    YuYanJiaZhiXingDongZuo = 3,
    //守卫执行动作
    ShouWeiZhiXingDongZuo = 4,
    //狼人执行动作
    LangRenZhiXingDongZuo = 5,
    //女巫执行动作
    NvWuZhiXingDongZuo = 6,
    //警长竞选警长
    JingXuanJingZhang = 7,
    //警长发言
    JingZhangFaYan = 8,
    //警长投票
    JingZhangTouPiao = 9,
    //警长pk发言
    JingZhangPkFaYan = 10,
    //警长PK投票
    JingZhangPkTouPiao = 11,
    //玩家操作技能生效
    WanShangCaoZuoJiNengShengXiao = 12,
    //玩家死亡留遗言
    WanShangSiWangLiuYiYan = 13,

    //房主发言
    FangZhuFaYan = 14,
    //房主投票
    FangZhuTouPiao = 15,
    //房主pk发言
    FangZhuPkFaYan = 16,
    //房主PK投票
    FangZhuPkTouPiao = 17,
    //房主技能生效
    FangZhuJiNengShengXiao = 18,
    //房主留遗言的状态
    FangZhuLiuYiYan = 19,

    RobberyJob = 20,//抢牌消息
    SEERAndWolf = 21,//预言家和狼同时
    PolicJueDingFaYanShunXun = 22,//警长决定发言顺序

    StartGame = 23,
    ChangeCheriff = 24,//转移警长顺序

    CheriffPower = 50,//警长权利
    ShowJob = 51,//优先现身
    LiRenKaiQiangDaiRen = 52,//玩家 房主开枪操作

    FangZhuSettingDeath = 53,//房主死亡
    WanShangSettingDeath = 54,//玩家死亡

    TianHei = 25,//天黑了
    ZhuXiaoFaYan = 26,

    KaiShiYouXi = StartGame,//开始游戏
    QiangZhiWei = RobberyJob,//抢身份
    QingRenMingPai = ShowJob,//确认身份
    YuYanJiaKongZhi = YuYanJiaZhiXingDongZuo,//预言家控制
    LangRenShaRen = LangRenZhiXingDongZuo,//狼人选择杀人
    JingXuanJingZhangPk = JingZhangPkFaYan,//竞选警长PK
    QiYi = FangZhuFaYan,//放逐发言
    SiWangJieSuan = FangZhuSettingDeath,//死亡结算
    WanShangSiWangNengLiJieSuan = WanShangSettingDeath,//晚上死亡结算
}

/// <summary>
/// Values are 0 to 3, not player counts. SIX_PLAYER is 1 and TWELVE_PLAYER is 3.
/// </summary>
public enum PLAY_TYPE
{
    /// <summary>
    /// 没有这种类型
    /// </summary>
    NULL_PLAYER,
    /// <summary>
    /// 6个玩家模式
    /// </summary>
    SIX_PLAYER,
    /// <summary>
    /// 9个玩家模式
    /// </summary>
    NINE_PLAYER,
    /// <summary>
    /// 12个玩家模式
    /// </summary>
    TWELVE_PLAYER
}

/// <summary>
/// Implicit numbering: None is 0, WEREWOLF is 1 and GOODMAND is 12, so member order fixes the
/// values.
/// </summary>
public enum Job
{
    None,
    [Description("狼人")]
    WEREWOLF,//狼人
    [Description("预言家")]
    SEER,//预言家
    [Description("猎人")]
    HUNTER,//猎人
    [Description("女巫")]
    SORCERESS,//女巫
    [Description("守卫")]
    GUARD ,//守卫
    [Description("盗贼")]
    THIEF,//盗贼
    [Description("丘比特")]
    CUPID ,//丘比特
    [Description("混血儿")]
    HYBRID,//混血儿
    [Description("白痴")]
    IDIOT ,//白痴
    [Description("平民")]
    CIVILIAN ,//平民模式
    [Description("好人")]
    GOOD ,//好人模式
    [Description("流氓")]
    GOODMAND//流氓
}

/// <summary>
/// none equals 3, so default(UseType) is head, not none. login is the photo uploader's name for
/// head.
/// </summary>
public enum UseType
{
    //头像换头像
    head,
    //改变工会抬头类型
    guild,
    //创建房间时选择轮回模式
    create,
	//默认类型
	none,
    login = head
}

public enum TaskType
{
    /// <summary>
    /// 每日任务
    /// </summary>
    everydayTask,
    Basis = everydayTask,
    /// <summary>
    /// 七日任务
    /// </summary>
    Seven
}

/// <summary>
/// unfinished is 0, so a default-initialised state reads as unfinished. notComplete is the task
/// model's name for it.
/// </summary>
public enum TaskBoxState
{
    //未完成
    unfinished,
    //可领取奖励
    canReceive,
    //已领取
    alreadyReceived,
    notComplete = unfinished
}

public enum Tache
{
    //每日任务
    猎人开枪,
    女巫毒人,
    女巫救人,
    竞选警长,
    撕毁警徽
}

public enum PlayerState
{
    //在玩家身边播放死亡特效并且弹出死亡信息提示框
    死亡,
    //弹出预言家查人信息到  预言家玩家身边
    验人,
    //在白痴  身边播放白痴特效
    白痴翻牌,
    //投票完毕以后的结果显示
    竞选结果,

}

/// <summary>
/// 好人 is 0, so an unset value reads as the good side.
/// </summary>
public enum PlayerJobGoodOrBad
{
    好人,
    狼人
}

public enum RoomMessageBoxShowType
{
    //死亡信息显示方式
    Death,
    //警长信息显示方式
    Polic,
    /// <summary>
    /// 平安夜信息提示框
    /// </summary>
    PingAnYe
}

/// <summary>
/// Numbering starts at 1, so 0 and default(PlayerExecType) match no member. Gaps run from 30 to 51
/// and from 54 to 99, with CheriffDestroy at 100. The names the room screen reads notifies and
/// answers under are listed last with the value of the action they mean.
/// </summary>
public enum PlayerExecType
{
    /// <summary>
    /// 盗贼抢牌
    /// </summary>
    DaoZeiXuanPai = 1,
    /// <summary>
    /// 混血儿换身份
    /// </summary>
    HunXueErHunRen = 2,
    /// <summary>
    /// 预言家验身份
    /// </summary>
    YuYanJiaYanRen = 3,
    /// <summary>
    /// 守卫守人
    /// </summary>
    ShouWeiShouRen = 4,
    /// <summary>
    /// 狼人杀人
    /// </summary>
    LangRenShaRen = 5,
    /// <summary>
    /// 女巫救人
    /// </summary>
    NvWuJiuRen = 6,
    /// <summary>
    /// 女巫毒人
    /// </summary>
    NvWuDuRen = 7,
    /// <summary>
    /// 上警
    /// </summary>
    ShangJing = 8,
    /// <summary>
    /// 退水
    /// </summary>
    TuiShui = 9,
    /// <summary>
    /// 警长投票
    /// </summary>
    JingZhangTouPiao = 10,
    /// <summary>
    /// 意见警徽
    /// </summary>
    YiJiaoJingHui = 11,
    /// <summary>
    /// 猎人带人
    /// </summary>
    LieRenDaiRen = 12,
    /// <summary>
    /// 房主投票
    /// </summary>
    FangZhuTouPiao = 13,
    /// <summary>
    /// 人狼技能
    /// </summary>
    RenLang = 14,
    /// <summary>
    /// 当选警长
    /// </summary>
    DangXuanJingZhang = 15,
    /// <summary>
    /// 白痴玩家自行报出身份
    /// </summary>
    BaiChiShenFenXianShi = 16,
    /// <summary>
    /// 使用投名状
    /// </summary>
    UsingTimeCard = 17,
    /// <summary>
    /// 使用盗贼抢牌
    /// </summary>
    RobRole = 18,
    /// <summary>
    /// 使用狼人发出统一意见
    /// </summary>
    WolfTalkAgree = 19,
    /// <summary>
    /// 使用狼人发出杀害意见
    /// </summary>
    WolfTalkKnife = 20,
    /// <summary>
    /// 使用狼人发出上警意见
    /// </summary>
    WolfTalkShangJing = 21,
    /// <summary>
    /// 使用狼人发出生退意见
    /// </summary>
    WolfTalkShengTui = 22,
    /// <summary>
    /// 狼人发出分歧
    /// </summary>
    WolfTalkDisAgree = 23,
    /// <summary>
    /// 警长决定发言顺序
    /// </summary>
    PoliceDecisionTalk = 24,

    /// <summary>
    /// 开始自由发言
    /// </summary>
    FreeSpeechStart = 25,
    /// <summary>
    /// 结束自由发言
    /// </summary>
    FreeSpeechEnd = 26,

    /// <summary>
    /// 选择角色
    /// </summary>
    SelectJob = 27,

    /// <summary>
    /// 禁言
    /// </summary>
    BanSpeak = 28,

    /// <summary>
    /// 解除禁言
    /// </summary>
    EndBanSpeak = 29,

    /// <summary>
    /// 上警禁言
    /// </summary>
    OfBanSpeak = 52,

    /// <summary>
    /// 开始自由发言
    /// </summary>
    StartFreeTalk = 53,

    /// <summary>
    /// 销毁警长技能
    /// </summary>
    CheriffDestroy = 100,

    RetreatWater = TuiShui,//退水
    ShangJingAndTuishui = DangXuanJingZhang,//上警退水结束, 当选警长
    ByrefsByRoleId = BaiChiShenFenXianShi,//白痴翻牌
    ZiBao = RenLang,//自爆
    BeginSpeak = FreeSpeechStart,//开始发言
    EndSpeak = FreeSpeechEnd,//结束发言
    BanSpeakNo = OfBanSpeak,//当前麦被禁
    QiangShenFen = SelectJob,//抢身份
    MingPai = BaiChiShenFenXianShi//明牌
}

/// <summary>
/// Coin is 1 and Gem is 2, with None reserved at 0.
/// </summary>
public enum CurrencyType
{
    None = 0,
    /// <summary>
    /// 金币
    /// </summary>
    Coin,
    /// <summary>
    /// 钻石
    /// </summary>
    Gem
}

/// <summary>
/// jewel is 0, so a default AwardType means jewel, not "no award".
/// </summary>
public enum AwardType : int
{
    /// <summary>
    /// 珠宝
    /// </summary>
    jewel,
    /// <summary>
    /// 道具
    /// </summary>
    prop
}

/// <summary>
/// BaoXing is 0, so a default ConsumeType reads as BaoXing.
/// </summary>
public enum ConsumeType : int
{
    /// <summary>
    /// 爆星
    /// </summary>
    BaoXing,
    /// <summary>
    /// 送礼物
    /// </summary>
    GiveGift,
    /// <summary>
    /// 下载音乐
    /// </summary>
    DownloadMusic,
    /// <summary>
    /// 俱乐部 自动购买过期曲包
    /// </summary>
    ClubAutoBuyDance
}

/// <summary>
/// Wechat is the only member and also the default, 0.
/// </summary>
public enum SharePlatformType
{
    Wechat
}

/// <summary>
/// 分享目标
/// </summary>
public enum ShareTarget
{
    //聊天界面
    WXSceneSession,
    //朋友圈
    WXSceneTimeline,
    // 微信收藏
    WXSceneFavorite,
}

/// <summary>
/// 分享类型
/// </summary>
public enum ShareType
{
    //文本
    Text,
    //图片
    Image,
    //网页
    Webpage
}

/// <summary>
/// ProcessData.dayornight: 0 is day and 1 is night.
/// </summary>
public enum DaynightType
{
    //天亮
    TIANLIANG = 0,
    //天黑
    TIANHEI = 1
}

/// <summary>
/// Which death skill the cancel button declines: 1 is the sheriff's badge, 2 the hunter's shot.
/// 0 means none is pending.
/// </summary>
public enum DeathType
{
    //警长死亡移交警徽
    Sheriff = 1,
    //猎人死亡开枪
    Hunter = 2
}

/// <summary>
/// The speaking order the sheriff picks, sent with PoliceDecisionTalk. Up and Down match the
/// marks SetPolicUpAndDown shows on the two seats.
/// </summary>
public enum PoliceDecisionType
{
    Up = 0,
    Down = 1
}

/// <summary>
/// PlayerExecAnswer states past the plain failures 1 to 13: the action needs a resource or an item
/// the player lacks.
/// </summary>
public enum AlgorithmResult
{
    //体力不足
    NOT_ENOUGH_SCORE = 14,
    //体力礼物不足
    NOT_ENOUGH_PROP = 15
}

/// <summary>
/// InformFriendAnswer.state: 0 is success, as in the other answers.
/// </summary>
public enum InformState
{
    SUCCESS = 0
}

/// <summary>
/// UsePackageItemAnswer.state: 0 is success, as in the other answers.
/// </summary>
public enum UsePackageItem
{
    SUCCESS = 0
}

/// <summary>
/// Item ids the client treats specially.
/// </summary>
public enum ENUM_PropID
{
    //改名卡
    HighRename = 501
}

/// <summary>
/// Review state of an album photo. Approval is 0, so a photo without a State reads as approved.
/// </summary>
public enum PhotoState
{
    //审核通过
    Approval = 0,
    //审核失败
    Refused = 1
}

/// <summary>
/// Language of the loaded translation table.
/// </summary>
public enum LocaleType
{
    //简体中文
    zh_CN
}
