/*
 * Keeps the player's task list and relays it to the task panel and to the main panel's red dot.
 * Requests go out through GameBackend. The full answer and change notices both store the tasks in
 * taskData along with the box-reward flag, then refresh the task panel if it is open and recompute
 * the red dot. Reward answers show either a prompt text or a ReceiveProp panel listing the items.
 */
using UnityEngine;
using protocol.v2;
using LuaFramework;
using System.Collections.Generic;

/// <summary>
/// 任务相关的数据处理
/// </summary>
public class TaskModel : BaseModel
{
    public TaskType taskType;
    TaskData taskData = new TaskData();
    /// <summary>
    /// The last box-reward flag from the server, read by ShowView to set the box state.
    /// </summary>
    private bool boxRewared = false;
    public TaskModel(){

    }
    public override void OnStart()
    {
    }

    public override void OnUpdate()
    {
    }

    #region TaskInfo
    public PlayerTaskItemData GetItemData(int index)
    {
        return taskData.GetItemData(index);
    }
    public PlayerTaskItemData GetItemDataByTaskId(int taskId)
    {
        return taskData.GetItemDataByTaskId(taskId);
    }
    public PlayerTaskItemData GetItemDataByConfigId(int configId)
    {
        return taskData.GetItemDataByConfigId(configId);
    }
    void ClearTaskData()
    {
        taskData.ClearData();
    }
    void GetBoxState(){

    }
    /// <summary>
    /// Uses taskUI without a check, so callers in this class test that it exists first.
    /// </summary>
    public void ShowView()
    {
        SetBoxState(boxRewared);
        UIManger.Instance.taskUI.RefreshListView(taskData.taskList);
    }
    public void GoToView(int viewId)
    {
            UIManger.Instance.GoToOneView(viewId);
    }
    #endregion
    #region Task
    //玩家任务请求
    public void SendPlayerTaskRequest()
    {
        Debug.Log("---------发送请求任务");
        GameBackend.SendPlayerTaskRequest();
    }
    public void HandlePlayerTaskAnswer(PlayerTaskAnswer data)
    {
        Debug.Log("---------收到请求任务"+data.tasks.Count);

        var local = data.tasks;
        boxRewared = data.bxRewarded;
        SetTasks(local,true);
    }

    //领取任务奖励请求
    public void SendPlayerTaskRewardRequest(int configId)
    {
        Debug.Log("---------收到请求任务:" + configId);

        // -1 is sent through unchanged; any other value is a config id, turned into the matching
        // task's id before sending.
        if (configId == -1)
        {
            GameBackend.SendPlayerTaskRewardRequest(-1);
        }
        else
        {
            var task = taskData.GetItemDataByConfigId(configId);
            GameBackend.SendPlayerTaskRewardRequest(task.id);
        }

    }
    //领取任务奖励应答
    public void HandlePlayerTaskRewardAnswer(PlayerTaskRewardAnswer data)
    {
        // An empty reward text means the items come in rewardItems, each looked up in
        // ItemConfigNew by its item id.
        if (string.IsNullOrEmpty(data.reward))
        {
            List<PropItem> itemList = new List<PropItem>();
            for (int i = 0; i < data.rewardItems.Count; i++)
            {
                var _item = new PropItem();
                _item.item = ConfigManager.ItemConfigNew[data.rewardItems[i].itemId];
                _item.num = data.rewardItems[i].num;
                itemList.Add(_item);
            }
            // With no reward items nothing is shown.
            if (itemList.Count == 0)
            {
                return;
            }
            CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<ReceiveProp>("langrensha/homeold", "ReceiveProp", (ReceiveProp script) =>
            {
                script.itemList = itemList;
            });
        }
        else
        {
            // A non-empty text is shown on its own for three seconds, and rewardItems is ignored.
            MessageBox.Prompt(data.reward, 3.0f);
        }
        
    }
    protected void OnDestroy()
    {
        ResourceManager resM = LuaHelper.GetResManager();
        resM.UnloadAssetBundle("langrensha/homeold");
    }

    //玩家任务变更通知
    public void PlayerTaskChangeNotify(PlayerTaskChangeNotify data)
    {
        Debug.Log("---------收到任务通知");

        var local = data.tasks;
        boxRewared = data.bxRewarded;
        // newTask replaces the whole list; otherwise each received task overwrites the stored one
        // with the same task id.
        if (data.newTask)
        {
            ClearTaskData();
            SetTasks(local, false);
        }
        else
        {

            for (int i = 0; i < local.Count; i++)
            {
                taskData.SetItemDataByTaskId(local[i]);
            }
            if (UIManger.Instance.taskUI != null)
            {
                ShowView();
            }
            
            SetRedState(taskData.GetRedState());
        }
    }
    /// <summary>
    /// Stores the full list, then refreshes the task panel if it is open and sets the red dot from
    /// the new data.
    /// </summary>
    private void SetTasks(List<PlayerTaskItemData> taskList,bool isFirst=false)
    {
        taskData.SetTaskList(taskList);
        if (UIManger.Instance.taskUI != null)
        {
            ShowView();
        }
        SetRedState(taskData.GetRedState());
    }

    private void SetRedState(bool state)
    {
        //小红点状态
        if (UIManger.Instance.mainUI != null)
        {
            UIManger.Instance.mainUI.SetTaskRedState(state);
        }
    }

    private void SetBoxState(bool bxRewarded)
    {
        if (bxRewarded){
            UIManger.Instance.taskUI.SetBoxState(TaskBoxState.alreadyReceived);
            return;
        }
        // When the box is not yet rewarded, a true GetBoxState shows notComplete and a false one
        // shows canReceive.
        UIManger.Instance.taskUI.SetBoxState(taskData.GetBoxState()?TaskBoxState.notComplete:TaskBoxState.canReceive);

    }
    #endregion
}
