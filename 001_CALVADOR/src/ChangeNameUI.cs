using UnityEngine;
using UnityEngine.UI;
using CALVADOR;

/// <summary>
/// Rename dialog of the profile screen. The new name goes to the server as a ChangeNameRequest;
/// MyInformationUI shows it when the answer comes back.
/// </summary>
public class ChangeNameUI : UIBase
{
    private InputField UserNameInputField;
    private Transform CancelButton;
    private Transform ChangeNameBtn;

    private void Awake()
    {
        UserNameInputField = transform.Find("UserNameInputField").GetOrAdd<InputField>();
        CancelButton = transform.Find("CancelButton");
        ChangeNameBtn = transform.Find("ChangeNameBtn");
    }

    private void OnCancelButton()
    {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// The name passes the same checks as the rename card's.
    /// </summary>
    private void OnChangeName()
    {
        string name = UserNameInputField.text;
        if (!ChangeName.IsValidName(name))
        {
            return;
        }
        GameBackend.RequestChangeName(name);
        Destroy(this.gameObject);
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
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
        GUIManager.Instance.ShowChildUI<ChangeNameUI>("ChangeNameUI");
    }
}
