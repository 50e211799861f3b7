/*
 * Creates the handler for the current game phase from a server notification. CreateAndSetCurr
 * reads the notification's operProcess and maps each supported OperProcessType to the BaseProgress
 * subclass of the same name. It then initialises that handler with the notification and room UI
 * and records it as current, which GetCurrProgress returns. An unsupported type returns null and
 * keeps the previous handler current.
 */
using UnityEngine;
using protocol.v2;

public class RoomProgress
{
    /// <summary>
    /// Created lazily on first access to instance; the public constructor still allows separate
    /// instances, each with its own current handler.
    /// </summary>
    static RoomProgress roomProgress = null;
    public static RoomProgress instance{
        get{
            if(roomProgress == null){
                roomProgress = new RoomProgress();
            }
            return roomProgress;
        }
    }

    private BaseProgress currBaseProgress = null;
    public RoomProgress()
    {

    }

    public BaseProgress CreateAndSetCurr(ExecGameNotify notify, RoomUI roomUI){
        // The raw operProcess value is cast without a range check; values not covered by the
        // switch fall through to the null return.
        OperProcessType operMode = (OperProcessType)notify.data.operProcess;
        BaseProgress baseProgress = null;
        // Each case builds a fresh handler; for example, StartGame yields a new StartGame object
        // that replaces any earlier handler on success.
        switch (operMode)
        {
            case OperProcessType.DaoZeiZhiXingDongZuo: baseProgress = new DaoZeiZhiXingDongZuo(); break;
            case OperProcessType.HunXueErZhiXingDongZuo: baseProgress = new HunXueErZhiXingDongZuo(); break;
            case OperProcessType.YuYanJiaZhiXingDongZuo: baseProgress = new YuYanJiaZhiXingDongZuo(); break;
            case OperProcessType.ShouWeiZhiXingDongZuo: baseProgress = new ShouWeiZhiXingDongZuo(); break;
            case OperProcessType.LangRenZhiXingDongZuo: baseProgress = new LangRenZhiXingDongZuo(); break;
            case OperProcessType.NvWuZhiXingDongZuo: baseProgress = new NvWuZhiXingDongZuo(); break;
            case OperProcessType.JingXuanJingZhang: baseProgress = new JingXuanJingZhang(); break;
            case OperProcessType.JingZhangFaYan: baseProgress = new JingZhangFaYan(); break;
            case OperProcessType.JingZhangTouPiao: baseProgress = new JingZhangTouPiao(); break;
            case OperProcessType.JingZhangPkFaYan: baseProgress = new JingZhangPkFaYan(); break;
            case OperProcessType.JingZhangPkTouPiao: baseProgress = new JingZhangPkTouPiao(); break;
            case OperProcessType.WanShangCaoZuoJiNengShengXiao: baseProgress = new WanShangCaoZuoJiNengShengXiao(); break;
            case OperProcessType.WanShangSiWangLiuYiYan: baseProgress = new WanShangSiWangLiuYiYan(); break;
            case OperProcessType.FangZhuFaYan: baseProgress = new FangZhuFaYan(); break;
            case OperProcessType.FangZhuTouPiao: baseProgress = new FangZhuTouPiao(); break;
            case OperProcessType.FangZhuPkFaYan: baseProgress = new FangZhuPkFaYan(); break;
            case OperProcessType.FangZhuPkTouPiao: baseProgress = new FangZhuPkTouPiao(); break;
            case OperProcessType.FangZhuJiNengShengXiao: baseProgress = new FangZhuJiNengShengXiao(); break;
            case OperProcessType.FangZhuLiuYiYan: baseProgress = new FangZhuLiuYiYan(); break;
            case OperProcessType.RobberyJob: baseProgress = new RobberyJob(); break;
            case OperProcessType.SEERAndWolf: baseProgress = new SEERAndWolf(); break;
            case OperProcessType.PolicJueDingFaYanShunXun: baseProgress = new PolicJueDingFaYanShunXun(); break;
            case OperProcessType.StartGame: baseProgress = new StartGame(); break;
            case OperProcessType.CheriffPower: baseProgress = new CheriffPower(); break;
            case OperProcessType.ShowJob: baseProgress = new ShowJob(); break;
        }

        if (baseProgress == null)
        {
            return null;
        }

        // init runs before the handler becomes current, so it already holds notify and roomUI when
        // returned.
        baseProgress.init(notify, roomUI);
        currBaseProgress = baseProgress;
        return baseProgress;
    }

    /// <summary>
    /// Null until the first successful CreateAndSetCurr; afterwards, the last handler created.
    /// </summary>
    public BaseProgress GetCurrProgress(){
        return currBaseProgress;
    }

}
