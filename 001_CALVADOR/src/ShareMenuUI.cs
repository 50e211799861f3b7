/*
 * Popup loaded from the langrensha/roomold bundle that offers a timeline share, a friend share or
 * cancel. ShowUI stores the two actions on the created script. Each share button runs its action
 * if one is set and then destroys the popup, while cancel or a pointer click on the root closes it
 * without sharing. Destroying the popup unloads the bundle.
 */
using UnityEngine;
using System;
using CALVADOR;
using UnityEngine.UI;
using SimpleJSON;

public class ShareMenuUI : UIBase 
{
    //需要分享的调用接口
    public System.Action ShareFriendAction;
    public System.Action ShareTimelineActoin;

    Transform Btn_Friend;
    Transform Btn_Timeline;
    Transform Btn_Cancle;

    UserPhoto userPhoto;

    void Awake()
    {
        Btn_Friend = transform.Find("VerticalLayout/Comp_Btn/Btn_Friend");
        Btn_Timeline = transform.Find("VerticalLayout/Comp_Btn/Btn_Timeline");
        Btn_Cancle = transform.Find("VerticalLayout/Btn_Cancle");
    }

    void OnBtn_CancleClick()
    {
        GameObject.Destroy(gameObject);
    }
    //点击了朋友圈分享
    void OnBtn_TimelineClick()
    {
        if (ShareTimelineActoin != null)
        {
            ShareTimelineActoin();
        }
        
        GameObject.Destroy(gameObject);
    }

    //点击了好友分享
    void OnBtn_FriendClick()
    {
        if (ShareFriendAction != null)
        {
            ShareFriendAction();
        }
        GameObject.Destroy(gameObject);
    }

    void OnClose(UnityEngine.EventSystems.PointerEventData obj)
    {
        GameObject.Destroy(gameObject);
    }

    /// <summary>
    /// A Button is added when the child lacks one; each listener added here is removed in
    /// OnRemoveListener.
    /// </summary>
    protected override void OnAddListener()
    {
        base.OnAddListener();
        Btn_Friend.GetOrAdd<Button>().onClick.AddListener(OnBtn_FriendClick);
        Btn_Timeline.GetOrAdd<Button>().onClick.AddListener(OnBtn_TimelineClick);
        Btn_Cancle.GetOrAdd<Button>().onClick.AddListener(OnBtn_CancleClick);
        transform.GetOrAdd<uEventListener>().PointerClicked += OnClose;
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        Btn_Friend.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_FriendClick);
        Btn_Timeline.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_TimelineClick);
        Btn_Cancle.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_CancleClick);
        transform.GetOrAdd<uEventListener>().PointerClicked -= OnClose;
    }

    protected override void InitUI()
    {
        base.InitUI();
    }

    //显示分享窗口
    public static void ShowUI(Action ShareTimelineActoin, Action ShareFriendAction)
    {
        // Argument order matters: the first action is bound to the timeline button and the second
        // to the friend button.
        GUIManager.Instance.ShowChildUIFormBundle<ShareMenuUI>("langrensha/roomold", "ShareMenuUI", delegate (ShareMenuUI script)
        {
            script.ShareFriendAction = ShareFriendAction;
            script.ShareTimelineActoin = ShareTimelineActoin;
        });
    }

    protected void OnDestroy()
    {
        // Runs on every close path, since all of them destroy the GameObject.
        LuaFramework.ResourceManager resMgr = LuaFramework.LuaHelper.GetResManager();
        resMgr.UnloadAssetBundle("langrensha/roomold");
    }
}
