using System;
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;

/// <summary>
/// The room's own message box: a prompt telling the player what to do in the current process, or a
/// question with OK and Cancel. One box is shown at a time; a new one replaces the old. Setting
/// IsNeedAcitve false closes the box once the player has acted, including a box still loading.
/// </summary>
public class RoomMessageBoxTipUI : UIBase
{
    private static RoomMessageBoxTipUI current;
    private static bool isNeedAcitve;
    /// <summary>
    /// Counts Show calls, so only the newest box is kept when several are loading.
    /// </summary>
    private static int showCount;

    public static bool IsNeedAcitve
    {
        get { return isNeedAcitve; }
        set
        {
            isNeedAcitve = value;
            if (!value && current != null)
            {
                Destroy(current.gameObject);
                current = null;
            }
        }
    }

    private Transform text;
    private Transform title;
    private Transform okButton;
    private Transform cancelButton;
    private MsgSelectHandler msgEvent;

    void Awake()
    {
        text = transform.Find("Image/Text");
        title = transform.Find("Image/Title");
        okButton = transform.Find("Image/OkButton");
        cancelButton = transform.Find("Image/CancelButton");
        // The box shares its layout with RoomMessageBox, whose icon and head picture it never uses.
        transform.Find("Image/ExeImage").SetActive(false);
        transform.Find("Image/Comp_ImgHeadPic").SetActive(false);
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        okButton.GetOrAdd<Button>().onClick.AddListener(OnOk);
        cancelButton.GetOrAdd<Button>().onClick.AddListener(OnCancel);
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        okButton.GetOrAdd<Button>().onClick.RemoveListener(OnOk);
        cancelButton.GetOrAdd<Button>().onClick.RemoveListener(OnCancel);
    }

    void OnOk()
    {
        Close(true);
    }

    void OnCancel()
    {
        Close(false);
    }

    /// <summary>
    /// The box is gone before the handler runs, so a handler may open the next box.
    /// </summary>
    void Close(bool isOk)
    {
        if (current == this)
        {
            current = null;
        }
        Destroy(gameObject);
        if (msgEvent != null)
        {
            msgEvent(isOk);
        }
    }

    /// <summary>
    /// A prompt without buttons. onShow gets the box once it is shown.
    /// </summary>
    public static void Prompt(string content, Action<RoomMessageBoxTipUI> onShow)
    {
        Show(content, false, null, onShow);
    }

    /// <summary>
    /// A question: OK answers true, Cancel false. LookOrDo is kept for the same calls as
    /// MessageBox.MsgBox and changes nothing here.
    /// </summary>
    public static void MsgBox(string content, bool LookOrDo, MsgSelectHandler msgEvent)
    {
        Show(content, true, msgEvent, null);
    }

    static void Show(string content, bool withButtons, MsgSelectHandler msgEvent, Action<RoomMessageBoxTipUI> onShow)
    {
        IsNeedAcitve = false;
        isNeedAcitve = true;
        int id = ++showCount;
        GUIManager.Instance.ShowChildUIFormBundle<RoomMessageBoxTipUI>("langrensha/roomold", "RoomMessageBoxTipUI", (script) =>
        {
            // Closed while loading, or replaced by a newer box.
            if (!isNeedAcitve || id != showCount)
            {
                Destroy(script.gameObject);
                return;
            }
            current = script;
            script.msgEvent = msgEvent;
            script.text.SetText(content);
            script.title.SetActive(false);
            script.okButton.SetActive(withButtons);
            script.cancelButton.SetActive(withButtons);
            if (onShow != null)
            {
                onShow(script);
            }
        });
    }

    /// <summary>
    /// Unloads the langrensha/roomold bundle that Show loads this box from.
    /// </summary>
    protected void OnDestroy()
    {
        LuaFramework.ResourceManager manager = LuaFramework.LuaHelper.GetResManager();
        manager.UnloadAssetBundle("langrensha/roomold");
    }
}
