using System.Collections.Generic;
using SimpleJSON;

/// <summary>
/// What one gift item gives its receiver.
/// </summary>
public class GiftData
{
    public int itemId;
    /// <summary>
    /// 魅力值, per gift
    /// </summary>
    public int charms;
}

/// <summary>
/// The gift table: an array of gifts, one per gift item.
/// </summary>
public class GiftConfig
{
    private Dictionary<int, GiftData> gifts = new Dictionary<int, GiftData>();

    public GiftConfig(string json)
    {
        foreach (JSONNode node in JSON.Parse(json).AsArray)
        {
            GiftData gift = new GiftData();
            gift.itemId = node["itemId"].AsInt;
            gift.charms = node["charms"].AsInt;
            gifts.Add(gift.itemId, gift);
        }
    }

    /// <summary>
    /// Null when the item is no gift.
    /// </summary>
    public GiftData GetGiftDataByItemId(int itemId)
    {
        GiftData gift;
        gifts.TryGetValue(itemId, out gift);
        return gift;
    }
}
