/*
 * Keeps the client's inventory list and a map from config item id to last use time (milliseconds
 * since the Unix epoch), fed by server answers and change notifications. InitBagData replaces the
 * list, and UpdateBag sends each change entry to an add, replace or remove step. Each of those
 * steps re-sorts the list with mBagPropData and refreshes the shop screen when isBagUI is set.
 * Removals and count drops pass through UpdateBagAndPlayerData, which starts a cooldown for timed
 * card types or resets the local player's totals. UsePropTime prunes expired cooldowns before
 * testing membership. A second group of methods tracks first-purchase state and reports purchases
 * and item gains to Umeng analytics.
 */
using System;
using System.Collections.Generic;
using protocol.v2;
using CALVADOR;
using System.Linq;

public class BagDataManager
{
    private static BagDataManager mInstance = null;
    /// <summary>
    /// Current inventory entries. InitBagData swaps in the server's list, and every later change
    /// keeps it sorted with mBagPropData.
    /// </summary>
    public List<PackageItemChangeData> mBagData = new List<PackageItemChangeData>();
    /// <summary>
    /// Config item id to use time in milliseconds since the epoch. An entry means the item is
    /// cooling down until use time plus CdTime minutes, and UsePropgotTime drops entries once that
    /// passes.
    /// </summary>
    public Dictionary<Int32, Int64> usedItem = new Dictionary<int, long>();
    /// <summary>
    /// 付费次数相关
    /// </summary>
    public List<PayTimesAnswerItem> mPayTimeAnswer = new List<PayTimesAnswerItem>();
    #region 基本属性....
    public static BagDataManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new BagDataManager();
            }
            return mInstance;
        }
    }

    /// <summary>
    /// When true, every inventory change calls BuyDiamondUI.instance.RetsetData so the open screen
    /// reloads.
    /// </summary>
    public static bool isBagUI { get; set; }

    #endregion
    /// <summary>
    /// bag初始化数据
    /// </summary>
    public void InitBagData(PackageAnswer _data)
    {

        // Keeps the server's list object itself, so later changes edit that same list.
        this.mBagData = _data.pkg;
        mBagData.Sort(new mBagPropData());
        foreach (var Aa in mBagData)
        {
            UnityEngine.Debug.LogWarning((Aa.id));
        }
    }
    /// <summary>
    /// 更新数据
    /// </summary>
    ///
    public void UpdateBag(PackageChangeNotify _notify)
    {
        // Entries are applied in notify order, and INIT entries are ignored.
        foreach (PackageItemChangeData Item in _notify.item)
        {
            switch (Item.changeType)
            {
                case PackageChangeType.ADD:
                    AddProp(Item);
                    break;
                case PackageChangeType.NUM_CHANGE:
                    UpdateProp(Item);
                    break;
                case PackageChangeType.REMOVE:
                    RemovProp(Item);
                    break;
                case PackageChangeType.INIT:
                    break;
            }
        }
    }

    private void RemovProp(PackageItemChangeData data)
    {
        // Matches on the inventory entry id, not the config id. Removing inside the foreach works
        // only because the loop breaks right after. If nothing matches, the list is still
        // re-sorted and the UI refreshed.
        foreach (var item in mBagData)
        {
            if (data.id == item.id)
            {
                // UpdateBagAndPlayerData receives the stored entry, so that entry's configItemId
                // decides the cooldown or reset.
                mBagData.Remove(item);
                //服务器返回当前Item的UId;
                UpdateBagAndPlayerData(item);
                break;
            }
        }
        mBagData.Sort(new mBagPropData());
        // The extra-time room UI is rebuilt only while its timer is running.
        if (RoomUIExtraTimer.isTime)
        {
            RoomUIExtraTimer.Instance.IntUI();
        }
        BagRetsetData();
    }

    private void UpdateProp(PackageItemChangeData data)
    {

        // The incoming object replaces the stored one rather than having its fields copied over.
        // Only a drop in count, for example 3 to 2, counts as a use; a rise such as 2 to 5 just
        // replaces the entry.
        foreach (var item in mBagData)
        {
            if (item.id == data.id)
            {
                int OldNum = item.finalNum;
                int Newnum = data.finalNum;
                mBagData.Remove(item);
                mBagData.Add(data);
                if (Newnum < OldNum)
                {
                    UpdateBagAndPlayerData(data);
                }
                break;
            }
        }
        mBagData.Sort(new mBagPropData());
        if (RoomUIExtraTimer.isTime)
        {
            RoomUIExtraTimer.Instance.IntUI();
        }
        BagRetsetData();
    }

    private void UpdateBagAndPlayerData(PackageItemChangeData packageItem)
    {
        int id = packageItem.configItemId;

        // Looks the item up by config id in ItemConfigNew to learn its type.
        ItemData item = findConfigItemById(id);
        string type = item.type;

        // Double-experience and experience-protection cards start a cooldown.
        if (type.Equals("双倍经验卡") || type.Equals("经验保护卡"))
        {
            // Overwrites any earlier time for this id, so the cooldown restarts from now.
            usedItem[id] = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds;
        }
        // A negative-score reset card zeroes the local player's win total and game total.
        if (type.Equals("负分清零卡"))
        {
            DataPool.Instance.localPlayer.totalWinTimes = 0;
            DataPool.Instance.localPlayer.totalTimes = 0;
        }
        paixu();
    }

    private void AddProp(PackageItemChangeData data)
    {
        mBagData.Add(data);
        mBagData.Sort(new mBagPropData());
        BagRetsetData();
    }

    /// <summary>
    /// Refreshes the diamond shop screen only while the bag UI flag is on.
    /// </summary>
    private void BagRetsetData()
    {
        if (isBagUI)
        {
            BuyDiamondUI.instance.RetsetData();
        }
    }




  
    /// <summary>
    /// 通过ConfigItemId查询自己是否拥有
    /// </summary>
    /// <param name="configItemId"></param>
    /// <returns></returns>
    public ItemData findConfigItemById(int configItemId)
    {
        // Linear scan by ItemData.id; returns null when no config has that id.
        foreach (ItemData item in ConfigManager.ItemConfigNew.Values)
        {
            if (item.id == configItemId)
            {
                return item;
            }
        }
        return null;
    }



    /// <summary>
    /// 使用道具
    /// </summary> 
    public void UsePropStateData(ItemUseInfAnswer _data)
    {
        foreach (ItemUseInf item in _data.itemUseInf)
        {
            // Server-reported use times overwrite local entries. Ids absent from the answer keep
            // their existing entries.
            usedItem[item.item_id] = item.use_time;
        }
        paixu();
    }

    /// <summary>
    /// 前提返回执行
    /// </summary>
    /// <param name="_data"></param>
    /// <returns></returns>
    public bool UsePropTime(Prop_data _data)
    {
        // Expired cooldowns are pruned first, so true means the item is still cooling down.
        UsePropgotTime();
        return usedItem.ContainsKey(_data.id);
    }
    /// <summary>
    /// 清空字典中没用的数据
    /// </summary>
    private void UsePropgotTime()
    {
        long time = 0;

        TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
        string t = Convert.ToInt64(ts.TotalSeconds).ToString();                          //将字符串中的.去掉，再转化为long类型的数值
        // Convert.ToInt64 rounds TotalSeconds to a whole second before scaling to milliseconds, so
        // now has one-second granularity, e.g. 1700000000.6 s gives 1700000001000.
        long now = long.Parse(t) * 1000;
        // Iterates over a copy so entries can be removed from usedItem inside the loop.
        foreach (KeyValuePair<int, long> item in new List<KeyValuePair<int, long>>(usedItem))
        {
            ItemData _id = BagDataManager.Instance.findConfigItemById(item.Key);
            // Expiry equals use time plus CdTime minutes in milliseconds, e.g. used at 1,000,000
            // with CdTime 2 gives 1,120,000, and the entry goes once now is past that.
            time = item.Value + (_id.CdTime * 60 * 1000);
            if (time < now)
            {
                usedItem.Remove(item.Key);
            }
        }
    }

    /// <summary>
    /// 首冲
    /// </summary>
    /// <param name="_answer"></param>
    public void FirstBuyJewel(PayTimesAnswer _answer)
    {
        // Per-recharge purchase counts from the server; CloseFirstBuyJewel later marks one as
        // bought.
        mPayTimeAnswer = _answer.payTimes;

    }


    /// <summary>
    /// 统计和首冲
    /// </summary>
    public void UmengAndFirstBuyJewel(int _Num)
    {
        int ItemID = tempID(_Num);
        // -1 means no recharge config matched the amount, so nothing is reported or closed.
        if (ItemID != -1)
        {
            UmengPay(ItemID, _Num);
            CloseFirstBuyJewel(ItemID);
        }
    }
    private void CloseFirstBuyJewel(int _itemID)
    {
        foreach (var item in mPayTimeAnswer)
        {
            if (item.id == _itemID)
            {
                // times = 1 marks this recharge entry's first-purchase bonus as used.
                item.times = 1;
                break;
            }
        }
    }
    //统计；
    private void UmengPay(int _itemID, int _Num)
    {

        foreach (KeyValuePair<int, RechargeItem_data> item in ConfigManager.RechargeConfig)
        {
            if (_itemID == item.Value.id)
            {
                // Reports the config's rmb price with WeChat as the pay source, together with
                // _Num.
                Umeng.GA.Pay(item.Value.rmb, Umeng.GA.PaySource.WeChat, _Num);
                break;
            }
        }
    }

    /// <summary>
    /// 拿去首冲ID
    /// </summary>
    /// <param name="_Num"></param>
    /// <returns></returns>
    private int tempID(int _Num)
    {
        foreach (KeyValuePair<int, RechargeItem_data> item in ConfigManager.RechargeConfig)
        {

            // An amount matches either diamonds plus the first-buy bonus or plain diamonds. For
            // example, with jewelNum 60 and firstExcharge 60, both 120 and 60 match. The first
            // match in dictionary enumeration order wins.
            int num = item.Value.jewelNum + item.Value.firstExcharge;

            if (num == _Num || item.Value.jewelNum == _Num)
            {
                return item.Value.id;
            }
        }
        return -1;
    }

    /// <summary>
    /// 使用道具统计
    /// </summary>
    /// <param name="_item">道具变更通知</param>
    public void UmengPropStatistics(PackageChangeNotify _item)
    {
        foreach (var item in _item.item)
        {
            ItemData configitem = findConfigItemById(item.configItemId);
            // Only gains are reported as buys, at the config price; losses and zero changes are
            // skipped.
            if (item.changeNum > 0)
            {
                Umeng.GA.Buy(configitem.id.ToString(), item.changeNum, configitem.price);

            }
        }
    }



    //【排序】
    private void paixu()
    {
        // Sorts a copy by key, then clears usedItem and re-adds the entries in that order.
        Dictionary<Int32, Int64> sortedDictionary = usedItem.OrderBy(p => p.Key).ToDictionary(p => p.Key, o => o.Value);
        usedItem.Clear();
        foreach (KeyValuePair<Int32, Int64> k in sortedDictionary)
        {
            usedItem.Add(k.Key, k.Value);
        }
    }
}
