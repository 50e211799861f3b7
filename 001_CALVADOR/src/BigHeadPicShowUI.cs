/*
 * Shows one picture from a URL, enlarged in a popup that closes on any click. ShowUI loads the
 * prefab from the langrensha/homeold bundle and sets url before InitUI requests the image. On a
 * successful load, the image is made draggable and resized to the HeadPic width at its own aspect
 * ratio. Listeners attach and detach through the UIBase hooks, and OnDestroy unloads the bundle.
 */
using UnityEngine;
using CALVADOR;
using UnityEngine.EventSystems;

public class BigHeadPicShowUI : UIBase
{
    Transform HeadPic;
    private void Awake()
    {
        HeadPic = transform.Find("HeadPic");
    }
    string url;
    protected override void InitUI()
    {
        base.InitUI();
        HeadPic.GetOrAdd<HeadPicShow_C>().ShowHeadPic(0, url, (isSuccess) =>
        {
            if (isSuccess)
            {
                HeadPic.GetOrAdd<HeadPicShow_C>().uiImage.transform.GetOrAdd<uTools.uDragObject>();
                SetHeadPicSize();
            }
        });
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        transform.GetOrAdd<uEventListener>().PointerClicked += OnClose;
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        transform.GetOrAdd<uEventListener>().PointerClicked -= OnClose;
    }

    private void OnClose(PointerEventData obj)
    {
        Destroy(gameObject);
    }

    /// <summary>
    /// Fits the image to the HeadPic width. Example: a native 200x400 image in a 600-wide HeadPic
    /// gets height 400*(600/200)=1200.
    /// </summary>
    void SetHeadPicSize()
    {
        HeadPic.GetOrAdd<HeadPicShow_C>().uiImage.SetNativeSize();
        Vector2 rectTransform = HeadPic.GetOrAdd<HeadPicShow_C>().uiImage.GetComponent<RectTransform>().rect.size;
        Vector2 uiIamge = HeadPic.GetOrAdd<RectTransform>().rect.size;
        uiIamge.y = (rectTransform.y * (uiIamge.x / rectTransform.x));
        HeadPic.GetOrAdd<HeadPicShow_C>().uiImage.GetComponent<RectTransform>().sizeDelta = uiIamge;
    }

    public static void ShowUI(string url)
    {
        GUIManager.Instance.ShowChildUIFormBundle<BigHeadPicShowUI>("langrensha/homeold", "CDKeyUI",
            (script) =>
            {
                script.url = url;
            });
    }

    protected void OnDestroy()
    {
        LuaFramework.ResourceManager resMgr = LuaFramework.LuaHelper.GetResManager();
        resMgr.UnloadAssetBundle("langrensha/homeold");
    }
}
