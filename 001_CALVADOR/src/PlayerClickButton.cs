/*
 * Drives one seat in a room's player grid. Awake finds the child widgets, CreateBox binds the seat
 * to a RoomUI and a seat number, and SetRemotePlayerInfo or CleanPlayerInfo fill or empty it.
 * Clicks go through OnItemClick, which checks the room's current OperProcessType, death, timing
 * and voting rules before raising the static PlayerClickButtonEvent and passing the seat's uid to
 * roomUI.OnButtonClickEvent. Every enabled seat listens to that static event and clears its own
 * selection, so only the clicked seat stays marked. Backend events, voice volume reports and
 * speaking countdowns update the badges, job icon, hint overlay and speaking fill image.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class PlayerClickButton : MonoBehaviour
{
    /// <summary>
    /// Raised by a seat just before it marks itself selected. Each enabled seat, including the one
    /// raising it, subscribes in OnEnable and clears its selection, so the raise must come before
    /// the new mark.
    /// </summary>
    public static Action PlayerClickButtonEvent;

    private Transform Comp_ImgHeadPic;
    /// <summary>
    /// Each seat has self, man and woman versions of its top and background boxes. boxCurTop and
    /// boxCurBg point at the pair currently shown, and the labels, hints and speaking background
    /// are written only through them.
    /// </summary>
    private Transform boxSelfBg, boxManBg, boxWomanBg, boxManTop, boxWomanTop, boxSelfTop, boxCurTop, boxCurBg;
    private Transform Comp_reday;
    private Transform Img_selected;
    private Transform Img_death;
    private Transform Comp_policeBadge;
    private Transform Comp_shangJing;
    private Transform Img_trumpet;
    private Transform Lbl_chatContent;
    private Transform Comp_wolfKillNumber;
    private Transform Comp_PolicPos;
    private Transform Comp_Offline;
    private Image Img_job;
    private Image Ima_RoomHouse;
    private Transform Comp_exitPolice;
	private Transform Ima_hei;
    private RoomUI roomUI;
    /// <summary>
    /// -1 marks an empty seat; IsHavePlayer and CleanPlayerInfo rely on it.
    /// </summary>
    public int uid = -1;
    /// <summary>
    /// realJob is the job recorded by the game code; showJob is what the icon currently shows,
    /// which can also be set by hand through the identity notes panel.
    /// </summary>
    public Job realJob;
    public Job showJob;
    private IEnumerator bubbleLifeCycle;
    private RoomMode mode;

    /// <summary>
    /// Set only by SetPolicUpAndDown. During CheriffPower, clicks on a seat without it are ignored.
    /// </summary>
    private bool isPolicSelect;
    private Transform Ima_Spreak;
    private SpeakControl speakcontrol;
    /// <summary>
    /// Seat number from CreateBox, written again into whichever box pair becomes current.
    /// </summary>
    private int nSite;

    private bool yuyanjiaCheck;  //是否是预言家查杀的

    void Awake()
    {
        Comp_ImgHeadPic = transform.Find("Comp_ImgHeadPic");
        Comp_Offline = transform.Find("Comp_Offline");
        Comp_PolicPos = transform.Find("Comp_PolicPos");
        Comp_reday = transform.Find("Comp_reday");
        Img_selected = transform.Find("Img_selected");
		Ima_hei = transform.Find("Comp_ImgHeadPic/Ima_hei");

        boxSelfBg = transform.Find("boxSelfBg");
        boxManBg = transform.Find("boxManBg");
        boxWomanBg = transform.Find("boxWomanBg");

        boxSelfTop = transform.Find("boxSelfTop");
        boxManTop = transform.Find("boxManTop");
        boxWomanTop = transform.Find("boxWomanTop");
        // Empty seats show the man boxes, matching CleanPlayerInfo.
        boxCurTop = boxManTop; //默认为Man
        boxCurBg = boxManBg; //默认为Man
        Img_death = transform.Find("Img_death");
        Comp_policeBadge = transform.Find("Comp_policeBadge");
        Comp_shangJing = transform.Find("Comp_shangJing");

        Comp_wolfKillNumber = transform.Find("Comp_wolfKillNumber");
        Img_trumpet = transform.Find("Img_trumpet");
        speakcontrol = transform.Find("Img_trumpet/Ima_speak").GetOrAdd<SpeakControl>();
        Lbl_chatContent = transform.Find("Comp_chatContent/Lbl_chatContent");
        Comp_exitPolice = transform.Find("Comp_exitPolice");
        Img_job = transform.Find("Comp_job/Img_job").GetComponent<Image>();
        // Every tap on the seat goes to OnItemClick.
        transform.GetOrAdd<uEventListener>().PointerClicked += OnItemClick;
        Ima_RoomHouse = transform.Find("Ima_RoomHouse").GetComponent<Image>();
        // Read once here, so this seat keeps the mode that was current at Awake.
        mode = GameMode.currentMode as RoomMode;
        isPolicSelect = false;
        yuyanjiaCheck = false;

        Ima_Spreak = transform.Find("Ima_Speak");
        // Added here and removed in OnDestroy, so this handler stays attached while the seat is
        // disabled, unlike the OnEnable subscriptions.
        AMGVoice.mRtcEngine.OnVolumeIndication += OnAMGVoiceChange;

        Debug.Log("0 QQ ");
    }

    void OnDestroy()
    {
        AMGVoice.mRtcEngine.OnVolumeIndication -= OnAMGVoiceChange;
    }

    public bool IsYuyanjiaCheck()
    {
        return yuyanjiaCheck;
    }

    /// <summary>
    /// Finds this seat's speaker in the volume report and passes its volume to the trumpet's
    /// SpeakControl. The local player's seat is matched by speaker uid 0 and any other seat by its
    /// own uid. The loop stops at the first match, and a seat missing from the report keeps its
    /// last volume.
    /// </summary>
    private void OnAMGVoiceChange(agora_gaming_rtc.AudioVolumeInfo[] speakers, int speakerNumber, int totalVolume)
    {
        for (int i = 0; i < speakerNumber; i++)
        {
            if (uid == (int)DataPool.Instance.LocalUID && speakers[i].uid == 0)
            {
                speakcontrol.volumecontrol((int)speakers[i].volume);
                break;
            }
            else if (speakers[i].uid == uid)
            {
                speakcontrol.volumecontrol((int)speakers[i].volume);
                break;
            }
        }
    }

    public enum PolicType
    {
        Jingzhang,
        ShangJing,
        None,
        TuiSHui,
    }
    private void OnOtherButtonClick()
    {
        SetImageSelected(false);
    }

    /// <summary>
    /// Does nothing when the state already matches. When the state changes, the wolf marker child
    /// is hidden, so this is the plain selection.
    /// </summary>
    public void SetImageSelected(bool selected)
    {
        if (Img_selected.gameObject.activeSelf != selected)
        {
            Img_selected.SetActive(selected);
			Img_selected.Find ("Wolf").SetActive (false);
        }
    }

	/// <summary>
	/// Same as SetImageSelected, but the wolf marker follows the selection; OnItemClick uses it in
	/// the werewolf action phase.
	/// </summary>
	public void SetWolfSelected(bool selected)
	{
		if (Img_selected.gameObject.activeSelf != selected)
		{
			Img_selected.SetActive (selected);
			Img_selected.Find ("Wolf").SetActive (selected);
		}
	}

    public void CleanWolfState()
    {
        Comp_wolfKillNumber.SetActive(false);
        Img_selected.SetActive(false);
    }

    /// <summary>
    /// Shows the kill count label, with the number after a fixed prefix character.
    /// </summary>
    public void SetWolfKillNumber(int number)
    {
        Comp_wolfKillNumber.SetActive(true);
        Comp_wolfKillNumber.Find("lblNumber").GetOrAdd<Text>().text = "杀" + number;
    }
	public void HideWolfKillNumber()
	{
        Comp_wolfKillNumber.SetActive(false);
	}

    /// <summary>
    /// True only for the four voting processes. OnItemClick uses it to choose between the notes
    /// menu and the panel for dead players.
    /// </summary>
    public bool OperProcessTypeIsTouPiao()
    {
        if (roomUI.currentOperProcess == OperProcessType.FangZhuPkTouPiao 
        || roomUI.currentOperProcess == OperProcessType.FangZhuTouPiao
        || roomUI.currentOperProcess == OperProcessType.JingZhangPkTouPiao
        || roomUI.currentOperProcess == OperProcessType.JingZhangTouPiao)
        {
            return true;
        }
        return false;
    }

    public void SetRoomMaster(bool _isMaster)
    {
        Ima_RoomHouse.transform.SetActive(_isMaster);
    }

    /// <summary>
    /// Opens the identity notes panel after clearing other seats' selections and selecting this
    /// one. Editing the job is allowed only before gameInfo exists and only for the room master. A
    /// job picked in the panel changes the shown icon and showJob, not realJob.
    /// </summary>
    private void SetMenum()
    {
       if(PlayerClickButtonEvent != null)
        {
            PlayerClickButtonEvent();
        }
       SetImageSelected(true);
       bool iscanShow = false;
       if (roomUI.mode.mRoomInfo.gameInfo == null && roomUI.mode.IsMyRoomMaster())
       {
           iscanShow = true;
       }
       NotesIdentity2UI.ShowUI(this,uid, showJob, iscanShow, (Job job) =>
       {
           this.SetJobImage(job);
       });
    }

    /// <summary>
    /// Runs in two stages. First it may open an info panel. Outside voting and ChangeCheriff, it
    /// opens the notes menu when the local player has no action this phase and the seat is
    /// occupied. During voting, it opens a read-only panel only if the local player is dead. Then
    /// it applies the action gates in order and, if none returns early, selects this seat and
    /// passes uid to roomUI.OnButtonClickEvent.
    /// </summary>
    void OnItemClick(PointerEventData obj)
    {
        if (!OperProcessTypeIsTouPiao() && roomUI.currentOperProcess != OperProcessType.ChangeCheriff)
        {
            if (IsMyOperProcess() == false && IsHavePlayer())
            {
                SetMenum();
            }
        }
        else if (roomUI.currentOperProcess != OperProcessType.ChangeCheriff)
        {
            if (roomUI.PlayerIsDie(DataPool.Instance.LocalUID))
            {
                NotesIdentity2UI.ShowUI(this, uid, showJob, false, (Job job) =>
                {
                    this.SetJobImage(job);
                });
            }
        }

        // Dead seats cannot be targeted, except during CheriffPower.
        if (roomUI.currentOperProcess != OperProcessType.CheriffPower)
        {
            if (Img_death.gameObject.activeSelf)
            {
                return;
            }
        }

        if (roomUI.isNoTime)  //当前界面数据没有更新好，禁止任何的按钮操作
        {
            return;
        }

        // During CheriffPower, only seats marked by SetPolicUpAndDown accept the click.
        if (roomUI.currentOperProcess == OperProcessType.CheriffPower && !isPolicSelect)
        {
            return;
        }

        // When the local player's uid equals gameInfo.idiotUid, voting is refused with a
        // three-second prompt.
        if(mode.mRoomInfo.gameInfo != null)
        {
            if(mode.mRoomInfo.gameInfo.idiotUid == DataPool.Instance.LocalUID)
            {
                if (OperProcessTypeIsTouPiao())
                {
                    MessageBox.Prompt(L10N.Localize("你已被翻牌不能投票"), 3.0f);
                    return;
                }
            }
        }

        // Speaking phases never forward the click; only a log line is written.
        if (roomUI.currentOperProcess == OperProcessType.FangZhuFaYan
        || roomUI.currentOperProcess == OperProcessType.FangZhuPkFaYan
        || roomUI.currentOperProcess == OperProcessType.JingZhangFaYan
        || roomUI.currentOperProcess == OperProcessType.JingZhangPkFaYan
        || roomUI.currentOperProcess == OperProcessType.WanShangSiWangLiuYiYan
        || roomUI.currentOperProcess == OperProcessType.FangZhuLiuYiYan)
        {
            UnityEngine.Debug.Log("弹出选择进入人物信息和");
        }
        else
        {
            // Nothing is selected unless RoomUI has a click handler. The event is raised before
            // selecting, so this seat's own OnOtherButtonClick cannot undo the new mark.
            if (roomUI.OnButtonClickEvent != null)
            {
                if (PlayerClickButtonEvent != null)
                {
                    PlayerClickButtonEvent();
                }
               
                    // The werewolf action phase uses the wolf-marked selection.
                    if (roomUI.currentOperProcess == OperProcessType.LangRenZhiXingDongZuo)
                    {
                        SetWolfSelected(true);
                    }
                    else
                    {
                        SetImageSelected(true);
                    }
            
                roomUI.OnButtonClickEvent(uid);
            }
        }
    }

    /// <summary>
    /// True when the local player has an action in the current process. That covers the sorceress
    /// in her phase whether dead or alive, a living seer or werewolf in theirs, the player whose
    /// uid is gameInfo.standUid during CheriffPower, and a dead hunter in any process. Every other
    /// case returns false.
    /// </summary>
    public bool IsMyOperProcess()
    {
        Job job = mode.myJob();
        bool isDeath = roomUI.PlayerIsDie(DataPool.Instance.LocalUID);
        if (roomUI.currentOperProcess == OperProcessType.NvWuZhiXingDongZuo && job == Job.SORCERESS)
        {
            return true;
        }
        else if (roomUI.currentOperProcess == OperProcessType.YuYanJiaZhiXingDongZuo && job == Job.SEER && !isDeath)
        {
            return true;
        }
        else if (roomUI.currentOperProcess == OperProcessType.LangRenZhiXingDongZuo && job == Job.WEREWOLF && !isDeath)
        {
            return true;
        }
        else if (roomUI.currentOperProcess == OperProcessType.CheriffPower && DataPool.Instance.LocalUID == mode.mRoomInfo.gameInfo.standUid)
        {
            return true;
        }
        else if (job == Job.HUNTER && isDeath)
        {
            return true;
        }

        if (DataPool.Instance.IsSelf(uid))
        {
            return false;
        }
        
        return false;
    }

    /// <summary>
    /// Must run before anything that reads roomUI. It writes the seat number into the box pair that
    /// is current at that moment.
    /// </summary>
    public void CreateBox(int num, RoomUI _roomUI)
    {
        roomUI = _roomUI;
        nSite = num;
        boxCurTop.Find("lblSite").SetText(nSite.ToString());
    }

    /// <summary>
    /// Type 0 shows Up and 1 shows Down; any other value shows the container with neither. In every
    /// case the seat becomes clickable during CheriffPower.
    /// </summary>
    public void SetPolicUpAndDown(int type)
    {
        Comp_PolicPos.SetActive(true);
        Comp_PolicPos.Find("Up").SetActive(type == 0);
        Comp_PolicPos.Find("Down").SetActive(type == 1);
        isPolicSelect = true;
    }

    /// <summary>
    /// Hides both markers again, so CheriffPower clicks on this seat are blocked once more.
    /// </summary>
    public void CleanPolicUpandDown()
    {
        Comp_PolicPos.SetActive(false);
        Comp_PolicPos.Find("Up").SetActive(false);
        Comp_PolicPos.Find("Down").SetActive(false);
        isPolicSelect = false;
    }

    /// <summary>
    /// Fills the seat for tempUid. Everything is reset first, then online and death are applied in
    /// that order because both drive Ima_hei. For example, online with die true ends with the
    /// overlay shown.
    /// </summary>
    public void SetRemotePlayerInfo(int tempUid, bool ready, bool die, bool online)
    {
        CleanPlayerInfo();
        SetOnline(online);
        if (die)
        {
            SetDeathState(1);
        }
        protocol.v2.RemotePlayerInfo player = mode.getRemotePlayerInfo(tempUid);
        uid = tempUid;
        boxSelfBg.SetActive(false);
        boxManBg.SetActive(false);
        boxWomanBg.SetActive(false);
        boxSelfTop.SetActive(false);
        boxManTop.SetActive(false);
        boxWomanTop.SetActive(false);
        // The local player always gets the self boxes. Otherwise sex 1 picks the man boxes and any
        // other value the woman boxes.
        if (DataPool.Instance.IsSelf(uid))
        {
            boxCurTop = boxSelfTop;
            boxCurBg = boxSelfBg;
        }
        else if (player.sex == 1)
        {
            boxCurTop = boxManTop;
            boxCurBg = boxManBg;
        }
        else
        {
            boxCurTop = boxWomanTop;
            boxCurBg = boxWomanBg;
        }
        boxCurTop.SetActive(true);
        boxCurBg.SetActive(true);
        Transform lblName = boxCurBg.Find("lblName");


        // Each box pair has its own labels, so the seat number is written again on the newly
        // current pair.
        boxCurTop.Find("lblSite").SetText(nSite.ToString());
        boxCurTop.Find("imgIdle").SetActive(false);

        // Names over four characters are cut, for example "Alexander" becomes "Alex..".
        if(player.name.Length > 4)
        {
            lblName.SetText(player.name.Substring(0, 4) + "..");
        }
        else 
        {
            lblName.SetText(player.name);
        }
        Comp_ImgHeadPic.Find("head").GetOrAdd<HeadPicShow_C>().ShowHeadPic(player, null);

        // A running game shows the job frame and clears ready. Otherwise ready comes from the
        // argument, and speaking from roomUI.currentSpeakUid.
        if (roomUI.mode.mRoomInfo.gameInfo != null && !roomUI.mode.isEndGame)
        {
            IntheGame();
        }
        else
        {
            BeginSpeak(roomUI.currentSpeakUid == uid);
            ReadyGame(ready);
        }
    }

    public void IntheGame()
    {
        OnBeginGameNotifyEvent(null);
    }

    public void ReadyGame(bool ready)
    {
        SetReadyState(ready);
    }

    public bool IsHavePlayer()
    {
        if (uid == -1)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns the seat to its empty look: uid -1, no head picture, the man boxes current with the
    /// idle image, and job, police, speaking, death, offline and wolf state all cleared.
    /// </summary>
    public void CleanPlayerInfo()
    {
        uid = -1;
        Comp_ImgHeadPic.Find("head").GetOrAdd<HeadPicShow_C>().Clean();

        boxSelfBg.Find("imgBg").SetActive(true);
        boxManBg.Find("imgBg").SetActive(true);
        boxWomanBg.Find("imgBg").SetActive(true);

        boxSelfTop.Find("boxHint").SetActive(false);
        boxManTop.Find("boxHint").SetActive(false);
        boxWomanTop.Find("boxHint").SetActive(false);

        boxSelfBg.SetActive(false);
        boxManBg.SetActive(true);
        boxWomanBg.SetActive(false);

        boxSelfTop.SetActive(false);
        boxManTop.SetActive(true);
        boxWomanTop.SetActive(false);

        boxCurTop = boxManTop;
        boxCurBg = boxManBg;
        boxCurTop.Find("imgIdle").SetActive(true);
        CleanWolfState();
        SetImageSelected(false);
        Img_job.transform.parent.SetActive(false);
        SetReadyState(false);
        SetRoomMaster(false);
        SetJob(Job.None);
        SetJobImage(Job.None);
        SetDeathState(0);
        SetPoliceImage((int)PlayerClickButton.PolicType.None);
        BeginSpeak(false);
        CleanPolicUpandDown();
        SetOnline(true);
        HideWolfKillNumber();
        yuyanjiaCheck = false;
    }

    public void SetReadyState(bool ready)
    {
        Comp_reday.SetActive(ready);
    }

    /// <summary>
    /// realJob is always stored; the icon changes only when SettingManager.IsHideIdentity is false.
    /// </summary>
    public void SetJob(Job job)
    {
        realJob = job;
        if (!SettingManager.IsHideIdentity)
        {
            SetJobImage(job);
        }
    }

    /// <summary>
    /// Changes only the icon and showJob, never realJob.
    /// </summary>
    public void SetJobImage(Job job) 
    {
        showJob = job;
        roomUI.atlasCollection.ChangeSprite(Img_job, GameData.Instance.GetSmallJobSprite(job));
    }

    /// <summary>
    /// Showing again restores realJob, so a job picked by hand in the notes panel is replaced.
    /// </summary>
    public void HideRole(bool isHide)
    {
        if (isHide)
        {
            SetJobImage(Job.None);
        }
        else 
        {
            SetJobImage(realJob);
        }
    }

    /// <summary>
    /// Camp 1 records GOODMAND and any other value records WEREWOLF, both as realJob; showJob is
    /// left unchanged. The flag records whether the result came from a seer check, and ShowHint
    /// uses it to hide the check hint for this seat.
    /// </summary>
    public void SetCampImage(int camp,bool _yuyanjiaCheck = false)
    {
        if (camp == 1)   //好人阵营显示神民
        {
            realJob = Job.GOODMAND;
            if (!SettingManager.IsHideIdentity)
            roomUI.atlasCollection.ChangeSprite(Img_job, GameData.Instance.GetSmallJobSprite(Job.GOODMAND));
        }
        else //狼阵营显示狼
        {
            realJob = Job.WEREWOLF;
            if (!SettingManager.IsHideIdentity)
            roomUI.atlasCollection.ChangeSprite(Img_job, GameData.Instance.GetJobSprite(Job.WEREWOLF));
        }
        yuyanjiaCheck = _yuyanjiaCheck;
    }

    /// <summary>
    /// Only 0 and 1 are handled; with no argument the player is shown dead. Ima_hei is shared with
    /// SetOnline, so the last call wins.
    /// </summary>
    public void SetDeathState(int death = 1)
    {
        if (death == 0)
        {
            Img_death.SetActive(false);
            Ima_hei.SetActive(false);
        }
        else if (death == 1)
        {
            Img_death.SetActive(true);
            Ima_hei.SetActive(true);
        }
    }

    /// <summary>
    /// Stored by casting, so values outside 0 to 3 are kept but change no widget.
    /// </summary>
    public PolicType policeType;
    /// <summary>
    /// 0 shows only the badge and 1 only Comp_shangJing; 2 and 3 hide all three. Comp_exitPolice is
    /// never shown here.
    /// </summary>
    public void SetPoliceImage(int type)
    {
        policeType = (PolicType)type;
        if (type == 0)
        {
            Comp_policeBadge.SetActive(true);
            Comp_shangJing.SetActive(false);
            Comp_exitPolice.SetActive(false);
        }
        else if (type == 1)
        {
            Comp_policeBadge.SetActive(false);
            Comp_shangJing.SetActive(true);
            Comp_exitPolice.SetActive(false);
        }
        else if (type == 2)
        {
            Comp_policeBadge.SetActive(false);
            Comp_shangJing.SetActive(false);
            Comp_exitPolice.SetActive(false);
        }
        else if (type == 3)
        {
            Comp_policeBadge.SetActive(false);
            Comp_shangJing.SetActive(false);
            Comp_exitPolice.SetActive(false);
        }
    }

    public void SetOnline(bool isOnline)
    {
        Comp_Offline.SetActive(!isOnline);
		Ima_hei.SetActive (!isOnline);
    }

    public void BeginSpeak(bool start)
    {
        Img_trumpet.SetActive(start);
    }

    void Start()
    {

    }

    /// <summary>
    /// These subscriptions exist only while the seat is enabled; OnDisable removes the same four.
    /// </summary>
    void OnEnable()
    {
        PlayerClickButtonEvent += OnOtherButtonClick;
        GameBackend.beginGameNotifyEvent += OnBeginGameNotifyEvent;
        GameBackend.playerExecAnswerEvent += this.AddSpeakTime;
        GameBackend.roomModifyAttribAnswer += this.UpdateInfo;
    }

    void OnDisable()
    {
        PlayerClickButtonEvent -= OnOtherButtonClick;
        GameBackend.beginGameNotifyEvent -= OnBeginGameNotifyEvent;
        GameBackend.playerExecAnswerEvent -= this.AddSpeakTime;
        GameBackend.roomModifyAttribAnswer -= this.UpdateInfo;
    }

    /// <summary>
    /// Forwards an attribute change to the mode only when it concerns this seat's uid.
    /// </summary>
    void UpdateInfo(protocol.v2.ModifyAttribAnswer obj)
    {
        if (obj.uid == uid)
        {
            mode.UpdateAttribType(uid, obj.type, obj.data);
        }
    }

    /// <summary>
    /// Hides the chat bubble's parent three seconds after it starts.
    /// </summary>
    IEnumerator BubbleLifeCycle()
    {
        yield return new WaitForSeconds(3.0f);
        Lbl_chatContent.parent.SetActive(false);
    }

    /// <summary>
    /// Like CleanPlayerInfo, but keeps uid, the head picture and the current box pair, so an
    /// occupied seat is cleared of round state.
    /// </summary>
    public void ResetUI()
    {
        boxSelfTop.Find("boxHint").SetActive(false);
        boxManTop.Find("boxHint").SetActive(false);
        boxWomanTop.Find("boxHint").SetActive(false);
        boxCurBg.Find("imgBg").SetActive(true);
        CleanWolfState();
        SetImageSelected(false);
        SetReadyState(false);
        Img_job.transform.parent.SetActive(false);
        SetJob(Job.None);
        SetJobImage(Job.None);
        SetDeathState(0);
        SetPoliceImage((int)PlayerClickButton.PolicType.None);
        BeginSpeak(false);
        CleanPolicUpandDown();
        SetOnline(true);
        HideWolfKillNumber();
        yuyanjiaCheck = false;
    }
    /// <summary>
    /// Shows the job icon's frame and clears ready. IntheGame calls it with null, so it must not
    /// read obj.
    /// </summary>
    void OnBeginGameNotifyEvent(protocol.v2.BeginGameNotify obj)
    {
        Img_job.transform.parent.SetActive(true);
        SetReadyState(false);
    }

    /// <summary>
    /// Starts the speaking fill from _countdown and restarts TimeSpeak by name, so only one copy
    /// runs. The denominator SpeakTime comes from OnCountdown and AddSpeakTime.
    /// </summary>
    public void OnStartSpeak(int _countdown)
    {
        SpeakEndTime = _countdown;
        Ima_Spreak.SetActive(true);
        if (boxCurBg != null)
        {
            boxCurBg.Find("imgBg").SetActive(false);
        }
        StopCoroutine("TimeSpeak");
        StartCoroutine("TimeSpeak");
    }

    /// <summary>
    /// Restores the background image and sets the fill back to full.
    /// </summary>
    public void OnEndSpeak()
    {
        if (boxCurBg != null)
        {
            boxCurBg.Find("imgBg").SetActive(true);
        }
        Ima_Spreak.SetActive(false);
        Ima_Spreak.GetComponent<Image>().fillAmount = 1;
    }

    public void OnCountdown(int _time)
    {
        SpeakTime = _time;
    }

    /// <summary>
    /// Any exec answer adds 30 to the total, so the fill drops: 20 left of 60 shows 0.33, and after
    /// one answer 20 of 90 shows 0.22.
    /// </summary>
    private void AddSpeakTime(protocol.v2.PlayerExecAnswer obj)
    {
        SpeakTime += 30;
    }

    float SpeakTime = 0;

    float SpeakEndTime = 0;

    /// <summary>
    /// Each step removes 0.12, sets the fill to the remaining time over SpeakTime, then waits 0.10
    /// s. A countdown of 60 takes 500 steps, and the last step can set a fill from a value at or
    /// below zero.
    /// </summary>
    private IEnumerator TimeSpeak()
    {
        while (SpeakEndTime > 0)
        {
            SpeakEndTime = (SpeakEndTime - 0.12f);

            Ima_Spreak.GetComponent<Image>().fillAmount = (float)(SpeakEndTime / SpeakTime);            

            yield return new WaitForSeconds(0.10f);
        }
    }

    public void controlspeak(int _volume)
    {
        speakcontrol.volumecontrol(_volume);
    }

    /// <summary>
    /// Shows or hides the hint overlay on the current top box. During process 3, a seat marked by a
    /// seer check always has the overlay hidden. When shown, the background follows selected. The
    /// icon is the selected one when selected, otherwise it is picked by process, and a process not
    /// listed keeps the last icon.
    /// </summary>
    public void ShowHint(bool show,int process,bool selected)
    {
        if (boxCurTop != null)
        {
            

            if (process == 3 && yuyanjiaCheck)
            {
                boxCurTop.Find("boxHint").SetActive(false);
                return;
            }

            boxCurTop.Find("boxHint").SetActive(show);

            if (show)
            {
                roomUI.atlasCollection.ChangeSprite(boxCurTop.Find("boxHint").GetComponent<Image>(), selected ? "btn_84g" : "btn_84r");
                if (selected)
                {
                    roomUI.atlasCollection.ChangeSprite(boxCurTop.Find("boxHint/imgHint").GetComponent<Image>(),  "img_room_lr_yixuan");
                }
                else if(process == 5)  //狼人操作  杀人提示
                {
                    roomUI.atlasCollection.ChangeSprite(boxCurTop.Find("boxHint/imgHint").GetComponent<Image>(), "img_room_lr_jisha");
                }
                else if (process == 3)   //预言家操作检验
                {
                    roomUI.atlasCollection.ChangeSprite(boxCurTop.Find("boxHint/imgHint").GetComponent<Image>(), "img_room_lr_yanren");
                }
                else if (process == 6)  //女巫的投毒
                {
                    roomUI.atlasCollection.ChangeSprite(boxCurTop.Find("boxHint/imgHint").GetComponent<Image>(), "img_room_lr_toudu");
                }
                else if (process == 15 || process == 17 || process == 9 || process == 11)  //投票
                {
                    roomUI.atlasCollection.ChangeSprite(boxCurTop.Find("boxHint/imgHint").GetComponent<Image>(), "img_room_lr_toupiao");
                }
                else if (process == 24)
                {
                    roomUI.atlasCollection.ChangeSprite(boxCurTop.Find("boxHint/imgHint").GetComponent<Image>(), "img_room_lr_yijiao");
                }
                else if (process == 52)  //猎人开枪
                {
                    roomUI.atlasCollection.ChangeSprite(boxCurTop.Find("boxHint/imgHint").GetComponent<Image>(), "img_room_lr_kaiqiang");
                }
            }
        }
    }
}
