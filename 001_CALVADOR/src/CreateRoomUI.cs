/*
 * Drives a room-creation form with a name field, a not-public toggle, a player count (9, 12 or
 * 16), a speaking time (90, 120 or 200) and a set of role toggles. Every control goes through a
 * uEventListener click callback that edits a field instead of reading Toggle state, so the fields
 * follow the clicks. Role clicks add or remove a Job in job, and SEER, HUNTER, SORCERESS, GUARD
 * and IDIOT also move chooseRoleNum. OnBtn_create checks the name and whether chooseRoleNum
 * matches the player count, then copies job into jobIds.
 */
using protocol.v2;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;

/// <summary>
/// 创建房间(改版)
/// </summary>
public class CreateRoomUI : UIBase
{
    /// <summary>
    /// The only control read directly; every other choice is held in a field updated on click.
    /// </summary>
    InputField Comp_InputRoomName;

    /// <summary>
    /// 不公开
    /// </summary>
    Transform Toggle_notPublic;

    /// <summary>
    /// 选择玩家数 9人
    /// </summary>
    Transform Toggle_9;

    /// <summary>
    /// 选择玩家数 12人
    /// </summary>
    Transform Toggle_12;

    /// <summary>
    /// 选择玩家数 16人
    /// </summary>
    Transform Toggle_16;

    /// <summary>
    /// 发言时间 90秒
    /// </summary>
    Transform Toggle_90;

    /// <summary>
    /// 发言时间 120秒
    /// </summary>
    Transform Toggle_120;

    /// <summary>
    /// 发言时长 200秒
    /// </summary>
    Transform Toggle_200;

    /// <summary>
    /// 选择职业 预言家
    /// </summary>
    Transform Toggle_seer;

    /// <summary>
    /// 选择职业 猎人
    /// </summary>
    Transform Toggle_huntsman;

    /// <summary>
    /// 选择职业 女巫
    /// </summary>
    Transform Toggle_sorceress;

    /// <summary>
    /// 选择职业 守卫
    /// </summary>
    Transform Toggle_guard;

    /// <summary>
    /// 选择职业 盗贼
    /// </summary>
    Transform Toggle_robber;

    /// <summary>
    /// 选择职业 混血儿
    /// </summary>
    Transform Toggle_Mestizo;

    /// <summary>
    /// 选择职业 白痴
    /// </summary>
    Transform Toggle_idiot;
    /// <summary>
    /// Btn_create and Btn_back take clicks through uEventListener; Lbl_chooseRole is the label the
    /// player-count handlers rewrite.
    /// </summary>
    Transform Btn_create;
    Transform Lbl_chooseRole;
    Transform Btn_back;

    /// <summary>
    /// Set through SetData, which ShowUI calls from its load callback.
    /// </summary>
    MainUI mainUI;
    #region UI事件
    // Use this for initialization
    private void Awake()
    {
        Debug.Log("discard");
        // Children are found by path under Comp_* containers, and Transform.Find returns null for
        // a path that no longer matches.
        Comp_InputRoomName = transform.Find("Comp_InputRoomName").GetComponent<InputField>();
        Toggle_notPublic = transform.Find("Comp_notPublic/Toggle_notPublic");
        Toggle_9 = transform.Find("Comp_playerNum/Toggle_9");
        Toggle_12 = transform.Find("Comp_playerNum/Toggle_12");
        Toggle_16 = transform.Find("Comp_playerNum/Toggle_16");
        Toggle_90 = transform.Find("Comp_speakingTime/Toggle_90");
        Toggle_120 = transform.Find("Comp_speakingTime/Toggle_120");
        Toggle_200 = transform.Find("Comp_speakingTime/Toggle_200");
        Toggle_seer = transform.Find("Comp_chooseRole/Toggle_seer");
        Toggle_huntsman = transform.Find("Comp_chooseRole/Toggle_huntsman");
        Toggle_sorceress = transform.Find("Comp_chooseRole/Toggle_sorceress");
        Toggle_guard = transform.Find("Comp_chooseRole/Toggle_guard");
        Toggle_robber = transform.Find("Comp_chooseRole/Toggle_robber");
        Toggle_Mestizo = transform.Find("Comp_chooseRole/Toggle_Mestizo");
        Toggle_idiot = transform.Find("Comp_chooseRole/Toggle_idiot");
        Btn_create = transform.Find("Btn_create");
        Lbl_chooseRole = transform.Find("Comp_chooseRole/Lbl_chooseRole");
        Btn_back = transform.Find("Btn_back");
    }

    /// <summary>
    /// No extra setup is needed, since the defaults come from the field initializers.
    /// </summary>
    protected override void InitUI()
    {
    }

    /// <summary>
    /// Handlers hang on uEventListener, so they fire on each pointer click whatever the Toggle's
    /// own isOn says. The create-room answer is subscribed here too, not in OnEnable.
    /// </summary>
    protected override void OnAddListener()
    {
        Toggle_notPublic.GetOrAdd<uEventListener>().PointerClicked += OnToggle_notPublic;
        Toggle_9.GetOrAdd<uEventListener>().PointerClicked += OnToggle_9;
        Toggle_12.GetOrAdd<uEventListener>().PointerClicked += OnToggle_12;
        Toggle_16.GetOrAdd<uEventListener>().PointerClicked += OnToggle_16;
        Toggle_90.GetOrAdd<uEventListener>().PointerClicked += OnToggle_90;
        Toggle_120.GetOrAdd<uEventListener>().PointerClicked += OnToggle_120;
        Toggle_200.GetOrAdd<uEventListener>().PointerClicked += OnToggle_200;
        Toggle_seer.GetOrAdd<uEventListener>().PointerClicked += OnToggle_seer;
        Toggle_huntsman.GetOrAdd<uEventListener>().PointerClicked += OnToggle_huntsman;
        Toggle_sorceress.GetOrAdd<uEventListener>().PointerClicked += OnToggle_sorceress;
        Toggle_guard.GetOrAdd<uEventListener>().PointerClicked += OnToggle_guard;
        Toggle_robber.GetOrAdd<uEventListener>().PointerClicked += OnToggle_robber;
        Toggle_Mestizo.GetOrAdd<uEventListener>().PointerClicked += OnToggle_Mestizo;
        Toggle_idiot.GetOrAdd<uEventListener>().PointerClicked += OnToggle_idiot;
        Btn_create.GetOrAdd<uEventListener>().PointerClicked += OnBtn_create;
        Btn_back.GetOrAdd<uEventListener>().PointerClicked += OnBtn_back;
        GameBackend.createRoomAnswerEvent += OnCreateRoomAnswer;
    }

    /// <summary>
    /// Destroying the form runs OnDestroy, which unloads the bundle.
    /// </summary>
    private void OnBtn_back(UnityEngine.EventSystems.PointerEventData obj)
    {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Rejects a null or empty name; a name of only spaces passes. Next, chooseRoleNum must match
    /// the count: 9 players need 3 roles, 12 need 4 and 16 need 5. For example, 12 players with
    /// seer, hunter and guard gives chooseRoleNum 3 and the prompt. Only then are the Job values
    /// cast to int into jobIds, in the order they were added.
    /// </summary>
    void OnBtn_create(UnityEngine.EventSystems.PointerEventData obj)
    {
        if (string.IsNullOrEmpty(Comp_InputRoomName.text))
        {
            MessageBox.Prompt(L10N.Localize("名字不能为空"), 3f);
            return;
        }
        bool djud = (playerNum == 16 && chooseRoleNum == 5) || (playerNum == 12 && chooseRoleNum == 4) || (playerNum == 9 && chooseRoleNum == 3);
        if (djud == false)
        {
            MessageBox.Prompt(L10N.Localize("选择神职数量不正确"), 3f);
            return;
        }
        List<int> jobIds = new List<int>();
        for (int i = 0; i < job.Count; i++)
        {
            jobIds.Add((int)job[i]);
        }
    }

    /// <summary>
    /// 神职改变回调方法
    /// </summary>
    private void OnToggle_idiot(UnityEngine.EventSystems.PointerEventData obj)
    {
        // Each counted role handler flips membership: a role present is removed and one absent is
        // added, so two clicks return to the start. job and chooseRoleNum change together, which
        // keeps the count equal to the counted roles in job.
        if (job.Contains(Job.IDIOT))
        {
            job.Remove(Job.IDIOT);
            chooseRoleNum--;
        }
        else
        {
            job.Add(Job.IDIOT);
            chooseRoleNum++;
        }
    }

    /// <summary>
    /// HYBRID and THIEF flip membership in job but leave chooseRoleNum unchanged, so they never
    /// count toward the 3/4/5 check yet still reach jobIds.
    /// </summary>
    private void OnToggle_Mestizo(UnityEngine.EventSystems.PointerEventData obj)
    {
        if (job.Contains(Job.HYBRID))
        {
            job.Remove(Job.HYBRID);
        }
        else
        {
            job.Add(Job.HYBRID);
        }
    }

    private void OnToggle_robber(UnityEngine.EventSystems.PointerEventData obj)
    {
        if (job.Contains(Job.THIEF))
        {
            job.Remove(Job.THIEF);
        }
        else
        {
            job.Add(Job.THIEF);
        }
    }

    private void OnToggle_guard(UnityEngine.EventSystems.PointerEventData obj)
    {
        if (job.Contains(Job.GUARD))
        {
            job.Remove(Job.GUARD);
            chooseRoleNum--;
        }
        else
        {
            job.Add(Job.GUARD);
            chooseRoleNum++;
        }
    }

    private void OnToggle_sorceress(UnityEngine.EventSystems.PointerEventData obj)
    {
        if (job.Contains(Job.SORCERESS))
        {
            job.Remove(Job.SORCERESS);
            chooseRoleNum--;
        }
        else
        {
            job.Add(Job.SORCERESS);
            chooseRoleNum++;
        }
    }

    private void OnToggle_huntsman(UnityEngine.EventSystems.PointerEventData obj)
    {
        if (job.Contains(Job.HUNTER))
        {
            job.Remove(Job.HUNTER);
            chooseRoleNum--;
        }
        else
        {
            job.Add(Job.HUNTER);
            chooseRoleNum++;
        }
    }

    private void OnToggle_seer(UnityEngine.EventSystems.PointerEventData obj)
    {
        if (job.Contains(Job.SEER))
        {
            job.Remove(Job.SEER);
            chooseRoleNum--;
        }
        else
        {
            job.Add(Job.SEER);
            chooseRoleNum++;
        }
    }

    /// <summary>
    /// 发言时长改变回调方法
    /// </summary>
    private void OnToggle_200(UnityEngine.EventSystems.PointerEventData obj)
    {
        speakingTime = 200;
    }

    private void OnToggle_120(UnityEngine.EventSystems.PointerEventData obj)
    {
        speakingTime = 120;
    }

    private void OnToggle_90(UnityEngine.EventSystems.PointerEventData obj)
    {
        speakingTime = 90;
    }

    /// <summary>
    /// 玩家数改变回调方法
    /// </summary>
    private void OnToggle_16(UnityEngine.EventSystems.PointerEventData obj)
    {
        // Changing the player count only updates playerNum and the label. Roles already picked
        // stay, so the check in OnBtn_create may fail until roles are toggled.
        playerNum = 16;
        Lbl_chooseRole.SetText(L10N.Localize("请选择5个神职"));
    }

    private void OnToggle_12(UnityEngine.EventSystems.PointerEventData obj)
    {
        playerNum = 12;
        Lbl_chooseRole.SetText(L10N.Localize("请选择4个神职"));
    }

    private void OnToggle_9(UnityEngine.EventSystems.PointerEventData obj)
    {
        playerNum = 9;
        Lbl_chooseRole.SetText(L10N.Localize("请选择3个神职"));
    }

    /// <summary>
    /// 不公开
    /// </summary>
    private void OnToggle_notPublic(UnityEngine.EventSystems.PointerEventData obj)
    {
        // Flips on every click instead of reading the Toggle, starting from false.
        notPublic = !notPublic;
    }

    #endregion  
    #region 回调方法
    /// <summary>
    /// Handlers are removed by matching the same method groups that OnAddListener attached.
    /// </summary>
    protected override void OnRemoveListener()
    {
        Toggle_notPublic.GetOrAdd<uEventListener>().PointerClicked -= OnToggle_notPublic;
        Toggle_9.GetOrAdd<uEventListener>().PointerClicked -= OnToggle_9;
        Toggle_12.GetOrAdd<uEventListener>().PointerClicked -= OnToggle_12;
        Toggle_16.GetOrAdd<uEventListener>().PointerClicked -= OnToggle_16;
        Toggle_90.GetOrAdd<uEventListener>().PointerClicked -= OnToggle_90;
        Toggle_120.GetOrAdd<uEventListener>().PointerClicked -= OnToggle_120;
        Toggle_200.GetOrAdd<uEventListener>().PointerClicked -= OnToggle_200;
        Toggle_seer.GetOrAdd<uEventListener>().PointerClicked -= OnToggle_seer;
        Toggle_huntsman.GetOrAdd<uEventListener>().PointerClicked -= OnToggle_huntsman;
        Toggle_sorceress.GetOrAdd<uEventListener>().PointerClicked -= OnToggle_sorceress;
        Toggle_guard.GetOrAdd<uEventListener>().PointerClicked -= OnToggle_guard;
        Toggle_robber.GetOrAdd<uEventListener>().PointerClicked -= OnToggle_robber;
        Toggle_Mestizo.GetOrAdd<uEventListener>().PointerClicked -= OnToggle_Mestizo;
        Toggle_idiot.GetOrAdd<uEventListener>().PointerClicked -= OnToggle_idiot;
        Btn_create.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_create;
        GameBackend.createRoomAnswerEvent -= OnCreateRoomAnswer;
    }

    void OnCreateRoomAnswer(CreateRoomAnswer obj)
    {
        
    }
    #endregion
    #region 类成员变量
    /// <summary>
    /// Starts as false, and each notPublic click flips it.
    /// </summary>
    bool notPublic = false;//未选中公开（默认不公开）
    /// <summary>
    /// Only the player-count handlers write it, and create passes only at 9, 12 or 16 with the
    /// matching role count.
    /// </summary>
    int playerNum = 9;//默认选9个人（3个神）

    int speakingTime = 90;//默认发言时间90秒

    /// <summary>
    /// Counts only SEER, HUNTER, SORCERESS, GUARD and IDIOT; it goes down only when one of them is
    /// clicked off.
    /// </summary>
    int chooseRoleNum = 0;//选中神职数量

    /// <summary>
    /// Picked roles in the order they were added, with no duplicates, because every Add follows a
    /// failed Contains check.
    /// </summary>
    List<Job> job = new List<Job>();
    #endregion

    #region 公共方法

    public void SetData(MainUI _mainUI)
    {
        this.mainUI = _mainUI;
    }

    /// <summary>
    /// Loads the same Create_Room prefab name as CreateRoom.Createfj but with CreateRoomUI as the
    /// component, and hands mainUI to the new instance through the callback.
    /// </summary>
    public static void ShowUI(MainUI mainUI)
    {
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<CreateRoomUI>("langrensha/homeold", "Create_Room", (script) =>
        {
            script.SetData(mainUI);

        });
    }

    #endregion

    #region 生命周期函数
    /// <summary>
    /// Unloads langrensha/homeold, the bundle ShowUI loads from.
    /// </summary>
    protected void OnDestroy()
    {
        LuaFramework.ResourceManager resManager = LuaFramework.LuaHelper.GetResManager();
        resManager.UnloadAssetBundle("langrensha/homeold");
       
    }
    #endregion
}
