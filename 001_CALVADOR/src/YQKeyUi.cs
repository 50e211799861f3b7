/*
 * A dialog with an input field and two buttons. Confirming accepts only text of exactly six
 * characters; anything else shows a prompt and keeps the dialog open. Valid text goes to
 * GameBackend.RequestChangeName and the dialog is destroyed. Cancel destroys the dialog without
 * sending anything.
 */
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;


public class YQKeyUI : UIBase
{
    private InputField UserNameInputField;
    private Transform CancelButton;
    private Transform ChangeNameBtn;
    private void Awake()
    {
        // GetOrAdd makes sure the child has an InputField, which this field then refers to.
        UserNameInputField = transform.Find("UserNameInputField").GetOrAdd<InputField>();
        CancelButton = transform.Find("CancelButton");
        ChangeNameBtn = transform.Find("ChangeNameBtn");
    }

    protected override void InitUI()
    {
        base.InitUI();
    }

    /// <summary>
    /// 取消
    /// </summary>
    private void OnCancelButton()
    {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// 默认为6位数
    /// </summary>
    private void OnChangeName()
    {
        //运行修改房间邀请码
        if (UserNameInputField.text.Length != 6)
        {
            // Only the length is checked, so any six characters pass, including letters such as
            // "12ab34".
            MessageBox.Prompt(L10N.Localize("邀请码不合法！"));
            return;
        }
        GameBackend.RequestChangeName(UserNameInputField.text);
        Destroy(this.gameObject);
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        // Each listener added here is removed in OnRemoveListener, so the two methods must be
        // changed together.
        ChangeNameBtn.GetOrAdd<Button>().onClick.AddListener(OnChangeName);
        CancelButton.GetOrAdd<Button>().onClick.AddListener(OnCancelButton);
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        ChangeNameBtn.GetOrAdd<Button>().onClick.RemoveListener(OnChangeName);
        CancelButton.GetOrAdd<Button>().onClick.RemoveListener(OnCancelButton);
    }

    public static void ShowUI()
    {
        GUIManager.Instance.ShowChildUI<YQKeyUI>("YQKeyUI");
    }
}
