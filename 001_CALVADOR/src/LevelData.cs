/// <summary>
/// One row of the level table (ConfigManager.LevelConfig), keyed by level.
/// </summary>
public class LevelData
{
    public int level;
    /// <summary>
    /// "一星" to "五星"
    /// </summary>
    public string star;
    /// <summary>
    /// 称号
    /// </summary>
    public string lvTitle;
    /// <summary>
    /// Icon sprite suffix: "img_sys_lv" + lvWolfName.
    /// </summary>
    public string lvWolfName;
    /// <summary>
    /// The level's exp range; the bar shows exp against maxExp - minExp.
    /// </summary>
    public int minExp;
    public int maxExp;
}
