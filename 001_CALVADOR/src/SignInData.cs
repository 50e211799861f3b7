/*
 * Caches the daily check-in state from the server and looks up reward item details in
 * ItemConfigNew. CheckConfigAnswer overwrites the reward list, the current day and whether today's
 * reward was taken. Each finder scans the config linearly and returns null when no item has the
 * id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using protocol.v2;
public class SignInData
{
    #region 成员属性....
    public List<CheckConfig> checkConfig = new List<CheckConfig>();

    /// <summary>
    /// 当前天数
    /// </summary>
    public int day = -1;

    /// <summary>
    /// 是否签到
    /// </summary>
    public bool isChenck = false;
    #endregion
    #region 基本属性....
    static SignInData mInstance = null;
    public static SignInData Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new SignInData();
            }
            return mInstance;
        }
    }
    #endregion
    /// <summary>
    /// 数据
    /// </summary>
    /// <param name="_answer"></param>
    public void CheckConfigAnswer(CurrCheckInInfoAnswer _answer)
    {
         // Replaces all three values at once; the day is -1 until the first answer arrives.
         checkConfig = _answer.checkConfig;
         day = _answer.day;
         isChenck = _answer.gotReward;
    }

    /// <summary>
    /// 图标
    /// </summary>
    /// <returns></returns>
    public string findConfigItemByIconName(int configItemId)
    {
        foreach (ItemData item in ConfigManager.ItemConfigNew.Values)
        {
            if (item.id == configItemId)
            {
                // The sprite name is "icon_" plus imageId, e.g. imageId 12 gives icon_12.
                return "icon_" + item.imageId;
            }
        }
        return null;
    }

    /// <summary>
    /// 类型
    /// </summary>
    /// <returns></returns>
    public string findConfigItemBytype(int configItemId)
    {
        foreach (ItemData item in ConfigManager.ItemConfigNew.Values)
        {
            if (item.id == configItemId)
            {
                return item.type;
            }
        }
        return null;
    }

    /// <summary>
    /// 名字
    /// </summary>
    /// <returns></returns>
    public string findConfigItemByName(int configItemId)
    {
        foreach (ItemData item in ConfigManager.ItemConfigNew.Values)
        {
            if (item.id == configItemId)
            {
                // Any name containing the diamond character is shown with the single generic
                // diamond name.
                if (item.name.Contains("钻"))
                {
                    return "钻石";
                }
                return item.name;
            }
        }
        return null;
    }

}
