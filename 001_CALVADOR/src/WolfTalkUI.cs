/*
 * Night discussion panel for wolves. Each operation button (agree, disagree, knife, sheriff,
 * ShengTui) only stores a pending action in clickNumbers. A click on a seat number then runs that
 * action, sending the matching WolfTalk request and adding a line to MessageHistory. Backend
 * notifications of those five types are logged the same way, and the press-and-speak button opens
 * the microphone while it is held.
 */
using protocol.v2;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using CALVADOR;

/// <summary>
/// 狼人夜间讨论
/// </summary>
public class WolfTalkUI : RoomTipUI {



    private Transform Btn_Agree;
    private Transform Btn_Knife;
    private Transform Btn_Police;
    private Transform Btn_ShengTui;
    private Transform Btn_Disagree;
    private Transform Btn_pressAndSpeak;
    private Transform Com_TargetNumbers;

    /**********************************Variable***********************************/
    private RoomUI roomUI;
    #region OverrideMethod

    /// <summary>
    /// True only after AMGMicUp has reported success and the mic has not been closed since; the
    /// pointer-up handler uses it to decide whether to call AMGMicDown.
    /// </summary>
    private bool speaking;

    /// <summary>
    /// 是否需要闭麦
    /// </summary>
    private bool isNeedMicUp;
    /// <summary>
    /// Room id with a "_WolfTalk" suffix, so room 123 gives "123_WolfTalk"; roomUI must be set
    /// before this is read.
    /// </summary>
    public string seq
    {
        get
        {
            return roomUI.mode.mRoomInfo.baseInfo.roomId + "_WolfTalk";
        }
    }
    private void Awake()
    {
        Btn_pressAndSpeak = transform.Find("Btn_pressAndSpeak");
        Btn_Agree = transform.Find("Comp_Image/Com_OperatioBehavior/Btn_Agree");
        Btn_Knife = transform.Find("Comp_Image/Com_OperatioBehavior/Btn_Knife");
        Btn_Police = transform.Find("Comp_Image/Com_OperatioBehavior/Btn_Police");
        Btn_ShengTui = transform.Find("Comp_Image/Com_OperatioBehavior/Btn_ShengTui");
        Btn_Disagree = transform.Find("Comp_Image/Com_OperatioBehavior/Btn_Disagree");
        Com_TargetNumbers = transform.Find("Comp_Image/Com_TargetNumbers");
    }
    protected override void InitUI()
    {
        base.InitUI();
    }
    /// <summary>
    /// The mic opens asynchronously. If the button is released before the callback arrives,
    /// isNeedMicUp is already false, so the callback closes the mic it has just opened instead of
    /// leaving it on.
    /// </summary>
    private void OnBtn_pressAndSpeakPointDown(PointerEventData obj)
    {
        roomUI.SetIma_SpeakActive(true, "OnBtn_pressAndSpeakPointDown");
        GameBackend.PlayerExecRequest(PlayerExecType.FreeSpeechStart, 0);
        isNeedMicUp = true;
        AMGVoice.GetInstance().AMGMicUp((micUp) =>
        {
            if (micUp)
            {
                speaking = true;
                if (!isNeedMicUp)
                {
                    speaking = false;
                    AMGVoice.GetInstance().AMGMicDown();
                }
            }
        });

    }
    private void OnBtn_pressAndSpeakPointUp(PointerEventData obj)
    {
        roomUI.SetIma_SpeakActive(false, "OnBtn_pressAndSpeakPointUp");
        GameBackend.PlayerExecRequest(PlayerExecType.FreeSpeechEnd, 0);
        isNeedMicUp = false;
        if (speaking)
        {
            AMGVoice.GetInstance().AMGMicDown();
            speaking = false;
        }
    
    }
    protected override void OnAddListener()
    {
        base.OnAddListener();
        Btn_Agree.GetOrAdd<uEventListener>().PointerClicked += OnBtn_AgreeClick;
        Btn_Disagree.GetOrAdd<uEventListener>().PointerClicked += OnBtn_DisagreeClick;
        Btn_Knife.GetOrAdd<uEventListener>().PointerClicked += OnBtn_KnifeClick;
        Btn_Police.GetOrAdd<uEventListener>().PointerClicked += OnBtn_PoliceClick;
        Btn_ShengTui.GetOrAdd<uEventListener>().PointerClicked += OnBtn_ShengTuiClick;
        Btn_pressAndSpeak.GetOrAdd<uEventListener>().PointerDown += OnBtn_pressAndSpeakPointDown;
        Btn_pressAndSpeak.GetOrAdd<uEventListener>().PointerUp += OnBtn_pressAndSpeakPointUp;
        // Every seat number under Com_TargetNumbers shares one handler, and the seat is derived
        // from the child's position.
        foreach (Transform child in Com_TargetNumbers)
        {
            child.GetOrAdd<uEventListener>().PointerClicked += OnClickNumbers;
        }

        // This is a static event on GameBackend, so it must be removed in OnRemoveListener or it
        // keeps calling into this panel after the panel is gone.
        GameBackend.playerExecNotifyEvent += OnPlayerExecNotifyEvent;
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        Btn_Agree.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_AgreeClick;
        Btn_Disagree.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_DisagreeClick;
        Btn_Knife.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_KnifeClick;
        Btn_Police.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_PoliceClick;
        Btn_ShengTui.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_ShengTuiClick;
        Btn_pressAndSpeak.GetOrAdd<uEventListener>().PointerDown -= OnBtn_pressAndSpeakPointDown;
        Btn_pressAndSpeak.GetOrAdd<uEventListener>().PointerUp -= OnBtn_pressAndSpeakPointUp;
        foreach (Transform child in Com_TargetNumbers)
        {
            child.GetOrAdd<uEventListener>().PointerClicked -= OnClickNumbers;       
        }

        GameBackend.playerExecNotifyEvent -= OnPlayerExecNotifyEvent;
        // If the button is still held when the listeners are removed, the mic is closed here so it
        // does not stay open.
        if (isNeedMicUp)
        {
            AMGVoice.GetInstance().AMGMicDown();
        }
    }
    /// <summary>
    /// Pending action chosen by the last operation button. It is null until one is pressed, so seat
    /// clicks before that do nothing. It then stays set, so several seats can be sent with the same
    /// action.
    /// </summary>
    private Action<int> clickNumbers;
    private void OnClickNumbers(PointerEventData obj)
    {
        if (clickNumbers != null)
        {
            // The seat number is the sibling index plus one: the third child has index 2 and sends
            // 3.
            clickNumbers(obj.pointerPress.transform.GetSiblingIndex()+1);
        }
    }
    /// <summary>
    /// Nothing is sent here; the request goes out only when a seat number is clicked next. The
    /// local line is logged at that point with DataPool.Instance.LocalUID as the actor.
    /// </summary>
    private void OnBtn_ShengTuiClick(PointerEventData obj)
    {
        clickNumbers = new Action<int>((number)=> 
        {
            GameBackend.PlayerExecRequest(PlayerExecType.WolfTalkShengTui, number);
            string str = string.Format(L10N.Localize("{0}号建议生推{1}号"), DataPool.Instance.LocalUID, number);
            MessageHistory.AddHistory(str);
        });    
    }
    private void OnBtn_PoliceClick(PointerEventData obj)
    {
        clickNumbers = new Action<int>((number) =>
        {
            GameBackend.PlayerExecRequest(PlayerExecType.WolfTalkShangJing, number);
            string str = string.Format(L10N.Localize("{0}号建议{1}号上警"), DataPool.Instance.LocalUID, number);
            MessageHistory.AddHistory(str);
        });

    }
    private void OnBtn_KnifeClick(PointerEventData obj)
    {
        clickNumbers = new Action<int>((number) =>
        {
            GameBackend.PlayerExecRequest(PlayerExecType.WolfTalkKnife, number);
            string str = string.Format(L10N.Localize("{0}号建议指刀{1}号"), DataPool.Instance.LocalUID, number);
            MessageHistory.AddHistory(str);
        });
    }
    private void OnBtn_DisagreeClick(PointerEventData obj)
    {
        clickNumbers = new Action<int>((number) =>
        {
            GameBackend.PlayerExecRequest(PlayerExecType.WolfTalkDisAgree, number);
            string str = string.Format(L10N.Localize("{0}号不同意{1}号的意见"), DataPool.Instance.LocalUID, number);
            MessageHistory.AddHistory(str);
        });
    }
    private void OnBtn_AgreeClick(PointerEventData obj)
    {
        clickNumbers = new Action<int>((number) =>
        {
            GameBackend.PlayerExecRequest(PlayerExecType.WolfTalkAgree, number);
            string str = string.Format(L10N.Localize("{0}号同意{1}号的意见"), DataPool.Instance.LocalUID,number);
            MessageHistory.AddHistory(str);
        });

    }
    /// <summary>
    /// Types outside the five WolfTalk cases are ignored. oper fills the first slot as the actor
    /// and uid the second as the target.
    /// </summary>
    private void OnPlayerExecNotifyEvent(PlayerExecNotify obj)
    {
        switch ((PlayerExecType)obj.type)
        {
            case PlayerExecType.WolfTalkAgree:
                MessageHistory.AddHistory(string.Format(L10N.Localize("{0}号同意{1}号的意见"), obj.oper, obj.uid));
                break;
            case PlayerExecType.WolfTalkDisAgree:
                MessageHistory.AddHistory(string.Format(L10N.Localize("{0}号不同意{1}号的意见"), obj.oper, obj.uid));
                break;
            case PlayerExecType.WolfTalkKnife:
                MessageHistory.AddHistory(string.Format(L10N.Localize("{0}号建议指刀{1}号"), obj.oper, obj.uid));
                break;
            case PlayerExecType.WolfTalkShangJing:
                MessageHistory.AddHistory(string.Format(L10N.Localize("{0}号建议{1}号上警"), obj.oper, obj.uid));
                break;
            case PlayerExecType.WolfTalkShengTui:
                MessageHistory.AddHistory(string.Format(L10N.Localize("{0}号建议生推{1}号"), obj.oper, obj.uid));
                break;
            default:
                break;
        }

     }
    #endregion

    #region 用户接口
    /// <summary>
    /// GUIManager creates the panel, and the callback hands it the RoomUI that seq, the speak
    /// indicator and the button handlers rely on.
    /// </summary>
    public static void ShowUI(RoomUI roomUI)
    {
        GUIManager.Instance.ShowChildUI<WolfTalkUI>("WolfTalkUI", (script) => 
        {
            script.roomUI = roomUI;
        });
    }
    #endregion
}
