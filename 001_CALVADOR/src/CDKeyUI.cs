using UnityEngine;
using UnityEngine.UI;
using CALVADOR;

/// <summary>
/// Dialog for entering an exchange code. Sending the code or cancelling destroys the dialog; the
/// server's answer is shown by GameBackend.OnCDKeyAnswer.
/// </summary>
public class CDKeyUI : UIBase
{
    private InputField CDKeyInputField;
    private Transform CancelButton;
    private Transform OkButton;

    private void Awake()
    {
        CDKeyInputField = transform.Find("CDKeyInputField").GetOrAdd<InputField>();
        CancelButton = transform.Find("CancelButton");
        OkButton = transform.Find("OkButton");
    }

    private void OnCancelButton()
    {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// An empty code is not sent.
    /// </summary>
    private void OnOkButton()
    {
        if (string.IsNullOrEmpty(CDKeyInputField.text))
        {
            MessageBox.Prompt(L10N.Localize("请输入兑换码"));
            return;
        }
        GameBackend.RequestCDKey(CDKeyInputField.text);
        Destroy(this.gameObject);
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        OkButton.GetOrAdd<Button>().onClick.AddListener(OnOkButton);
        CancelButton.GetOrAdd<Button>().onClick.AddListener(OnCancelButton);
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        OkButton.GetOrAdd<Button>().onClick.RemoveListener(OnOkButton);
        CancelButton.GetOrAdd<Button>().onClick.RemoveListener(OnCancelButton);
    }

    public static void ShowUI()
    {
        GUIManager.Instance.ShowChildUI<CDKeyUI>("CDKeyUI");
    }
}
