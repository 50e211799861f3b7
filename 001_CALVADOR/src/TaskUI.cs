/*
 * Task window with three tab buttons, a list of TaskItem rows and a box image for the overall
 * reward. Awake registers the window in UIManger.Instance.taskUI and hooks the click handlers.
 * OnEnable calls TaskModel.ShowView. RefreshListView, RefreshTaskItem and SetBoxState are the
 * public entry points for updating the window, and SetTaskItem pulls each row's data from
 * TaskModel by index.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using protocol.v2;
using CALVADOR;
using LuaFramework;
public class TaskUI : UIBase
{



    EventTriggerListener everydayTaskNoraml;
    EventTriggerListener activityTaskNoraml;
    EventTriggerListener timeLimitTaskNoraml;
    EventTriggerListener close;
    
    private Transform boxImage;
    private Transform boxImageAn;
    private Transform boxImageJump;


    GameObject everydayTaskClickState;
    GameObject activityTaskClickState;
    GameObject timeLimitTaskClicktate;

    private ListView everydayTaskListView;

    private AtlasCollection atlas;

    void Awake()
    {
        // Registered first, so outside code can reach this window through UIManger.
        UIManger.Instance.taskUI = this;
        everydayTaskNoraml = transform.FindChild("checkBox/everydayTaskBtn/normal").GetComponent<EventTriggerListener>();
        activityTaskNoraml = transform.FindChild("checkBox/activityTaskBtn/normal").GetComponent<EventTriggerListener>();
        timeLimitTaskNoraml = transform.FindChild("checkBox/timeLimitTaskBtn/normal").GetComponent<EventTriggerListener>();
        close = transform.FindChild("bg/close").GetComponent<EventTriggerListener>();
        boxImage = transform.FindChild("taskWindow/box/boxImage");
        boxImageAn = transform.FindChild("taskWindow/box/boxImageAn");
        boxImageJump = transform.FindChild("taskWindow/box/boxImageJump");

        everydayTaskClickState = transform.FindChild("checkBox/everydayTaskBtn/click").gameObject;
        activityTaskClickState = transform.FindChild("checkBox/activityTaskBtn/click").gameObject;
        timeLimitTaskClicktate = transform.FindChild("checkBox/timeLimitTaskBtn/click").gameObject;

        everydayTaskNoraml.onClick = OnButtonClick;
        activityTaskNoraml.onClick = OnButtonClick;
        timeLimitTaskNoraml.onClick = OnButtonClick;
        close.onClick = OnCloseBtnClick;
        boxImageJump.GetComponent<EventTriggerListener>().onClick = OnBoxImageClick;
        everydayTaskListView = transform.Find("taskWindow/everydayTaskWindow/Content").GetOrAdd<ListView>();
        atlas = GetComponent<AtlasCollection>();
    }

    // Use this for initialization
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {

    }

    public override void OnEnable()
    {
        base.OnEnable();
        // Runs on every enable, not only the first, so reopening the window calls ShowView again.
        ControlManger.instance.TaskModel.ShowView();
    }


    /// <summary>
    /// All three tabs share this handler. Comparing go with each tab's object highlights the
    /// clicked tab and clears the other two.
    /// </summary>
    void OnButtonClick(GameObject go)
    {
        everydayTaskState(go == everydayTaskNoraml.gameObject);
        activityTaskState(go == activityTaskNoraml.gameObject);
        timeLimitTaskState(go == timeLimitTaskNoraml.gameObject);
    }

    void OnCloseBtnClick(GameObject go)
    {
        GUIManager.Instance.PopUI();
    }




    /// <summary>
    /// Swaps the jumping box for the animated box and sends a reward request with -1 instead of a
    /// task's configId. It then switches to the icon_box2 sprite once the animation's length has
    /// passed.
    /// </summary>
    void OnBoxImageClick(GameObject go)
    {
        
        boxImageJump.SetActive(false);
        boxImage.SetActive(true);
        boxImage.GetComponent<Animator>().enabled = true;
        ControlManger.instance.TaskModel.SendPlayerTaskRewardRequest(-1);
        StartCoroutine(boxImageChangeSprite());
    }

    IEnumerator boxImageChangeSprite() {
        // The wait length is read once, when the coroutine starts, from the current state of layer
        // 0.
        yield return new WaitForSeconds(boxImage.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).length);
        atlas.ChangeSprite(boxImage, "icon_box2");
    }


    void everydayTaskState(bool state)
    {
        if (state)
            Debug.Log("everydayTaskNoraml");
        everydayTaskClickState.SetActive(state);
    }

    void activityTaskState(bool state)
    {
        if (state)
            Debug.Log("activityTaskNoraml");
        activityTaskClickState.SetActive(state);
    }
    void timeLimitTaskState(bool state)
    {
        if (state)
            Debug.Log("timeLimitTaskNoraml");
        timeLimitTaskClicktate.SetActive(state);
    }
   

    public void checkTaskType(TaskType type)
    {
        switch (type)
        {
            case TaskType.Basis:
                break;
            case TaskType.Seven:
                break;
            default:
                break;
        }
    }



    public static void ShowUI()
    {
        // Loads the TaskUI prefab from the langrensha/homeold bundle.
        CALVADOR.GUIManager.Instance.LoadUIFromBundle<TaskUI>("langrensha/homeold", "TaskUI", null,true);
    }

    public void RefreshListView(List<PlayerTaskItemData> data)
    {
        // SetTaskItem is the per-row callback; it receives a row object and an index.
        everydayTaskListView.InitListView(data, null, 0, SetTaskItem);
    }

    public void SetTaskItem(GameObject go, int i)
    {
        // Row data comes from TaskModel by index, not from the list given to RefreshListView, so
        // both need the same order.
        PlayerTaskItemData itemData = ControlManger.instance.TaskModel.GetItemData(i);
        go.GetComponent<TaskItem>().SetItemValue(itemData, atlas);
    }

    public void RefreshTaskItem()
    {
        everydayTaskListView.RefreshAll();
    }

    /// <summary>
    /// Shows exactly one box image for alreadyReceived, unfinished or canReceive; any other state
    /// hides all three.
    /// </summary>
    public void SetBoxState(TaskBoxState state)
    {
        boxImage.SetActive(state == TaskBoxState.alreadyReceived);
        boxImageAn.SetActive(state == TaskBoxState.unfinished);
        boxImageJump.SetActive(state == TaskBoxState.canReceive);
    }
}
