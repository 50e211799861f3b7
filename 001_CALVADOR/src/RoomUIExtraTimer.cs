/*
 * Drives the top countdown bar's extra-time display. It scans the bag for items whose config name
 * is 加时卡, adds up their counts, and switches the card icon, count text and diamond image to match.
 * Awake stores this object as Instance and runs IntUI. IntUI sets the static isTime flag before
 * UpdateUI reads it.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 顶部 倒计时提示栏
/// </summary>
public class RoomUIExtraTimer : MonoBehaviour
{
    /// <summary>
    /// 加时卡图标
    /// </summary>
    private Transform Ima_JiaShiKa;
    /// <summary>
    /// 是否使用时间卡
    /// </summary>
    public static bool isTime;
    /// <summary>
    /// 加时文本
    /// </summary>
    private Transform Text_CardCount;
    /// <summary>
    /// 钻石图标
    /// </summary>
    private Transform Ima_zuanshi;
    /// <summary>
    /// Overwritten by each Awake, so it refers to the most recently woken bar.
    /// </summary>
    public static RoomUIExtraTimer Instance;
    private void Awake()
    {
        Instance = this;
        Ima_JiaShiKa = transform.Find("Ima_JiaShiKa");
        Text_CardCount = transform.Find("Ima_JiaShiKa/Text_CardCount");
        Ima_zuanshi = transform.Find("Image");
        IntUI();
    }
    /// <summary>
    /// 初始化UI方法
    /// </summary>
    public void IntUI()
    {
        //判断玩家是否拥有加时卡
        foreach (var item in BagDataManager.Instance.mBagData)
        {
            var itemdata = BagDataManager.Instance.findConfigItemById(item.configItemId);
            // A match hides the diamond, shows the card and stops the scan. With no match, the
            // static isTime keeps whatever value it already had.
            if (itemdata.name.Equals("加时卡"))
            {
                Ima_zuanshi.SetActive(false);
                Ima_JiaShiKa.SetActive(true);
                isTime = true;
                break;
            }
        }
        UpdateUI();
    }
    /// <summary>
    /// 更新UI 显示
    /// </summary>
    private void UpdateUI()
    {
        // Example: two 加时卡 entries with finalNum 2 and 3 give sum 5 and the text "X " followed by
        // the localized "5".
        int sum = 0;
        if (isTime)
        {
            foreach (var item in BagDataManager.Instance.mBagData)
            {
                var itemdata = BagDataManager.Instance.findConfigItemById(item.configItemId);
                if (itemdata.name.Equals("加时卡"))
                {
                    sum += item.finalNum;
                }
            }
        }
        Text_CardCount.SetText(string.Format("X " + L10N.Localize(sum.ToString())));
        
        // With no cards, the diamond and the card icon both show, the count hides, and isTime is
        // cleared for any code that reads it.
        if (sum == 0)
        {
            Ima_zuanshi.SetActive(true);
            Ima_JiaShiKa.SetActive(true);
            Text_CardCount.SetActive(false);
            isTime = false;
        }
        else
        {
            Ima_zuanshi.SetActive(false);
            Ima_JiaShiKa.SetActive(true);
            Text_CardCount.SetActive(true);
        }
    }
}
