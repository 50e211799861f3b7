using System.Collections.Generic;
using UnityEngine;
using protocol.v2;

/// <summary>
/// A phase that only tells the room what is happening: its tip goes to the content label and the
/// message list.
/// </summary>
public abstract class TipProgress : BaseProgress
{
    protected abstract string Tip { get; }

    public override void ExecGameNotifyHandle(ProcessData data)
    {
        roomUI.SetContentLabel(L10N.Localize(Tip));
        roomUI.AddMessage(L10N.Localize(Tip));
    }

    public override void PlayerExecAnswerHandle(PlayerExecAnswer data)
    {
    }

    public override void PlayerExecNotifyHandle(PlayerExecNotify data)
    {
    }
}

/// <summary>
/// A phase in which the living players of some jobs pick another player: the players they may
/// pick are marked, and a click on one sends the phase's action with that player's uid. A
/// successful answer ends the choice.
/// </summary>
public abstract class SelectPlayerProgress : TipProgress
{
    /// <summary>
    /// The jobs that act; null lets every living player act.
    /// </summary>
    protected abstract Job[] Actors { get; }
    protected abstract PlayerExecType ExecType { get; }

    /// <summary>
    /// By default any other living player.
    /// </summary>
    protected virtual bool CanSelect(RoomPlayerInfo info)
    {
        return !info.die && info.player.uid != DataPool.Instance.LocalUID;
    }

    public override void ExecGameNotifyHandle(ProcessData data)
    {
        base.ExecGameNotifyHandle(data);
        if (!IsActor())
        {
            return;
        }
        List<int> canSelected = new List<int>();
        foreach (RoomPlayerInfo info in roomUI.mode.mRoomInfo.players)
        {
            bool can = CanSelect(info);
            roomUI.playerClickButtonList[info.sitNo].ShowHint(can, data.operProcess, false);
            if (can)
            {
                canSelected.Add(info.player.uid);
            }
        }
        roomUI.OnButtonClickEvent = (int uid) =>
        {
            if (!canSelected.Contains(uid))
            {
                return;
            }
            roomUI.playerClickButtonList[roomUI.mode.sitNoByPlayerId(uid)].ShowHint(true, data.operProcess, true);
            PlayerExecRequestSend(uid, (int)ExecType);
        };
    }

    public override void PlayerExecAnswerHandle(PlayerExecAnswer data)
    {
        if (data.type == (int)ExecType && data.state == 0)
        {
            roomUI.OnButtonClickEvent = null;
        }
    }

    protected bool IsActor()
    {
        if (roomUI.PlayerIsDie(DataPool.Instance.LocalUID))
        {
            return false;
        }
        return Actors == null || System.Array.IndexOf(Actors, roomUI.mode.myJob()) >= 0;
    }

    /// <summary>
    /// "{0}号..." messages name players by seat.
    /// </summary>
    protected int Sit(int uid)
    {
        return roomUI.mode.sitNoByPlayerId(uid);
    }
}

/// <summary>
/// 盗贼执行动作: the thief picks one of the two cards in objs ("3,7").
/// </summary>
public class DaoZeiZhiXingDongZuo : TipProgress
{
    protected override string Tip { get { return "盗贼请选择身份"; } }

    public override void ExecGameNotifyHandle(ProcessData data)
    {
        base.ExecGameNotifyHandle(data);
        if (roomUI.mode.myJob() == Job.THIEF && !roomUI.PlayerIsDie(DataPool.Instance.LocalUID))
        {
            ThiefSelectJobUI.ShowUI(data.objs, roomUI);
        }
    }
}

/// <summary>
/// 混血儿执行动作: the hybrid picks the player whose side it joins.
/// </summary>
public class HunXueErZhiXingDongZuo : SelectPlayerProgress
{
    protected override string Tip { get { return "混血儿请选择混血对象"; } }
    protected override Job[] Actors { get { return new Job[] { Job.HYBRID }; } }
    protected override PlayerExecType ExecType { get { return PlayerExecType.HunXueErHunRen; } }
}

/// <summary>
/// 预言家执行动作: the seer checks a player; the answer's ender is "uid:camp", 1 a wolf.
/// </summary>
public class YuYanJiaZhiXingDongZuo : SelectPlayerProgress
{
    protected override string Tip { get { return "请选择你要验证的玩家"; } }
    protected override Job[] Actors { get { return new Job[] { Job.SEER }; } }
    protected override PlayerExecType ExecType { get { return PlayerExecType.YuYanJiaYanRen; } }

    public override void PlayerExecAnswerHandle(PlayerExecAnswer data)
    {
        base.PlayerExecAnswerHandle(data);
        if (data.type == (int)PlayerExecType.YuYanJiaYanRen && data.state == 0 && !string.IsNullOrEmpty(data.ender))
        {
            string[] objs = data.ender.Split(':');
            roomUI.playerClickButtonList[Sit(int.Parse(objs[0]))].SetCampImage(int.Parse(objs[1]), true);
        }
    }
}

/// <summary>
/// 守卫执行动作: the guard picks the player to guard tonight.
/// </summary>
public class ShouWeiZhiXingDongZuo : SelectPlayerProgress
{
    protected override string Tip { get { return "守卫请选择守护的玩家"; } }
    protected override Job[] Actors { get { return new Job[] { Job.GUARD }; } }
    protected override PlayerExecType ExecType { get { return PlayerExecType.ShouWeiShouRen; } }

    protected override bool CanSelect(RoomPlayerInfo info)
    {
        return !info.die;
    }
}

/// <summary>
/// 狼人执行动作: the wolves pick a victim and see each other's picks.
/// </summary>
public class LangRenZhiXingDongZuo : SelectPlayerProgress
{
    protected override string Tip { get { return "狼人请选择要袭击的玩家"; } }
    protected override Job[] Actors { get { return new Job[] { Job.WEREWOLF }; } }
    protected override PlayerExecType ExecType { get { return PlayerExecType.LangRenShaRen; } }

    protected override bool CanSelect(RoomPlayerInfo info)
    {
        return !info.die;
    }

    public override void PlayerExecNotifyHandle(PlayerExecNotify data)
    {
        if (data.type == (int)PlayerExecType.LangRenShaRen && roomUI.mode.myJob() == Job.WEREWOLF)
        {
            roomUI.AddMessage(string.Format(L10N.Localize("{0}号玩家想杀{1}号"), Sit(data.oper), Sit(data.uid)));
        }
    }
}

/// <summary>
/// 女巫执行动作: the witch may poison a player; objs holds tonight's victim, whom she may save.
/// </summary>
public class NvWuZhiXingDongZuo : SelectPlayerProgress
{
    protected override string Tip { get { return "女巫请选择要毒杀的玩家"; } }
    protected override Job[] Actors { get { return new Job[] { Job.SORCERESS }; } }
    protected override PlayerExecType ExecType { get { return PlayerExecType.NvWuDuRen; } }

    public override void ExecGameNotifyHandle(ProcessData data)
    {
        base.ExecGameNotifyHandle(data);
        int victim;
        if (IsActor() && int.TryParse(data.objs, out victim) && victim > 0)
        {
            MessageBox.MsgBox(string.Format(L10N.Localize("{0}号玩家死亡，是否救他？"), Sit(victim)), false, isOk =>
            {
                PlayerExecRequestSend(isOk ? victim : -1, (int)PlayerExecType.NvWuJiuRen);
            });
        }
    }
}

/// <summary>
/// 竞选警长: players sign up for sheriff with the campaign button.
/// </summary>
public class JingXuanJingZhang : TipProgress
{
    protected override string Tip { get { return "竞选警长"; } }

    public override void PlayerExecNotifyHandle(PlayerExecNotify data)
    {
        if (data.type == (int)PlayerExecType.ShangJing)
        {
            roomUI.AddMessage(string.Format(L10N.Localize("{0}号上警"), roomUI.mode.sitNoByPlayerId(data.oper)));
        }
    }
}

/// <summary>
/// 警长发言: the candidates speak and may withdraw.
/// </summary>
public class JingZhangFaYan : TipProgress
{
    protected override string Tip { get { return "警长竞选发言"; } }

    public override void PlayerExecNotifyHandle(PlayerExecNotify data)
    {
        if (data.type == (int)PlayerExecType.RetreatWater)
        {
            roomUI.AddMessage(string.Format(L10N.Localize("{0}号退水"), roomUI.mode.sitNoByPlayerId(data.oper)));
        }
    }
}

/// <summary>
/// 警长投票: living players who did not run vote for a candidate.
/// </summary>
public class JingZhangTouPiao : SelectPlayerProgress
{
    protected override string Tip { get { return "警长竞选投票"; } }
    protected override Job[] Actors { get { return null; } }
    protected override PlayerExecType ExecType { get { return PlayerExecType.JingZhangTouPiao; } }

    protected override bool CanSelect(RoomPlayerInfo info)
    {
        return !info.die && roomUI.mShangJingNumbers.Contains(info.sitNo) && !roomUI.IsSelfShangJing();
    }
}

/// <summary>
/// 警长pk发言: the tied candidates speak again.
/// </summary>
public class JingZhangPkFaYan : TipProgress
{
    protected override string Tip { get { return "警长PK发言"; } }
}

/// <summary>
/// 警长PK投票: the players outside the tie vote for one of the tied candidates.
/// </summary>
public class JingZhangPkTouPiao : SelectPlayerProgress
{
    protected override string Tip { get { return "警长PK投票"; } }
    protected override Job[] Actors { get { return null; } }
    protected override PlayerExecType ExecType { get { return PlayerExecType.JingZhangTouPiao; } }

    protected override bool CanSelect(RoomPlayerInfo info)
    {
        return !info.die && roomUI.mPKPlayerList.Contains(info.player.uid) && !roomUI.mPKPlayerList.Contains(DataPool.Instance.LocalUID);
    }
}

/// <summary>
/// A phase in which the night's or the vote's deaths take effect: everyone in deadUser is shown
/// dead and announced by seat.
/// </summary>
public abstract class DeathProgress : TipProgress
{
    public override void ExecGameNotifyHandle(ProcessData data)
    {
        base.ExecGameNotifyHandle(data);
        if (data.data == null)
        {
            return;
        }
        List<int> deadSit = new List<int>();
        foreach (int uid in data.data.deadUser)
        {
            roomUI.mode.getRoomPlayerInfo(uid).die = true;
            int sit = roomUI.mode.sitNoByPlayerId(uid);
            if (roomUI.playerClickButtonList.ContainsKey(sit))
            {
                roomUI.playerClickButtonList[sit].SetDeathState();
            }
            deadSit.Add(sit);
        }
        deadSit.Sort();
        if (deadSit.Count > 0)
        {
            roomUI.AddMessage(string.Format(L10N.Localize("{0}号死亡"), string.Join("、", deadSit)));
        }
    }
}

/// <summary>
/// 玩家操作技能生效: the night's actions take effect.
/// </summary>
public class WanShangCaoZuoJiNengShengXiao : DeathProgress
{
    protected override string Tip { get { return "天亮了"; } }
}

/// <summary>
/// 玩家死亡留遗言: a player killed in the night speaks last words.
/// </summary>
public class WanShangSiWangLiuYiYan : TipProgress
{
    protected override string Tip { get { return "死亡玩家发表遗言"; } }
}

/// <summary>
/// 放逐发言: the living players speak before the exile vote.
/// </summary>
public class FangZhuFaYan : TipProgress
{
    protected override string Tip { get { return "放逐发言"; } }
}

/// <summary>
/// 放逐投票: every living player votes for the player to exile.
/// </summary>
public class FangZhuTouPiao : SelectPlayerProgress
{
    protected override string Tip { get { return "放逐投票"; } }
    protected override Job[] Actors { get { return null; } }
    protected override PlayerExecType ExecType { get { return PlayerExecType.FangZhuTouPiao; } }

    protected override bool CanSelect(RoomPlayerInfo info)
    {
        return !info.die;
    }
}

/// <summary>
/// 放逐pk发言: the tied players speak again.
/// </summary>
public class FangZhuPkFaYan : TipProgress
{
    protected override string Tip { get { return "放逐PK发言"; } }
}

/// <summary>
/// 放逐PK投票: the players outside the tie vote for one of the tied players.
/// </summary>
public class FangZhuPkTouPiao : SelectPlayerProgress
{
    protected override string Tip { get { return "放逐Pk投票"; } }
    protected override Job[] Actors { get { return null; } }
    protected override PlayerExecType ExecType { get { return PlayerExecType.FangZhuTouPiao; } }

    protected override bool CanSelect(RoomPlayerInfo info)
    {
        return !info.die && roomUI.mPKPlayerList.Contains(info.player.uid) && !roomUI.mPKPlayerList.Contains(DataPool.Instance.LocalUID);
    }
}

/// <summary>
/// 放逐技能生效: the exile takes effect.
/// </summary>
public class FangZhuJiNengShengXiao : DeathProgress
{
    protected override string Tip { get { return "放逐结果"; } }
}

/// <summary>
/// 放逐留遗言: the exiled player speaks last words.
/// </summary>
public class FangZhuLiuYiYan : TipProgress
{
    protected override string Tip { get { return "被放逐玩家发表遗言"; } }
}

/// <summary>
/// 抢牌: players bid for a job card; a card another player took fails with state 1.
/// </summary>
public class RobberyJob : TipProgress
{
    protected override string Tip { get { return "抢身份环节"; } }

    public override void PlayerExecAnswerHandle(PlayerExecAnswer data)
    {
        if (data.type == (int)PlayerExecType.QiangShenFen && data.state == 1)
        {
            MessageBox.Prompt(L10N.Localize("已经被其他玩家抢到！"), 3f);
        }
    }
}

/// <summary>
/// 预言家和狼同时: the seer checks and the wolves pick a victim in the same phase.
/// </summary>
public class SEERAndWolf : SelectPlayerProgress
{
    protected override string Tip { get { return "天黑请闭眼"; } }
    protected override Job[] Actors { get { return new Job[] { Job.SEER, Job.WEREWOLF }; } }
    protected override PlayerExecType ExecType
    {
        get { return roomUI.mode.myJob() == Job.WEREWOLF ? PlayerExecType.LangRenShaRen : PlayerExecType.YuYanJiaYanRen; }
    }

    public override void PlayerExecAnswerHandle(PlayerExecAnswer data)
    {
        base.PlayerExecAnswerHandle(data);
        if (data.type == (int)PlayerExecType.YuYanJiaYanRen && data.state == 0 && !string.IsNullOrEmpty(data.ender))
        {
            string[] objs = data.ender.Split(':');
            roomUI.playerClickButtonList[Sit(int.Parse(objs[0]))].SetCampImage(int.Parse(objs[1]), true);
        }
    }

    public override void PlayerExecNotifyHandle(PlayerExecNotify data)
    {
        if (data.type == (int)PlayerExecType.LangRenShaRen && roomUI.mode.myJob() == Job.WEREWOLF)
        {
            roomUI.AddMessage(string.Format(L10N.Localize("{0}号玩家想杀{1}号"), Sit(data.oper), Sit(data.uid)));
        }
    }
}

/// <summary>
/// 警长决定发言顺序: the sheriff clicks one of the two seats beside the player named in drug;
/// the seat before it sends Up, the seat after it Down.
/// </summary>
public class PolicJueDingFaYanShunXun : TipProgress
{
    protected override string Tip { get { return "警长点击玩家头像,选择发言顺序"; } }

    public override void ExecGameNotifyHandle(ProcessData data)
    {
        base.ExecGameNotifyHandle(data);
        RoomMode mode = roomUI.mode;
        if (DataPool.Instance.LocalUID != mode.mRoomInfo.gameInfo.standUid)
        {
            return;
        }
        int seatCount = mode.playerCount(mode.mRoomInfo.baseInfo.createTeamType);
        int start = Mathf.Max(mode.sitNoByPlayerId(data.drug), 1);
        int numUp = start == 1 ? seatCount : start - 1;
        int numDown = start == seatCount ? 1 : start + 1;
        roomUI.OnButtonClickEvent = (int uid) =>
        {
            int sit = mode.sitNoByPlayerId(uid);
            if (sit != numUp && sit != numDown)
            {
                return;
            }
            roomUI.OnButtonClickEvent = null;
            PlayerExecRequestSend((int)(sit == numUp ? PoliceDecisionType.Up : PoliceDecisionType.Down), (int)PlayerExecType.PoliceDecisionTalk);
        };
    }
}

/// <summary>
/// 开始游戏.
/// </summary>
public class StartGame : TipProgress
{
    protected override string Tip { get { return "开始游戏"; } }
}

/// <summary>
/// 警长权利: the dying sheriff hands the badge to a living player; the notify names the new one.
/// </summary>
public class CheriffPower : SelectPlayerProgress
{
    protected override string Tip { get { return "请选择你要移交警徽给哪个玩家"; } }
    protected override Job[] Actors { get { return null; } }
    protected override PlayerExecType ExecType { get { return PlayerExecType.YiJiaoJingHui; } }

    public override void ExecGameNotifyHandle(ProcessData data)
    {
        if (DataPool.Instance.LocalUID != roomUI.mode.mRoomInfo.gameInfo.standUid)
        {
            roomUI.SetContentLabel(L10N.Localize("等待警长移交警徽"));
            return;
        }
        base.ExecGameNotifyHandle(data);
    }

    public override void PlayerExecNotifyHandle(PlayerExecNotify data)
    {
        if (data.type != (int)PlayerExecType.YiJiaoJingHui)
        {
            return;
        }
        if (data.uid <= 0)
        {
            roomUI.AddMessage(string.Format(L10N.Localize("{0}号将警徽撕毁"), Sit(data.oper)));
        }
        else
        {
            roomUI.AddMessage(string.Format(L10N.Localize("{0}号将警徽移交给{1}号"), Sit(data.oper), Sit(data.uid)));
        }
        roomUI.mode.mRoomInfo.gameInfo.standUid = data.uid;
    }
}

/// <summary>
/// 优先现身: each player is shown the card of the job dealt to them.
/// </summary>
public class ShowJob : TipProgress
{
    protected override string Tip { get { return "确认身份"; } }

    public override void ExecGameNotifyHandle(ProcessData data)
    {
        base.ExecGameNotifyHandle(data);
        ConfirmJobUI.ShowUI(roomUI.mode.myJob());
    }
}
