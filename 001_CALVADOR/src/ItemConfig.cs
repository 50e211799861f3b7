using System.Collections.Generic;
using SimpleJSON;

/// <summary>
/// One dress-up item of the shop.
/// </summary>
public class ItemInfo
{
    public int id;
    public int price;
    /// <summary>
    /// Paid in gems; otherwise in gold.
    /// </summary>
    public bool IsNeedGem;
    /// <summary>
    /// The item's icon prefab, "bundle@asset".
    /// </summary>
    public string prefabName;
}

/// <summary>
/// A dress-up item the player owns.
/// </summary>
public class Item : ItemInfo
{
}

/// <summary>
/// The shop's dress-up items, by category: "hair", "face" and "ornament", each an array of items.
/// </summary>
public class ItemConfig
{
    public List<ItemInfo> hairList = new List<ItemInfo>();
    public List<ItemInfo> faceList = new List<ItemInfo>();
    public List<ItemInfo> ornamentList = new List<ItemInfo>();

    private Dictionary<int, ItemInfo> items = new Dictionary<int, ItemInfo>();

    public ItemConfig(string json)
    {
        JSONNode root = JSON.Parse(json);
        ReadList(root["hair"], hairList);
        ReadList(root["face"], faceList);
        ReadList(root["ornament"], ornamentList);
    }

    void ReadList(JSONNode array, List<ItemInfo> list)
    {
        foreach (JSONNode node in array.AsArray)
        {
            ItemInfo info = new ItemInfo();
            info.id = node["id"].AsInt;
            info.price = node["price"].AsInt;
            info.IsNeedGem = node["IsNeedGem"].AsBool;
            info.prefabName = (string)node["prefabName"];
            list.Add(info);
            // Ids are unique across the categories; a repeated id makes Add throw.
            items.Add(info.id, info);
        }
    }

    /// <summary>
    /// Null for an unknown id.
    /// </summary>
    public ItemInfo GetItemInfo(int id)
    {
        ItemInfo info;
        items.TryGetValue(id, out info);
        return info;
    }
}
