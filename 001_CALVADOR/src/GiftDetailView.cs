/*
 * Shows a scrollable list of gift-log rows, cloning a hidden template row for each record passed
 * to AddGiftDetailItem and growing the grid to fit. Awake registers the view with UIManger and
 * caches its parts. ShowUI loads the view from an asset bundle and OnDestroy unloads that same
 * bundle, so closing the view also releases the bundle.
 */
using protocol.v2;
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;

public class GiftDetailView : UIBase
{
    private Transform Grid;

    private Transform giftDetailItem;

    private Transform btnClose;

    private AtlasCollection atlas;

    private void Awake()
    {
        UIManger.Instance.giftDetailView = this;
        Grid = transform.Find("mask/scrollView/grid");
        giftDetailItem = transform.Find("giftDetailItem");
        btnClose = transform.Find("CloseBtn");
        atlas = this.GetComponent<AtlasCollection>();
    }

    void Update()
    {

    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        btnClose.GetComponent<Button>().onClick.AddListener(OnCloseClick);
    }


    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        btnClose.GetComponent<Button>().onClick.RemoveListener(OnCloseClick);
    }

    public void AddGiftDetailItem(int n, int page, SendGiftLogData data)
    {
        GameObject go = Instantiate(giftDetailItem.gameObject);
        go.GetComponent<GiftDetailItem>().SetItem(data, atlas);

        go.transform.SetParent(Grid);
        go.transform.localScale = Vector3.one;
        go.transform.localPosition = new Vector3(go.transform.localPosition.x, go.transform.localPosition.y, 0);
        // Global row index across pages of 20, read back by GiftDetailItem's click handler; e.g.
        // page 2 and n 3 give 43.
        go.name = (page * 20 + n).ToString();
        // Each added row makes the grid taller by one cell plus one spacing; e.g. a cell of 100
        // and spacing of 10 add 110 per row.
        Grid.GetComponent<RectTransform>().sizeDelta = new Vector2(Grid.GetComponent<RectTransform>().sizeDelta.x, Grid.GetComponent<RectTransform>().sizeDelta.y + (Grid.GetComponent<GridLayoutGroup>().cellSize.y + Grid.GetComponent<GridLayoutGroup>().spacing.y));
    }



    public static void ShowUI()
    {
        GUIManager.Instance.ShowChildUIFormBundle<GiftDetailView>("langrensha/homeold", "GiftDetailView");
    }


    protected void OnDestroy()
    {
        LuaFramework.ResourceManager am = LuaFramework.LuaHelper.GetResManager();
        am.UnloadAssetBundle("langrensha/homeold");
    }

    private void OnCloseClick()
    {
        Destroy(gameObject);
    }
}
