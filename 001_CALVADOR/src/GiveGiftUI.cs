/*
 * Builds the give-gift panel: Awake caches its parts, and SetList creates one GiftItemUI per entry
 * of GiveGiftUImodel.Instance.GiftList from a hidden template. Items report presses back through
 * the model and ShowGiftDetail. The count field, the plus and minus buttons and the give button
 * act on the gift id the model holds as pending. Tapping the background destroys the panel, and
 * OnDestroy then unloads the asset bundle that ShowUI loaded it from.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/*
*送礼界面
*/
public class GiveGiftUI : UIBase
{

    int GiveGiftUid;
    Transform GiftItem;
    Transform grid;
    private AtlasCollection atlas;
    private Transform ImageBG;
    Transform BtnMinus;
    Transform BtnAdd;
    Transform BtnGive;
    Transform InputFieldNum;
    InputField Num;
    private Transform giftDetail;
    private Transform icon;
    private Transform name;
    private Transform diamond;
    private Transform description;
    private Transform send;
    void Awake()
    {
        grid = transform.Find("BG/Gift/ListView/grid");
        GiftItem = transform.Find("GiftItem");
        atlas = this.GetComponent<AtlasCollection>();
        ImageBG = transform.Find("ImageBG");
        BtnMinus = transform.Find("BG/Gift/GiveGiftNum/BtnMinus");
        BtnAdd = transform.Find("BG/Gift/GiveGiftNum/BtnAdd");
        BtnGive = transform.Find("BG/Gift/GiveGiftNum/BtnGive");
        InputFieldNum = transform.Find("BG/Gift/GiveGiftNum/InputFieldNum");
        Num = InputFieldNum.GetComponent<InputField>();
        giftDetail = transform.Find("giftDetail");
        icon = giftDetail.Find("icon");
        name = giftDetail.Find("name/name");
        diamond = name.Find("diamond");
        description = giftDetail.Find("description");
        send = giftDetail.Find("send");
        SetList();
    }

    /// <summary>
    /// List-view style callback: obj must be an ItemData, otherwise the as-cast yields null and
    /// reading imageId throws.
    /// </summary>
    void SetPrefab(GameObject go, System.Object obj)
    {
        ItemData itemData = obj as ItemData;
        atlas.ChangeSprite(go.transform.Find("ImageIcon"), "icon_" + itemData.imageId);

        GiftItemUI giftItemUI = go.GetComponent<GiftItemUI>();
        giftItemUI.Init(itemData);

    }
    void SetList()
    {
        for (int i = 0; i < GiveGiftUImodel.Instance.GiftList.Count; i++)
        {

            GameObject gift = GameObject.Instantiate(GiftItem.gameObject);
            atlas.ChangeSprite(gift.transform.Find("ImageIcon"), "icon_" + GiveGiftUImodel.Instance.GiftList[i].imageId);
            // Names follow list order: gift0, gift1 and so on.
            gift.name = "gift" + i;
            gift.transform.SetParent(grid.transform);
            gift.transform.localScale = Vector3.one;
            // Only z is reset, so the clone lies in the grid's plane while its x and y are kept.
            gift.transform.localPosition = new Vector3(gift.transform.localPosition.x, gift.transform.localPosition.y, 0);

            GiftItemUI giftItemUI = gift.GetComponent<GiftItemUI>();
            giftItemUI.Init(GiveGiftUImodel.Instance.GiftList[i]);
        }
    }
    protected override void OnAddListener()
    {
        ImageBG.GetOrAdd<uEventListener>().PointerDown += OnCloce;
        BtnMinus.GetOrAdd<uEventListener>().PointerDown += GiftNum;
        // Both buttons share GiftNum, which tells them apart by the name of the object under the
        // pointer.
        BtnAdd.GetOrAdd<uEventListener>().PointerDown += GiftNum;
        BtnGive.GetOrAdd<Button>().onClick.AddListener(GiftGive);
    }
    protected override void OnRemoveListener()
    {
        ImageBG.GetOrAdd<uEventListener>().PointerDown -= OnCloce;
        BtnMinus.GetOrAdd<uEventListener>().PointerDown -= GiftNum;
        BtnAdd.GetOrAdd<uEventListener>().PointerDown -= GiftNum;
        BtnGive.GetOrAdd<Button>().onClick.RemoveListener(GiftGive);
    }
    private void GiftGive()
    {
        // Sends the gift last stored as pending by a GiftItemUI press, with the typed count; a
        // non-numeric or empty field makes int.Parse throw.
        GiveGiftUImodel.Instance.OnSendRewardRequest(GiveGiftUImodel.Instance.mGiveGiftID, int.Parse(Num.text));
    }
    private void GiftNum(UnityEngine.EventSystems.PointerEventData obj)
    {
        // The model turns the pressed button's name and the current count into the new count text;
        // the field must hold a valid integer.
        InputFieldNum.GetComponent<InputField>().text = GiveGiftUImodel.Instance.GiveGiftNum(obj.pointerEnter.name, int.Parse(Num.text));
    }
    private void OnCloce(UnityEngine.EventSystems.PointerEventData obj)
    {
        Destroy(gameObject);
    }

    public static void ShowUI()
    {
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<GiveGiftUI>("langrensha/homeold", "GiveGift");
    }


    protected void OnDestroy()
    {
        LuaFramework.ResourceManager am = LuaFramework.LuaHelper.GetResManager();
        am.UnloadAssetBundle("langrensha/homeold");
    }

    /// <summary>
    /// 显示礼物详情
    /// </summary>
    /// <param name="show"></param>
    /// <param name="giftId"></param>
    public void ShowGiftDetail(bool show, int giftId = 0)
    {
        giftDetail.SetActive(show);
        // giftId is looked up only when showing, so hiding calls pass no id.
        if (show)
        {
            ItemData itemData = ConfigManager.ItemConfigNew[giftId];

            atlas.ChangeSprite(icon.GetComponent<Image>(), "icon_" + giftId);
            name.GetComponent<Text>().text = itemData.name;
            diamond.GetComponent<Text>().text = itemData.price.ToString();
            description.GetComponent<Text>().text = itemData.descript;
        }
    }
}
