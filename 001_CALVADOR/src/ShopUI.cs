/*
 * Drives the shop screen. Awake caches the top and bottom bar buttons, the grid's ListView and the
 * AtlasCollection. OnAddListener attaches click handlers through uEventListener and
 * OnRemoveListener detaches the same set. The category buttons refill the one grid, either from
 * the player's own items or from the hair, face or ornament lists in ConfigManager.ItemConfig. For
 * each cell, OnItemUpdate hands the ItemInfo to a ShopItemClick that draws the price and currency
 * icon.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using CALVADOR;

public class ShopUI : UIBase {
    #region UI Variable Define

    Transform Btn_back;

    Transform Btn_shoppingCart;

    Transform Lbl_diamondNum;

    Transform Lbl_goldNum;

    Transform Btn_AddDiamond;

    Transform Btn_AddGold;

    Transform Btn_randomMatch;

    Transform Btn_saveEquip;

    Transform Btn_revertEquip;

    Transform Btn_hair;

    Transform Btn_face;

    Transform Btn_decoration;

    Transform Btn_own;

    Transform Btn_filtrate;

    ListView listView_item;

    /// <summary>
    /// Public because ShopItemClick.SetData reads it to swap currency sprites. It is taken from
    /// this same object in Awake, so a prefab without an AtlasCollection leaves it null.
    /// </summary>
    public AtlasCollection atlasCollection;

    #endregion

    private void Awake() {
        Btn_back = transform.Find("Comp_topUI/Btn_back");
        Btn_shoppingCart = transform.Find("Comp_topUI/Btn_shoppingCart");
        Lbl_diamondNum = transform.Find("Comp_topUI/Img_diamond/Lbl_diamondNum");
        Lbl_goldNum = transform.Find("Comp_topUI/Img_gold/Lbl_goldNum");
        Btn_AddDiamond = transform.Find("Comp_topUI/Img_diamond/Btn_AddDiamond");
        Btn_AddGold = transform.Find("Comp_topUI/Img_gold/Btn_AddGold");
        Btn_randomMatch = transform.Find("Comp_topUI/Btn_randomMatch");
        Btn_saveEquip = transform.Find("Comp_topUI/Btn_saveEquip");
        Btn_revertEquip = transform.Find("Comp_topUI/Btn_revertEquip");

        Btn_hair = transform.Find("Comp_bottonUI/Btn_hair");
        Btn_face = transform.Find("Comp_bottonUI/Btn_face");
        Btn_decoration = transform.Find("Comp_bottonUI/Btn_decoration");
        Btn_own = transform.Find("Comp_bottonUI/Btn_own");
        Btn_filtrate = transform.Find("Comp_bottonUI/Btn_filtrate");
        // The ListView sits on the grid child, and every category button reuses this one view.
        listView_item = transform.Find("ListView/grid").GetComponent<ListView>();

        atlasCollection = transform.GetComponent<AtlasCollection>();
    }

    protected override void InitUI() { }

    #region Function

    /// <summary>
    /// 显示UI
    /// </summary>
    public static void ShowUI() {
        // Loads the prefab named "ShopUI" through GUIManager; no instance has to exist beforehand.
        GUIManager.Instance.LoadUI<ShopUI>("ShopUI");
    }

    #endregion

    /// <summary>
    /// Each handler is added with += on the button's uEventListener, which GetOrAdd creates if it
    /// is missing. OnRemoveListener must subtract the same methods, or a second add would make each
    /// click fire its handler twice.
    /// </summary>
    protected override void OnAddListener() {
        Btn_back.GetOrAdd<uEventListener>().PointerClicked += OnBtn_backClick;
        Btn_shoppingCart.GetOrAdd<uEventListener>().PointerClicked += OnBtn_shoppingCartClick;
        Btn_AddDiamond.GetOrAdd<uEventListener>().PointerClicked += OnBtn_AddDiamondClick;
        Btn_AddGold.GetOrAdd<uEventListener>().PointerClicked += OnBtn_AddGoldClick;
        Btn_randomMatch.GetOrAdd<uEventListener>().PointerClicked += OnBtn_randomMatchClick;
        Btn_saveEquip.GetOrAdd<uEventListener>().PointerClicked += OnBtn_saveEquipClick;
        Btn_revertEquip.GetOrAdd<uEventListener>().PointerClicked += OnBtn_revertEquipClick;

        Btn_hair.GetOrAdd<uEventListener>().PointerClicked += OnBtn_hairClick;
        Btn_face.GetOrAdd<uEventListener>().PointerClicked += OnBtn_faceClick;
        Btn_decoration.GetOrAdd<uEventListener>().PointerClicked += OnBtn_decorationClick;
        Btn_own.GetOrAdd<uEventListener>().PointerClicked += OnBtn_ownClick;
        Btn_filtrate.GetOrAdd<uEventListener>().PointerClicked += OnBtn_filtrateClick;
    }



    /// <summary>
    /// Mirrors OnAddListener one for one. GetOrAdd returns the listener added earlier, so -=
    /// removes the handler from the same event.
    /// </summary>
    protected override void OnRemoveListener() {
        Btn_back.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_backClick;
        Btn_shoppingCart.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_shoppingCartClick;
        Btn_AddDiamond.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_AddDiamondClick;
        Btn_AddGold.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_AddGoldClick;
        Btn_randomMatch.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_randomMatchClick;
        Btn_saveEquip.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_saveEquipClick;
        Btn_revertEquip.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_revertEquipClick;

        Btn_hair.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_hairClick;
        Btn_face.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_faceClick;
        Btn_decoration.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_decorationClick;
        Btn_own.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_ownClick;
        Btn_filtrate.GetOrAdd<uEventListener>().PointerClicked -= OnBtn_filtrateClick;
    }

    /// <summary>
    /// ListView calls this for each cell with that cell's data object. The cast assumes every
    /// source list holds ItemInfo, and GetOrAdd keeps a single ShopItemClick on a cell that is
    /// updated again.
    /// </summary>
    private void OnItemUpdate(GameObject item, object data) {
        item.GetOrAdd<ShopItemClick>().SetData((ItemInfo)data, this);
    }

    private void OnBtn_filtrateClick(PointerEventData obj) {

    }

    /// <summary>
    /// Takes the player's own items from DataPool rather than a config list; the same OnItemUpdate
    /// draws both kinds.
    /// </summary>
    private void OnBtn_ownClick(PointerEventData obj) {
        listView_item.InitListView(DataPool.Instance.myItems, OnItemUpdate);
    }

    /// <summary>
    /// Each config category button passes a different ItemConfig list to the same InitListView
    /// call.
    /// </summary>
    private void OnBtn_decorationClick(PointerEventData obj) {
        listView_item.InitListView(ConfigManager.ItemConfig.ornamentList, OnItemUpdate);
    }
    private void OnBtn_faceClick(PointerEventData obj) {
        listView_item.InitListView(ConfigManager.ItemConfig.faceList, OnItemUpdate);
    }

    private void OnBtn_hairClick(PointerEventData obj) {
        listView_item.InitListView(ConfigManager.ItemConfig.hairList, OnItemUpdate);
    }


    private void OnBtn_revertEquipClick(PointerEventData obj) {
    }

    private void OnBtn_saveEquipClick(PointerEventData obj) {
    }

    private void OnBtn_randomMatchClick(PointerEventData obj) {
    }

    private void OnBtn_AddGoldClick(PointerEventData obj) {
    }

    private void OnBtn_AddDiamondClick(PointerEventData obj) {
    }

    private void OnBtn_shoppingCartClick(PointerEventData obj) {
    }

    private void OnBtn_backClick(PointerEventData obj) {
    }
}
