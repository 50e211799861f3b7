using System.Collections.Generic;
using protocol.v2;

/// <summary>
/// The task list TaskModel shows, kept in the order the server sent it, so a row index of the list
/// view is an index here.
/// </summary>
public class TaskData
{
    public List<PlayerTaskItemData> taskList = new List<PlayerTaskItemData>();

    public void SetTaskList(List<PlayerTaskItemData> list)
    {
        taskList.Clear();
        taskList.AddRange(list);
    }

    public void ClearData()
    {
        taskList.Clear();
    }

    public PlayerTaskItemData GetItemData(int index)
    {
        return taskList[index];
    }

    public PlayerTaskItemData GetItemDataByTaskId(int taskId)
    {
        return taskList.Find(t => t.id == taskId);
    }

    public PlayerTaskItemData GetItemDataByConfigId(int configId)
    {
        return taskList.Find(t => t.configId == configId);
    }

    /// <summary>
    /// Replaces the entry with the same task id in place; a task not yet listed is added at the end.
    /// </summary>
    public void SetItemDataByTaskId(PlayerTaskItemData data)
    {
        int index = taskList.FindIndex(t => t.id == data.id);
        if (index >= 0)
        {
            taskList[index] = data;
        }
        else
        {
            taskList.Add(data);
        }
    }

    /// <summary>
    /// True while some task has not reached its goal, so the box is not complete yet.
    /// </summary>
    public bool GetBoxState()
    {
        return taskList.Exists(t => t.curNum < t.totalNum);
    }

    /// <summary>
    /// True when some task has reached its goal and its reward is not yet taken.
    /// </summary>
    public bool GetRedState()
    {
        return taskList.Exists(t => t.curNum >= t.totalNum && !t.reward);
    }
}
