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
    /// The name passes the same checks as the rename card's: no spaces, not empty, no sensitive
    /// words and at most 16 by ZhLength.
    /// </summary>
    private void OnChangeName()
    {
        string name = UserNameInputField.text;
        if (name.Contains(" "))
        {
            MessageBox.Prompt(L10N.Localize("名字不能含有空格"), 3f);
            return;
        }
        if (string.IsNullOrEmpty(name))
        {
            MessageBox.Prompt(L10N.Localize("名字不能为空"), 3f);
            return;
        }
        if (!SensitiveWordFilter.Lawful(name))
        {
            MessageBox.Prompt(L10N.Localize("角色名不合法"), 3f);
            return;
        }
        if (name.ZhLength() > 16)
        {
            MessageBox.Prompt(L10N.Localize("角色名超出了长度"), 3f);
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
