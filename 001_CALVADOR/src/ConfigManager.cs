using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// The game's data tables, read by init from StreamingAssets/config. Row tables are JSON arrays of
/// their row class's fields; the others are read by their own classes.
/// </summary>
public class ConfigManager
{
    /// <summary>
    /// Every asset of the main_config bundle, once Bootstrap has loaded it.
    /// </summary>
    public static Object[] Assets;

    /// <summary>
    /// 敏感词，以逗号分隔
    /// </summary>
    public static string SensitiveWords;

    /// <summary>
    /// 道具表，id 为键
    /// </summary>
    public static Dictionary<int, ItemData> ItemConfigNew;
    /// <summary>
    /// 充值表，id 为键
    /// </summary>
    public static Dictionary<int, RechargeItem_data> RechargeConfig;
    /// <summary>
    /// 任务条件表，configId 为键
    /// </summary>
    public static Dictionary<int, Task_data> TaskConfig;
    /// <summary>
    /// 签到奖励表，id（天）为键，按天排列
    /// </summary>
    public static Dictionary<int, QianDao_data> QianDaoConfig;
    /// <summary>
    /// 小贴士；第 0 条不显示
    /// </summary>
    public static List<TipsData> TipsConfig;
    /// <summary>
    /// 等级表，等级为键
    /// </summary>
    public static Dictionary<int, LevelData> LevelConfig;
    public static NewGuideConfig NewGuideConfig;
    public static SystemSettingConfig SystemSettingConfig;
    public static JobInformationConfig JobInformationConfig;
    public static ItemConfig ItemConfig;
    public static GiftConfig GiftConfig;

    public static void init()
    {
        SensitiveWords = ReadText("SensitiveWords.txt");

        ItemConfigNew = ReadRows<ItemData>("ItemConfigNew.json").ToDictionary(item => item.id);
        RechargeConfig = ReadRows<RechargeItem_data>("RechargeConfig.json").ToDictionary(item => item.id);
        TaskConfig = ReadRows<Task_data>("TaskConfig.json").ToDictionary(task => task.configId);
        QianDaoConfig = ReadRows<QianDao_data>("QianDaoConfig.json").ToDictionary(day => day.id);
        TipsConfig = ReadRows<TipsData>("TipsConfig.json");
        LevelConfig = ReadRows<LevelData>("LevelConfig.json").ToDictionary(level => level.level);

        NewGuideConfig = new NewGuideConfig(ReadText("NewGuideConfig.json"));
        SystemSettingConfig = new SystemSettingConfig(ReadText("SystemSettingConfig.json"));
        JobInformationConfig = new JobInformationConfig(ReadText("JobInformationConfig.json"));
        ItemConfig = new ItemConfig(ReadText("ItemConfig.json"));
        GiftConfig = new GiftConfig(ReadText("GiftConfig.json"));
    }

    static string ReadText(string fileName)
    {
        return File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "config", fileName));
    }

    static List<T> ReadRows<T>(string fileName)
    {
        return JsonConvert.DeserializeObject<List<T>>(ReadText(fileName));
    }
}
