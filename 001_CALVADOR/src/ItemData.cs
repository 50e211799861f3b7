/// <summary>
/// One row of the item table (ConfigManager.ItemConfigNew), keyed by id. The icon sprite is
/// "icon_" + imageId.
/// </summary>
public class ItemData
{
    public int id;
    /// <summary>
    /// 道具类别，如 "打赏礼物"、"双倍经验卡"
    /// </summary>
    public string type;
    public string name;
    /// <summary>
    /// 价格（钻石）
    /// </summary>
    public int price;
    public int imageId;
    /// <summary>
    /// 效果说明；"null" or empty shows nothing
    /// </summary>
    public string descript;
    /// <summary>
    /// 介绍；"null" or empty shows nothing
    /// </summary>
    public string introduce;
    /// <summary>
    /// 1: sold in the item shop
    /// </summary>
    public int showItem;
    /// <summary>
    /// Minutes before a used item can be used again.
    /// </summary>
    public int CdTime;
}
