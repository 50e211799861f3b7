/*
 * Drives the account registration form. The register button rejects names with CJK ideographs or
 * certain punctuation, then lengths over 12, then empty fields. A valid entry is saved to DataPool
 * and sent as a registration request, after which the panel shows the platform loading state and
 * destroys itself. The close image returns to platform selection, and OnDestroy unloads the login
 * bundle.
 */
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;
using LuaFramework;

public class PlayerRegisterUI : UIBase
{
    private InputField UserNameInputField;
    private InputField PasswordInputField;
    private Transform RegisterButton;
    private Transform Img_Exit;

    void Awake()
    {
        UserNameInputField = transform.Find("UserNameInputField").GetOrAdd<InputField>();
        PasswordInputField = transform.Find("PasswordInputField").GetOrAdd<InputField>();
        RegisterButton = transform.Find("RegisterButton");
        Img_Exit = transform.Find("BGImage/Ima_Guanbi");
    }

    protected override void InitUI()
    {
        base.InitUI();
    }

    bool IsStringError(string str)
    {
        // Matches any single character in the U+4E00–U+9FBB ideograph range.
        System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex(@"[\u4e00-\u9fbb]");
        // Matches any of / \ ^ % & ' , ; = ? $ or a double quote (\x22).
        System.Text.RegularExpressions.Regex reg2 = new System.Text.RegularExpressions.Regex(@"[/\\^%&',;=?$\x22]+");
        if (reg1.IsMatch(str) || reg2.IsMatch(str))
        {
            return true;
        }

        return false;
    }

    private void OnRegisterBtn()
    {
        // Only the name is checked for characters; the password is checked only for length. An
        // empty name matches neither pattern and is caught by the empty check below.
        if (IsStringError(UserNameInputField.text))
        {
            MessageBox.Prompt(L10N.Localize("账户名不合法!"));
            return;
        }
        if (UserNameInputField.text.Length > 12 || PasswordInputField.text.Length > 12)
        {
            MessageBox.Prompt(L10N.Localize("账户名或密码太长!"));
            return;
        }

        if (UserNameInputField.text.Length == 0 || PasswordInputField.text.Length == 0)
        {
            MessageBox.Prompt(L10N.Localize("账户名或密码不能为空！"));
            return;
        }
        // The name and password are kept in DataPool before the request is sent, so they stay
        // available after this panel is destroyed.
        DataPool.Instance.RegisterName = UserNameInputField.text;
        DataPool.Instance.RegisterPW = PasswordInputField.text;
        GameBackend.RequestRegisterPlayer(UserNameInputField.text, PasswordInputField.text);

        LoginByPlatformUI.ShowUI(false);
        //平台登录提示
        LoadingIndicator.Show(string.Empty);
        Destroy(this.gameObject);
    }

    private void OnExitBtn(UnityEngine.EventSystems.PointerEventData obj)
    {
        //登录游戏界面更新显示
        SelectionPlatformUI.ShowUI();
        Destroy(this.gameObject);
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        RegisterButton.GetOrAdd<Button>().onClick.AddListener(OnRegisterBtn);
        Img_Exit.GetOrAdd<uEventListener>().PointerClicked += OnExitBtn;
    }
    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        RegisterButton.GetOrAdd<Button>().onClick.RemoveListener(OnRegisterBtn);
    }

    public static void ShowUI()
    {
        GUIManager.Instance.LoadUIFromBundle<PlayerRegisterUI>("Login", "PlayerRegisterUI", null, false);
        LoadingIndicator.Hide();
    }
    protected void OnDestroy()
    {
        ResourceManager resMgr = LuaHelper.GetResManager();
        resMgr.UnloadAssetBundle("Login");
    }
}
