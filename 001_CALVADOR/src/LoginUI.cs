/*
 * Username and password login form. InitUI looks up the input fields and the OK button and
 * prefills the username saved in PlayerPrefs. A click stores the entered credentials in DataPool
 * and asks the current LogonMode to log into the region server.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class LoginUI : UIBase
{
    protected override void InitUI()
    {
        Transform trans = transform;

        {
            Transform child = trans.Find("UserNameInputField");
            // Each lookup is guarded, yet the listener and click code use the button and both
            // fields without checks, so all three children are expected to exist.
            if (child)
            {
                mUsernameField = child.GetComponent<InputField>();
                mUsernameField.text = PlayerPrefs.GetString("Username");
            }
        }

        {
            Transform child = trans.Find("PasswordInputField");
            if (child)
            {
                mPasswordField = child.GetComponent<InputField>();
            }
        }

        {
            Transform child = trans.Find("OKButton");
            if (child)
            {
                mOkButton = child.GetComponent<Button>();
            }
        }
    }

    protected override void OnAddListener()
    {
        mOkButton.onClick.AddListener(OnLoginButtonClicked);
    }

    protected override void OnRemoveListener()
    {
        mOkButton.onClick.RemoveListener(OnLoginButtonClicked);
    }

    void OnLoginButtonClicked()
    {
        // Only the username is persisted, so it can be prefilled next time; the password is kept
        // only in DataPool.
        PlayerPrefs.SetString("Username", mUsernameField.text);
        DataPool.Instance.Username = mUsernameField.text;
        DataPool.Instance.Password = mPasswordField.text;

        // Nothing is sent if the current mode is not a LogonMode.
        var mode = GameMode.currentMode as LogonMode;
        if (mode != null) {
            mode.TryLoginRegionServer();
        }
    }

    InputField mUsernameField;
    InputField mPasswordField;
    Button mOkButton;
}
