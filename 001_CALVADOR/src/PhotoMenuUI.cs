/*
 * Offers a camera-or-album choice for a user photo and passes the photo to the matching callback
 * that the caller supplied. ShowUI loads the panel as a child from a bundle and sets the callbacks
 * and photo in its setup delegate. Each button, or a click on the panel itself, destroys the
 * panel, and OnDestroy then unloads that bundle.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.EventSystems;
using LuaFramework;
public class PhotoMenuUI : UIBase
{
    public Action<UserPhoto> AddPhotoByCameraAction;
    public Action<UserPhoto> AddPhotoByAlbumAction;
    Transform Btn_Camera;
    Transform Btn_AlbumAction;
    Transform Btn_Cancle;
    UserPhoto userPhoto;
    void Awake()
    {
        this.Btn_Camera = this.transform.Find("VerticalLayout/Comp_Btn/Btn_Camera");
        this.Btn_AlbumAction = this.transform.Find("VerticalLayout/Comp_Btn/Btn_AlbumAction");
        this.Btn_Cancle = this.transform.Find("VerticalLayout/Btn_Cancle");
    }

    void OnBtn_CancleClick()
    {
        GameObject.Destroy(this.gameObject);
    }
    void OnBtn_AlbumActionClick()
    {
        // A missing callback is skipped, but the panel still closes.
        if (AddPhotoByAlbumAction != null)
        {
            AddPhotoByAlbumAction(userPhoto);
        }
        GameObject.Destroy(this.gameObject);
    }
    void OnBtn_CameraClick()
    {
        if (AddPhotoByCameraAction != null)
        {
            AddPhotoByCameraAction(userPhoto);
        }
        GameObject.Destroy(this.gameObject);
    }
    void OnClose(PointerEventData obj)
    {
        GameObject.Destroy(this.gameObject);
    }
    protected override void OnAddListener()
    {
        base.OnAddListener();
        this.Btn_Camera.GetOrAdd<Button>().onClick.AddListener(OnBtn_CameraClick);
        this.Btn_AlbumAction.GetOrAdd<Button>().onClick.AddListener(OnBtn_AlbumActionClick);
        this.Btn_Cancle.GetOrAdd<Button>().onClick.AddListener(OnBtn_CancleClick);
        // A click on the panel root closes it without calling either callback.
        this.transform.GetOrAdd<uEventListener>().PointerClicked += OnClose;
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        this.Btn_Camera.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_CameraClick);
        this.Btn_AlbumAction.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_AlbumActionClick);
        this.Btn_Cancle.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_CancleClick);
        this.transform.GetOrAdd<uEventListener>().PointerClicked -= OnClose;
    }
    protected override void InitUI()
    {
        base.InitUI();
    }
    #region 清理资源
    public static void ShowUI(UserPhoto userPhoto, Action<UserPhoto> AddPhotoByCameraAction, Action<UserPhoto> AddPhotoByAlbumAction)
    {
        // The callbacks and photo are set on the loaded script rather than stored statically, so
        // each panel keeps its own.
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<PhotoMenuUI>("langrensha/homeold", "PhotoMenuUI", (script) =>
        {
            script.AddPhotoByAlbumAction = AddPhotoByAlbumAction;
            script.AddPhotoByCameraAction = AddPhotoByCameraAction;
            script.userPhoto = userPhoto;
        });
    }
    /// <summary>
    /// Runs on every close path above, so the bundle is unloaded each time the menu closes.
    /// </summary>
    protected void OnDestroy()
    {
        ResourceManager resMgr = LuaHelper.GetResManager();
        resMgr.UnloadAssetBundle("langrensha/homeold");
    }
    #endregion    
}
