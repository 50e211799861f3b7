/*
 * Runs a shop window with three tabs: a diamond recharge list, an item shop and the player's bag.
 * Awake finds the child objects and builds the bag slots from BagDataManager.Instance.mBagData. It
 * also subscribes to LotteryUI and MainUI events that switch tabs. InitUI fills the recharge rows
 * from ConfigManager.RechargeConfig, marking first purchases from the pay-times list, and fills
 * the shop from ConfigManager.ItemConfigNew. One BuyHint popup and one BuyEntity form are shared
 * by every bag slot and shop entry. OnClose destroys the window, and OnDestroy then unloads the
 * asset bundle that ShowUI loaded it from.
 */
using UnityEngine;
using System.Collections;
using LuaFramework;
using System.Collections.Generic;
using UnityEngine.UI;
using protocol.v2;
using CALVADOR;
using UnityEngine.EventSystems;


   

public class BuyDiamondUI : UIBase
{

    /// <summary>
    /// Template row that CreatItem clones into Content, once per recharge config entry.
    /// </summary>
    Transform Item = null; 
    Transform Content = null;
    Transform CloseBtn = null;
   

    //Prop
    Transform Item_Prpo = null;   //买道具
    Transform ContentPrpo = null;
    Transform ContentBag = null;

    /// <summary>
    /// Sets icons by sprite name: "icon_" plus the recharge id or the item's imageId.
    /// </summary>
    AtlasCollection atals;
    //充值
    List<PayTimesAnswerItem> mPayTimesItemList;

    //提示
    Transform Hint = null;
    /// <summary>
    /// One popup, handed to every bag slot and shop entry, so opening it for one item overwrites
    /// what it showed for another.
    /// </summary>
    BuyHint buyHint = null;

    //显示类型
    Transform Btn_daoju = null;
    Transform Btn_zuanshi = null;
    Transform Btn_beibao = null;

    Transform Item_Bag = null;
    /// <summary>
    /// Set in Awake, so it points at the most recently awakened window.
    /// </summary>
    public static BuyDiamondUI instance = null;

    Transform Ima_beibao = null;
    Transform Ima_daoju = null;
    Transform Ima_zuanshi = null;

    Transform JewelContent = null;
    
    Transform PropContent=null;
    Transform BagContent=null;
    //包裹实体布局
    Transform Entity=null;  //布局
    BuyEntity buyEntity=null;

    /// <summary>
    /// Bag slot objects in display order. Slot i shows the i-th entry of mBagData, and empty
    /// placeholder slots pad the end up to six.
    /// </summary>
    List<GameObject> mProp = new List<GameObject>();
    void Awake()
    {
        instance = this;
        Item = transform.Find("Item");
        Content = transform.Find("Comp_Window/Scroll View/Viewport/Content");
        JewelContent = transform.Find("Comp_Window/Scroll View");
        CloseBtn = transform.Find("CloseBtn");

        Item_Prpo = transform.Find("Item_prpo");
        ContentPrpo = transform.Find("Comp_Window/Scroll View prop/Viewport/Content");
        PropContent = transform.Find("Comp_Window/Scroll View prop");

        ContentBag = transform.Find("Comp_Window/Scroll View bag/Viewport/Content");
        BagContent = transform.Find("Comp_Window/Scroll View bag");
        atals = transform.GetOrAdd<AtlasCollection>();

        mPayTimesItemList = new List<PayTimesAnswerItem>();

        Hint = transform.Find("Hint");
        buyHint = Hint.GetOrAdd<BuyHint>();

        Btn_daoju = transform.Find("Btn_Lists/Btn_daoju");
        Ima_daoju = Btn_daoju.Find("Ima_daoju");
        Btn_zuanshi = transform.Find("Btn_Lists/Btn_zuanshi");
        Ima_zuanshi = Btn_zuanshi.Find("Ima_zhuanshi");
        Btn_beibao = transform.Find("Btn_Lists/Btn_beibao");
        Ima_beibao = Btn_beibao.Find("Ima_beibao");

        Item_Bag = transform.Find("Item_Bag");

        //实体
        Entity = transform.Find("Entity");
        // Every bag slot gets the same form through FindGameObj.
        buyEntity = Entity.GetOrAdd<BuyEntity>();

        // The bag grid is built only here. Later refreshes go through RetsetData, which reuses
        // these slot objects.
        InitDataUI();
        // These three subscriptions are removed again in OnRemoveListener, not in a matching
        // add/remove pair.
        LotteryUI.openBackage += OnBagBtn;

        // 搬过来的领取钻石，领取道具
        LotteryUI.buyZuanShi += OnJewelBtn;
        MainUI.OpenJewel += OnJewelBtn;

    }

    void InitDataUI()
    {      
        int count = 0;
        foreach(PackageItemChangeData item in BagDataManager.Instance.mBagData)
        {
            ItemData prop = BagDataManager.Instance.findConfigItemById(item.configItemId);
            // A new slot is cloned for each bag entry, and its icon is set from the item's config
            // imageId.
            GameObject hint = StaticFuntion.CreatePrefabSetZero(Item_Bag.gameObject, ContentBag);
            atals.ChangeSprite(hint.transform.Find("Background/Icon"), "icon_" + prop.imageId);
            Item_bag script = hint.GetOrAdd<Item_bag>();
            script.FindGameObj(buyHint, atals,buyEntity);
            script.UpdateProp(item);
            mProp.Add(hint);
            count++;
        }
        // Pads the grid to six slots when the bag holds fewer items.
        OnBackItemChild();
    }

    /// <summary>
    /// Refreshes the bag without rebuilding it. Each slot is cleared, the list is trimmed to six,
    /// and existing slots are reused by index; new ones are created only for entries beyond the
    /// current count. Example: with 6 slots and 8 bag entries, slots 0–5 are updated and 2 are
    /// created. With 3 entries, slots 0–2 are updated and slots 3–5 stay cleared.
    /// </summary>
    public void RetsetData()
    {
        foreach(GameObject item in mProp)
        {
            item.GetComponent<Item_bag>().Clear();
        }
        ClearUIData();
        int mpropcount = mProp.Count;
        int count = 0;
        foreach (PackageItemChangeData item in BagDataManager.Instance.mBagData)
        {
            ItemData prop = BagDataManager.Instance.findConfigItemById(item.configItemId);
            if (count <mpropcount)
            {
               
                GameObject hint = mProp[count];
                // Re-enables the Image, because placeholder slots created by OnBackItemChild have
                // it disabled.
                hint.GetOrAdd<Image>().enabled = true;
                hint.GetComponent<Item_bag>().UpdateProp(item);  
                
            }
            else
            {
                
                GameObject hint = StaticFuntion.CreatePrefabSetZero(Item_Bag.gameObject, ContentBag);
                hint.GetOrAdd<Image>().enabled = true;
                atals.ChangeSprite(hint.transform.Find("Background/Icon"), "icon_" + prop.imageId);
                Item_bag script = hint.GetOrAdd<Item_bag>();
                script.FindGameObj(buyHint, atals,buyEntity);
                script.UpdateProp(item);
                mProp.Add(hint);
            }
            count++;
        }
        OnBackItemChild();
    }

    /// <summary>
    /// Removes from the end downward so RemoveAt never shifts an index still to be visited.
    /// Example: 9 slots → indices 8, 7 and 6 are destroyed, leaving 6.
    /// </summary>
    void ClearUIData()
    {
        if (mProp.Count >6)
        {
            for(int i = mProp.Count - 1; i >= 6; i--)
            {
                Destroy(mProp[i]);
                mProp.RemoveAt(i);
            }
        }
    }


    /// <summary>
    /// Pads the grid with blank slots up to six. Example: 2 bag entries → 4 placeholders with their
    /// Image disabled, a null icon and no UpdateProp call. With 6 or more entries nothing is added.
    /// </summary>
    void OnBackItemChild()
    {
        int count = 6;
        count -= mProp.Count;
        if (count > 0)
        {
            for (int i = 0; i < count; i++)
            {
                GameObject item = StaticFuntion.CreatePrefabSetZero(Item_Bag.gameObject, ContentBag);
                item.GetComponent<Image>().enabled = false;
                atals.ChangeSprite(item.transform.Find("Background/Icon"), null);
                Item_bag script = item.GetOrAdd<Item_bag>();
                script.FindGameObj(buyHint, atals,buyEntity);
                mProp.Add(item);
            }
        }
    }

    /// <summary>
    /// Called from InitUI and from GameBackend.PayTimeAnswer. It clears the old rows, then creates
    /// one row per recharge config entry.
    /// </summary>
    void OnPayCountAnswer(List<PayTimesAnswerItem> _List)
    {
        mPayTimesItemList = _List;
        foreach (Transform child in Content)
        {
            Destroy(child.gameObject);
        }
        foreach (KeyValuePair<int, RechargeItem_data> item in ConfigManager.RechargeConfig)
        {
            CreatItem(item.Value);
        }
        
    }

    /// <summary>
    /// True only when an entry with this id exists and its times is 0. An id that is not in the
    /// list, or an empty list, gives false, so the first-buy panel is hidden. Example: list {id 3,
    /// times 0} → IsFirstBuy(3) is true, IsFirstBuy(5) is false.
    /// </summary>
    bool IsFirstBuy(int _id)
    {
        foreach (PayTimesAnswerItem item in mPayTimesItemList)
        {
            if (item.id == _id)
            {
                if (item.times == 0)
                {
                    return true;
                }
                return false;
            }
        }
        return false;
    }

    protected override void InitUI()
    {
        base.InitUI();
        // Fills the recharge tab from the pay-times data already held by BagDataManager, without
        // waiting for a new answer.
        OnPayCountAnswer(BagDataManager.Instance.mPayTimeAnswer);
        OnProp();
    }

    void CreatItem(RechargeItem_data data)
    {
        GameObject item = StaticFuntion.CreatePrefabSetZero(Item.gameObject, Content);
        atals.ChangeSprite(item.transform.Find("Background/Icon"), "icon_" + data.id);


        item.transform.Find("Comp_jewel/Image/Text").SetText(string.Format(L10N.Localize("{0}钻石"), data.jewelNum.ToString()));

        // A first purchase shows the firstExcharge amount in the row's panel; otherwise the whole
        // panel is hidden.
        if (IsFirstBuy(data.id))
        {
            item.transform.Find("Background/Panel/Num").SetText(data.firstExcharge.ToString());

        }
        else
        {
            item.transform.Find("Background/Panel").SetActive(false);
        }

        item.transform.Find("Btn_Buy/Text").SetText(string.Format(L10N.Localize("￥  {0}"), data.rmb));

        // The buy button and the row itself both carry the same data and the same click handler,
        // so clicking either one starts the payment.
        item.transform.Find("Btn_Buy").GetOrAdd<uEventListener>().parameter = data;
        item.transform.Find("Btn_Buy").GetOrAdd<uEventListener>().Reset();
        item.transform.Find("Btn_Buy").GetOrAdd<uEventListener>().PointerClicked += Btn_Buy_PointerClicked;

        item.transform.GetOrAdd<uEventListener>().parameter = data;
        item.transform.GetOrAdd<uEventListener>().PointerClicked += Btn_Buy_PointerClicked;
    }

    private void Btn_Buy_PointerClicked(PointerEventData obj)
    {
        // pointerPress is the object that received the press: either Btn_Buy or the row root, both
        // set up in CreatItem with this data.
        RechargeItem_data data = (RechargeItem_data)obj.pointerPress.GetOrAdd<uEventListener>().parameter;

        WechatPlatform.defaultPlatform.Pay(data.id, 0f, string.Empty, string.Empty, string.Empty);
        LoadingIndicator.Show(L10N.Localize("请求支付..."));
        // The indicator is hidden after 20 seconds. HideLoadingUI can hide it sooner, but this
        // coroutine still calls Hide when the 20 seconds end.
        StartCoroutine(HideLoadingDelay(20f));
    }

    public void HideLoadingUI(float _time)
    {
        StartCoroutine(HideLoadingDelay(_time));
    }

    IEnumerator HideLoadingDelay(float time)
    {
        yield return new WaitForSeconds(time);
        LoadingIndicator.Hide(true);
    }

    void OnClose()
    {
        // Clears the flag that ShowUI and ShowUIForRecharge set before opening.
        BagDataManager.isBagUI = false;


        Destroy(gameObject);
    }

    void OnProp()
    {
        foreach (KeyValuePair<int, ItemData> item in ConfigManager.ItemConfigNew)
        {
            // Only items whose showItem is 1 get a shop entry.
            if (item.Value.showItem == 1)
            {
                PropShop(item.Value);
            }
        }
    }

    void PropShop(ItemData data)
    {
        GameObject item = StaticFuntion.CreatePrefabSetZero(Item_Prpo.gameObject, ContentPrpo);
        atals.ChangeSprite(item.transform.Find("Background/Icon"), "icon_" + data.imageId);
        Item_prpo item_prpo = item.GetOrAdd<Item_prpo>();
        item_prpo.PropShop(data, buyHint);
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();

        CloseBtn.GetOrAdd<Button>().onClick.AddListener(OnClose);
        GameBackend.PayTimeAnswer += OnPayCountAnswer;

       Btn_zuanshi.GetOrAdd<Button>().onClick.AddListener(OnJewelBtn);
        Btn_beibao.GetOrAdd<Button>().onClick.AddListener(OnBagBtn);
        Btn_daoju.GetOrAdd<Button>().onClick.AddListener(OnPropBtn);
        
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();

        CloseBtn.GetOrAdd<Button>().onClick.RemoveListener(OnClose);
        // The static events are unsubscribed so they stop holding handlers on this window after it
        // is destroyed.
        GameBackend.PayTimeAnswer -= OnPayCountAnswer;

        Btn_zuanshi.GetOrAdd<Button>().onClick.RemoveListener(OnJewelBtn);
        Btn_beibao.GetOrAdd<Button>().onClick.RemoveListener(OnBagBtn);
        Btn_daoju.GetOrAdd<Button>().onClick.RemoveListener(OnPropBtn);

        LotteryUI.openBackage -= OnBagBtn;
        LotteryUI.buyZuanShi -= OnJewelBtn;
        MainUI.OpenJewel -= OnJewelBtn;
    }

    void OnPropBtn()
    {
        Btn_Lists(true,false,false);
    }

    public  void OnJewelBtn()
    {
        Btn_Lists(false, true, false);
    }

    private void OnBagBtn()
    {
        Btn_Lists(false, false, true);
    }

    /// <summary>
    /// The three tab handlers pass exactly one true flag, so one tab's highlight image and scroll
    /// view are shown and the other two are hidden.
    /// </summary>
    void Btn_Lists(bool _prop,bool _jewel,bool _bag)
    {
        Ima_daoju.SetActive(_prop);
        PropContent.SetActive(_prop);
        Ima_beibao.SetActive(_bag);
        BagContent.SetActive(_bag);
        Ima_zuanshi.SetActive(_jewel);
        JewelContent.SetActive(_jewel);
    }

    public static void ShowUI()
    {
        BagDataManager.isBagUI = true;
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<BuyDiamondUI>("langrensha/homeold", "BuyDiamondUI", null);
    }

    public static void ShowUIForRecharge()
    {
        BagDataManager.isBagUI = true;
        // Once the window is loaded, the callback switches to the diamond tab.
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<BuyDiamondUI>("langrensha/homeold", "BuyDiamondUI", (script) =>
        {
            script.OnJewelBtn();
        });
    }


 
    protected void OnDestroy()
    {

		Debug.Log ("OnDestroy======================================homeold");
		ResourceManager _ResMgr = LuaHelper.GetResManager();
		// Unloads the same bundle path that ShowUI and ShowUIForRecharge load from.
		_ResMgr.UnloadAssetBundle("langrensha/homeold");

    }

}
