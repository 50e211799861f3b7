/*
 * Builds the daily sign-in panel. Awake clears the shared static lists, then creates one clone of
 * the item template per sign-in config entry under the day container. Each clone gets its reward
 * icon and day sprite and is handed to a QianDaoItem. ShowUI stores the check-in answer statically
 * before opening the panel, and QianDao_chenggong later uses its day to hide the status marker on
 * the matching item. Closing destroys the panel and, outside iOS check mode, requests the lottery
 * screen unless a sign-in request was sent; OnDestroy unloads the panel's asset bundle.
 */
using UnityEngine;
using System.Collections.Generic;
using CALVADOR;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using protocol.v2;
using protocol;
using LuaInterface;
using LuaFramework;

public class QianDaoUI : UIBase
{
    private static List<Transform> mZhuangTai = new List<Transform>();
    private static List<GameObject> mTianShu = new List<GameObject>();
    Transform Btn_qiandao;
    Transform Ima_yiqiandao;
    Transform Ima_tianshu;
    private static CurrCheckInInfoAnswer mCheckAnwer;
    public static bool mQianDao_boll = false;
    private Transform mItem;
    private AtlasCollection mAtals;
    private static bool openqiandao= false;
    Transform Ima_weiqiandao;
    Transform Ima_Guanbi;
    void Awake() {
        // The lists are static, so entries from an earlier panel are dropped here before this
        // instance adds its own items.
        mZhuangTai.Clear();
        mTianShu.Clear();
        mItem = transform.Find("Item");
        Ima_tianshu = transform.Find("Ima_tianshu");
        Ima_Guanbi = transform.Find("Ima_Guanbi");
        mAtals = transform.GetOrAdd<AtlasCollection>();
        UpdateUI();
    }

    private void UpdateUI()
    {
        foreach (var item in SignInData.Instance.checkConfig)
        {
            InitUI(item);
        }
    }

    private void InitUI(CheckConfig _item)
    {
        string _iconName = SignInData.Instance.findConfigItemByIconName(_item.itemType);
        GameObject obj = mItem.gameObject.CreatePrefabSetZero(Ima_tianshu);
        mAtals.ChangeSprite(obj.transform.Find("Ima_daoju/Ima_iconName"), _iconName);
        // The day sprite name is "1" followed by the day number, so day 3 selects sprite "13".
        mAtals.ChangeSprite(obj.transform.Find("Ima_tianshu/Num/Ima_Day"), "1" + _item.day);
        QianDaoItem _script = obj.GetOrAdd<QianDaoItem>();
        _script.UpdateUI(_item);
        mTianShu.Add(obj);
    }

    protected override void OnAddListener()
    {
        Ima_Guanbi.GetOrAdd<uEventListener>().PointerClicked += OnQiandao_guanbi;
    }

    protected override void OnRemoveListener()
    {
        Ima_Guanbi.GetOrAdd<uEventListener>().PointerClicked -= OnQiandao_guanbi;
    }

    void OnQianDaoAnswer()
    {
        foreach (var item in ConfigManager.QianDaoConfig)
        {
            CreatQianDao(item.Value);
        }
    }

    /// <summary>
    /// mTianShu is filled here, in QianDaoConfig enumeration order, and by InitUI in checkConfig order. QianDao_chenggong indexes
    /// it by day, so that order must follow the days.
    /// </summary>
    void CreatQianDao(QianDao_data _data) {
        GameObject obj = mItem.gameObject.CreatePrefabSetZero(Ima_tianshu);
        obj.transform.Find("Ima_daoju/Cont/Num").SetNumber(_data.ItemCount);
        obj.transform.Find("Ima_tianshu/Num").SetNumber(_data.id);
        mTianShu.Add(obj);
    }

    static void OnQianDao_Btn()
    {
        GameBackend.RequestQianDao();
        // Marks that a sign-in request went out, which makes closing skip the lottery request;
        // nothing in this class resets it, so later closes skip it too.
        openqiandao = true;
    }

    #region 关闭按钮
    void OnQiandao_guanbi(PointerEventData obj)
    {
        Destroy(gameObject);
        if (!DataPool.Instance.isIosCheck)
        {
            if (openqiandao)
            {
                return;
            }
            // Reached only when not in iOS check mode and no sign-in request was sent from this
            // class.
            GameBackend.LotteryUI_Request(false);
        }
    }
    #endregion

    #region 显示
    public static void ShowUI(CurrCheckInInfoAnswer _amswer)
    {
        // Kept statically so QianDao_chenggong can read the signed day once the panel exists; the
        // parameterless ShowUI leaves the previously stored answer in place.
        mCheckAnwer = _amswer;
        GUIManager.Instance.ShowChildUIFormBundle<QianDaoUI>("langrensha/homeold", "QianDaoUI", null);
    }

    public static void ShowUI()
    {
        GUIManager.Instance.ShowChildUIFormBundle<QianDaoUI>("langrensha/homeold", "QianDaoUI", null);
    }
    #endregion

    public static void QianDao_chenggong()
    { 
        // Day 1 maps to mTianShu[0]; the first child under that item's zhuangtai node is hidden to
        // mark the day as signed.
        mTianShu[mCheckAnwer.day - 1].transform.Find("zhuangtai").GetChild(0).SetActive(false);
    }

    protected void OnDestroy()
    {
        ResourceManager _resManager = LuaHelper.GetResManager();
        // Releases the bundle that ShowUI loaded the panel from.
        _resManager.UnloadAssetBundle("langrensha/homeold");
    }

}
