/// <summary>
/// Names of the job card sprites in the room atlas. The small icon of a job is its card name with
/// "_s", as for item icons.
/// </summary>
public class GameData
{
    private static GameData instance = null;
    public static GameData Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GameData();
            }
            return instance;
        }
    }

    public string GetJobSprite(Job job)
    {
        switch (job)
        {
            case Job.WEREWOLF: return "langRen";
            case Job.SEER: return "yuYanJia";
            case Job.HUNTER: return "lieRen";
            case Job.SORCERESS: return "nvWu";
            case Job.GUARD: return "shouWei";
            case Job.THIEF: return "daoZei";
            case Job.CUPID: return "qiuBiTe";
            case Job.HYBRID: return "hunXueEr";
            case Job.IDIOT: return "baiCi";
            case Job.CIVILIAN: return "pingMing";
            case Job.GOOD: return "haoRen";
            case Job.GOODMAND: return "liuMang";
            default: return string.Empty;
        }
    }

    public string GetSmallJobSprite(Job job)
    {
        string name = GetJobSprite(job);
        return string.IsNullOrEmpty(name) ? name : name + "_s";
    }
}
