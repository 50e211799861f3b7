/*
 * Drives the account-and-password login form. On the login button, it checks that both fields are
 * 1–12 characters and sends a login request tagged "OFFICE". It then hides the platform login
 * screen, shows a loading indicator and destroys itself. The register button swaps to the
 * registration form, and the close image returns to platform selection. OnDestroy unloads the
 * login bundle.
 */
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;
using UnityEngine.SceneManagement;
using protocol.v2;
using LuaFramework;

public class PlayerLoginUI : UIBase
{
    private InputField UserNameInputField;
    private InputField PasswordInputField;
    private Transform RegisterButton;
    private Transform LoginBtn;
    private Transform Img_Exit;

    void Awake()
    {
        UserNameInputField = transform.Find("UserNameInputField").GetOrAdd<InputField>();
        PasswordInputField = transform.Find("PasswordInputField").GetOrAdd<InputField>();
        RegisterButton = transform.Find("RegisterButton");
        LoginBtn = transform.Find("LoginBtn");
        Img_Exit = transform.Find("BGImage/Ima_Guanbi");
    }


    protected override void InitUI()
    {
        base.InitUI();
    }

    private void OnRegisterBtn()
    {
        PlayerRegisterUI.ShowUI();
        Destroy(this.gameObject);
    }


    private static bool IsHanZi(string ch)
    {
        byte[] bytes = System.Text.Encoding.Default.GetBytes(ch);
        if (bytes.Length == 2) { return true; }//根据监测字节的个数可以确定是否汉字
        return false;
    }

    //字符串验证（为null或空）  
    bool IsEmptyOrError(string str)
    {
        System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex(@"[a-zA-z]+://[^s]*");
        System.Text.RegularExpressions.Regex reg2 = new System.Text.RegularExpressions.Regex(@"[/\\^%&',;=?$\x22]+");
        System.Text.RegularExpressions.Regex reg3 = new System.Text.RegularExpressions.Regex(@"[(（）)a-zA-z0-9\u4e00-\u9fa5]+");
        if (reg2.IsMatch(str) || !reg3.IsMatch(str))
        {
            return true;
        }
        return false;
    }

    //字符串验证2（不为null或空）  
    bool IsStringError(string str)
    {
        System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex(@"[\u4e00-\u9fbb]");
        System.Text.RegularExpressions.Regex reg2 = new System.Text.RegularExpressions.Regex(@"[/\\^%&',;=?$\x22]+");
        if (reg1.IsMatch(str) || reg2.IsMatch(str))
        {
            return true;
        }

        return false;
    }

    private void OnLgoin()
    {
        // The length check runs before the empty check. A 13-character name gets the too-long
        // prompt and nothing is sent.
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
        Debug.Log("evmetor====PlayerLoginUI=OnLgoin=2");
        GameBackend.RequestLogin(UserNameInputField.text, PasswordInputField.text,"OFFICE");//账户密码登录（办公室）

        // The handler only removes itself, so it reacts to the first login event after this
        // request and then stops.
        GameBackend.loginEvent += OnLoginResponse;
        //关闭平台选择界面
        LoginByPlatformUI.ShowUI(false);
        //平台登录提示
        LoadingIndicator.Show(string.Empty);

        Destroy(this.gameObject);
    }

    private void OnLoginResponse(bool obj)
    {
        GameBackend.loginEvent -= OnLoginResponse;
    }

    private void OnExitBtn(UnityEngine.EventSystems.PointerEventData obj)
    {
        SelectionPlatformUI.ShowUI();
        Destroy(this.gameObject);
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        LoginBtn.GetOrAdd<Button>().onClick.AddListener(OnLgoin);
        RegisterButton.GetOrAdd<Button>().onClick.AddListener(OnRegisterBtn);
        Img_Exit.GetOrAdd<uEventListener>().PointerClicked += OnExitBtn;
    }
    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        LoginBtn.GetOrAdd<Button>().onClick.RemoveListener(OnLgoin);
        RegisterButton.GetOrAdd<Button>().onClick.RemoveListener(OnRegisterBtn);
    }

    public static void ShowUI()
    {
        GUIManager.Instance.LoadUIFromBundle<PlayerLoginUI>( "login", "PlayerLoginUI", null, false);
        // Hides any loading indicator still showing, for example when returning here from another
        // login step.
        LoadingIndicator.Hide();
    }
    protected void OnDestroy()
    {
        ResourceManager resMgr = LuaHelper.GetResManager();
        resMgr.UnloadAssetBundle("Login");
    }
}
