/*
 * Popup for the sheriff vote. ShowUI asks GUIManager to create it and fills in the RoomUI, the
 * lifetime and the vote flag, and InitUI schedules its own destruction after that lifetime.
 * Pressing vote swaps the start panel for the abstain button and routes RoomUI's player clicks to
 * OnChoesPlayer, which sends a JingZhangTouPiao request for each click. Abstaining clears that
 * route and closes the popup.
 */
using protocol.v2;
using UnityEngine;
using CALVADOR;
/// <summary>
/// 警长投票弹窗
/// </summary>
public class VoteUI : RoomTipUI {



    private Transform StartVote;
    private Transform Btn_Abstained;
    private Transform Btn_Vote;


    /// <summary>
    /// 显示时间
    /// </summary>
    private int showTime;

    /// <summary>
    /// 是否可以投票
    /// </summary>
    private bool isCanVote;

    /// <summary>
    /// RoomUI
    /// </summary>
    private RoomUI roomUI;
    #region OverrideMethod
    private void Awake()
    {
        StartVote = transform.Find("StartVote");
        Btn_Abstained = transform.Find("Btn_Abstained");
        Btn_Vote = transform.Find("StartVote/Btn_Vote");
    }
    protected override void InitUI()
    {
        base.InitUI();
        // Destroy's delay is in seconds, so a showTime of 10 removes the popup ten seconds after
        // InitUI.
        Destroy(gameObject, showTime);
    }
    private void OnBtn_AbstainedClick()
    {
        // The handler is cleared first so that later player clicks in RoomUI no longer send votes
        // once this popup is gone.
        roomUI.OnButtonClickEvent = null;
        Destroy(gameObject);
    }
    private void OnBtn_VoteClick()
    {
        StartVote.SetActive(false);
        Btn_Abstained.SetActive(true);
        MessageBox.Prompt(L10N.Localize("请选择你认可的警长"), 3);
        roomUI.OnButtonClickEvent = OnChoesPlayer;

    }       
    public void OnChoesPlayer(int objs)
    {
        GameBackend.PlayerExecRequest(PlayerExecType.JingZhangTouPiao, objs);
        
    }
    protected override void OnAddListener() {
        base.OnAddListener();
        Btn_Abstained.GetOrAdd<UnityEngine.UI.Button>().onClick.AddListener(OnBtn_AbstainedClick);
        Btn_Vote.GetOrAdd<UnityEngine.UI.Button>().onClick.AddListener(OnBtn_VoteClick);
    }

    protected override void OnRemoveListener() {
        base.OnRemoveListener();
        Btn_Abstained.GetOrAdd<UnityEngine.UI.Button>().onClick.RemoveListener(OnBtn_AbstainedClick);
        Btn_Vote.GetOrAdd<UnityEngine.UI.Button>().onClick.RemoveListener(OnBtn_VoteClick);
    }
    #endregion

    #region 用户接口
    public static void ShowUI(RoomUI roomUI,int time,bool isCanVote)
    {
        GUIManager.Instance.ShowChildUI<VoteUI>("VoteUI",(script)=>{
            script.roomUI = roomUI;
            script.showTime = time;
            script.isCanVote = isCanVote;
        });
    }
    #endregion
}
