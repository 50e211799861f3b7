using UnityEngine;
using UnityEngine.UI;
using CALVADOR;

/// <summary>
/// Appeal dialog for a banned player, opened from ComplainData.Complain. The typed reason goes to
/// the server as an AppealRequest; GameBackend shows the server's answer. Sending or cancelling
/// destroys the dialog.
/// </summary>
public class ComPlainUI : UIBase
{
    private InputField CauseInputField;
    private Transform CancelButton;
    private Transform OkButton;

    private void Awake()
    {
        CauseInputField = transform.Find("CauseInputField").GetOrAdd<InputField>();
        CancelButton = transform.Find("CancelButton");
        OkButton = transform.Find("OkButton");
    }

    private void OnCancelButton()
    {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// An empty reason is not sent.
    /// </summary>
    private void OnOkButton()
    {
        if (string.IsNullOrEmpty(CauseInputField.text))
        {
            MessageBox.Prompt(L10N.Localize("请输入申诉原因"));
            return;
        }
        GameBackend.OnComPlainCauseRequest(CauseInputField.text);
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
        GUIManager.Instance.ShowChildUI<ComPlainUI>("ComPlainUI");
    }
}
