/*
 * Shows a full-screen swipeable album of user photos, one page per entry. ShowUI loads the AlbumUI
 * prefab from the langrensha/homeold bundle and stores the photo dictionary and starting page
 * before InitUI runs. InitAlbumUI then clones the Item template for each photo, starts the
 * ScrollPage at that page, and enables pinch-zoom only on the page being shown. Tapping any page
 * destroys the window, and OnDestroy unloads the bundle.
 */
using UnityEngine;
using System.Collections.Generic;
using protocol.v2;
using UnityEngine.UI;
using CALVADOR;
using UnityEngine.EventSystems;

/// <summary>
/// 本地相册
/// </summary>
public class AlbumUI : UIBase
{
    /// <summary>
    /// Iterated in ascending key order, so page i is the i-th entry, not the entry whose key is i.
    /// </summary>
    SortedDictionary<int, UserPhoto> UserPhotoLst;
    /// <summary>
    /// Starting page as a position in items, set by ShowUI; it must be less than the photo count.
    /// </summary>
    int index;
    Transform Item;
    List<Transform> items = new List<Transform>();
    Transform layout;
    Transform ScrollView;
    /// <summary>
    /// Page whose FingerToZoomInOn is enabled; null until the first SetEnableFingerToZoomInOn call.
    /// </summary>
    Transform currentItem;
    private void Awake()
    {
        Item = transform.Find("Item");
        // Set on the template before cloning so every page clone inherits a LayoutElement that
        // stretches to screen width.
        Item.GetOrAdd<LayoutElement>().flexibleWidth = Screen.width;
        layout = transform.Find("Scroll View/Content");
        ScrollView = transform.Find("Scroll View");
    }
    protected override void InitUI()
    {
        base.InitUI();
        InitAlbumUI();
    }

    void InitAlbumUI()
    {
        foreach (var item in UserPhotoLst)
        {
            GameObject ItemObj = StaticFuntion.CreatePrefab(Item.gameObject, layout);
            ItemObj.GetOrAdd<uEventListener>().Reset().PointerClicked += OnClose;
            // Zoom is wired on every page but left disabled; SetEnableFingerToZoomInOn turns it on
            // for the visible page only.
            ItemObj.GetOrAdd<FingerToZoomInOn>().OperatorAction += OnOperator;
            ItemObj.GetOrAdd<FingerToZoomInOn>().enabled = false;
            items.Add(ItemObj.transform);
            SetAlbum(ItemObj.transform, item.Value);
        }
        // Paging starts only after every page clone has been added to the layout.
        ScrollView.GetOrAdd<ScrollPage>().InitPage(index);
        SetEnableFingerToZoomInOn(index);
        ScrollView.GetOrAdd<ScrollPage>().OnPageChanged = OnOnPageChanged;
    }

    private void OnOnPageChanged(int count,int index)
    {
        SetEnableFingerToZoomInOn(index);
    }

    void SetEnableFingerToZoomInOn(int index)
    {
        if (currentItem)
        {
            currentItem.GetOrAdd<FingerToZoomInOn>().enabled = false;
        }
        // index must be a valid position in items; with an empty photo list, items[0] throws.
        currentItem = items[index];
        if (currentItem)
        {
            currentItem.GetOrAdd<FingerToZoomInOn>().enabled = true;
        }
    }

    /// <summary>
    /// When the zoom component reports true, the layout's Image stops catching raycasts, and false
    /// restores them.
    /// </summary>
    private void OnOperator(bool obj)
    {
        layout.GetOrAdd<Image>().raycastTarget = !obj;
    }

    private void OnClose(PointerEventData obj)
    {
        Destroy(gameObject);
    }

    void SetAlbum(Transform HeadPic, UserPhoto photo)
    {
        HeadPic.GetOrAdd<HeadPicShow_C>().ShowHeadPic(0, photo.URL, (isSuccess) =>
        {
            if (isSuccess)
            {
                SetHeadPicSize(HeadPic);
            }
        });
    }

    /// <summary>
    /// Fits the loaded picture to the item's width and keeps its aspect ratio. Example: a native
    /// 400x300 image in an 800-wide item gets height 300*(800/400)=600, so it becomes 800x600.
    /// </summary>
    void SetHeadPicSize(Transform HeadPic)
    {
        HeadPic.GetOrAdd<HeadPicShow_C>().uiImage.SetNativeSize();
        Vector2 rectTransform = HeadPic.GetOrAdd<HeadPicShow_C>().uiImage.GetComponent<RectTransform>().rect.size;
        Vector2 uiIamge = HeadPic.GetOrAdd<RectTransform>().rect.size;
        uiIamge.y = (rectTransform.y * (uiIamge.x / rectTransform.x)) ;
        HeadPic.GetOrAdd<HeadPicShow_C>().uiImage.GetComponent<RectTransform>().sizeDelta = uiIamge;
    }

    /// <summary>
    /// The callback assigns the data before InitUI builds the pages.
    /// </summary>
    public static void ShowUI(SortedDictionary<int, UserPhoto> UserPhotoLst, int index)
    {
        GUIManager.Instance.ShowChildUIFormBundle<AlbumUI>("langrensha/homeold", "AlbumUI",
            (script) =>
            {
                script.UserPhotoLst = UserPhotoLst;
                script.index = index;
            });
    }

    protected void OnDestroy()
    {
        LuaFramework.ResourceManager resMgr = LuaFramework.LuaHelper.GetResManager();
        resMgr.UnloadAssetBundle("langrensha/homeold");
    }
}
