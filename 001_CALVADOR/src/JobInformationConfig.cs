using System.Collections.Generic;
using SimpleJSON;

/// <summary>
/// Each job's card: an array of entries, "job" being the Job value.
/// </summary>
public class JobInformationConfig
{
    public Dictionary<int, JoboInfor> informations = new Dictionary<int, JoboInfor>();

    public JobInformationConfig(string json)
    {
        foreach (JSONNode node in JSON.Parse(json).AsArray)
        {
            JoboInfor infor = new JoboInfor();
            infor.res = (string)node["res"];
            infor.name = (string)node["name"];
            infor.target = (string)node["target"];
            infor.skill = (string)node["skill"];
            informations.Add(node["job"].AsInt, infor);
        }
    }

    /// <summary>
    /// One job's card: its sprite, name, goal and skill.
    /// </summary>
    public class JoboInfor
    {
        public string res;
        public string name;
        public string target;
        public string skill;
    }
}
