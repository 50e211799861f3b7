/*
 * Parses a JSON array of task entries into a map from level to task id, exposed through Task.
 */
using System.Collections.Generic;
using SimpleJSON;

/// <summary>
/// 全民任务配置，只有level和taskId
/// </summary>
public class QuanMinTaskConfig
{

    private Dictionary<int, int> task;

    public QuanMinTaskConfig(string str)
    {
        task = new Dictionary<int, int>();

        InitTaskInfo(str);
    }

    public Dictionary<int, int> Task
    {
        get { return task; }
    }
    void InitTaskInfo(string str)
    {
        var jsonList = JSON.Parse(str);
        for (int i = 0; i < jsonList.Count; i++)
        {
            var json = jsonList[i];
            var taskId = json["taskId"].AsInt;
            var lev = json["lev"].AsInt;
            // A repeated lev throws from Dictionary.Add and stops the constructor.
            task.Add(lev,taskId);
        }
    }

}
