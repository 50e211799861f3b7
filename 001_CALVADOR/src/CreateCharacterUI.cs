/*
 * Runs the character-creation form. Awake caches the fields, hides the age and YQ inputs in iOS
 * check mode, prefills the name and gender from platform data and hooks up the gender and OK
 * clicks. A gender click updates the toggles, the gender code and the head picture. The OK click
 * checks the name and age, sends a CreateRoleRequest and waits for one createRoleEvent. A positive
 * uid leads to an enter-world request, and a known error code shows a prompt.
 */
using UnityEngine;
using LuaFramework;
using UnityEngine.UI;
using CALVADOR;
using protocol.v2;
using tProtocol = protocol.v2;
using UnityEngine.EventSystems;
using System;

public class CreateCharacterUI : UIBase
{
    InputField UserNameInputField;
    InputField UserAgeInputField;
    Transform Boy;
    Transform Girl;
    Transform enterButton;
    Transform Img_HeadPic;
    Transform UserYQInputField;
    /// <summary>
    /// Gender code sent as request.sex: 1 for the boy toggle and 2 for the girl toggle.
    /// </summary>
    int gender = 1;
    void Awake()
    {
        Img_HeadPic = this.transform.Find("Img_HeadPic/head");
        UserAgeInputField = this.transform.Find("UserAgeInputField").GetComponent<InputField>();
        UserNameInputField = this.transform.Find("UserNameInputField").GetComponent<InputField>();
        Boy = this.transform.Find("genderGroup/Boy");
        Girl = this.transform.Find("genderGroup/Girl");
        enterButton = this.transform.Find("OKButton");
        UserYQInputField = this.transform.Find("UserYQInputField");
        if (DataPool.Instance.isIosCheck)
        {
            this.transform.Find("UserAgeInputField").SetActive(false);
            this.transform.Find("Age").SetActive(false);
            this.transform.Find("TextYQ").SetActive(false);
            this.UserYQInputField.SetActive(false);
        }
        UserNameInputField.text = DataPool.Instance.platformNickName;
        // Only platform sex 1 selects the boy; any other value, including 0, selects the girl.
        if (DataPool.Instance.platformSex == 1)
        {
            SetSexBoy();
        }
        else
        {
            SetSexGril();
        }

        this.Boy.GetOrAdd<uEventListener>().PointerClicked += OnBoyClick;
        this.Girl.GetOrAdd<uEventListener>().PointerClicked += OnGirlClick;
        this.enterButton.GetOrAdd<uEventListener>().PointerClicked += OnCreateButtonClicked;
    }

    private void SetHeadPic()
    {
        // Outside QQ and WeiXin, the stored head URL is replaced with a gender key so the default
        // picture follows the toggle. On those two platforms the platform's own URL is kept.
        if (PlatformManager.PlatformName != "QQ" && PlatformManager.PlatformName != "WeiXin")
        {
            DataPool.Instance.platformHeadUrl = gender == 1 ? "male" : "female";
        }
        Img_HeadPic.GetOrAdd<HeadPicShow_C>().ShowHeadPic(0, DataPool.Instance.platformHeadUrl, gender);

    }

    private void OnBoyClick(PointerEventData data)
    {
        SetSexBoy();
        SetHeadPic();

    }

    private void SetSexBoy()
    {
        Boy.GetComponent<Toggle>().isOn = true;
        Girl.GetComponent<Toggle>().isOn = false;
        gender = 1;
    }

    private void OnGirlClick(PointerEventData data)
    {
        SetSexGril();
        SetHeadPic();
    }

    private void SetSexGril()
    {
        Boy.GetComponent<Toggle>().isOn = false;
        Girl.GetComponent<Toggle>().isOn = true;
        gender = 2;
    }

    private void OnCreateButtonClicked(PointerEventData even)
    {
        if (UserNameInputField)
        {
            if (UserNameInputField.text.Contains(" "))
            {
                MessageBox.Prompt(L10N.Localize("名字不能含有空格"), 3f);
                return;
            }
            // Spaces were already rejected just above, so this only catches an empty name.
            if (string.IsNullOrEmpty(UserNameInputField.text.Replace(" ", string.Empty)))
            {
                MessageBox.Prompt(L10N.Localize("名字不能为空"), 3f);
                Debug.Log("名字不能为空");
                return;
            }
            int age = 0;
            if (DataPool.Instance.isIosCheck)
            {
                age = 18;
            }
            else
            {
                // A blank or non-numeric entry leaves age at 0, which the range check then
                // rejects. For example, "abc" gives 0 and is refused, "100" passes, and "101" is
                // refused.
                if (!string.IsNullOrEmpty(UserAgeInputField.text))
                {
                    if (!int.TryParse(UserAgeInputField.text, out age))
                    {
                        age = 0;
                    }
                }
                if (age <= 0 || age > 100)
                {
                    MessageBox.Prompt("请输入正确的年龄", 3f);
                    return;
                }
            }

            CreateRoleRequest request = new CreateRoleRequest();
            request.name = UserNameInputField.text;
            request.sex = gender;
            request.age = age;
            // The handler subscribes before the request is sent and removes itself on the first
            // answer, so one answer is handled for each click.
            GameBackend.createRoleEvent += GameBackend_createRoleEvent;
            GameBackend.RequestCreateRole(request);
        }
    }

    private void GameBackend_createRoleEvent(CreateRoleAnswer response)
    {
        Debug.Log("Create Role Response " + response.uid);
        GameBackend.createRoleEvent -= GameBackend_createRoleEvent;
        // Any non-positive uid keeps the panel active so the player can try again.
        if (response.uid <= 0)
        {
            this.gameObject.SetActive(true);
        }
        // A positive uid is the new role, so the client asks to enter the world and marks the
        // player as just created.
        if (response.uid > 0)
        {
            GameBackend.enterWorldEvent += OnEnterWorlEvent;
            GameBackend.RequestEnterWorld();
            DataPool.Instance.isPlayerJustCreate = true;
        }

        else if (response.uid == -1)
        {
            Debug.Log("name invalid");
            MessageBox.Prompt(L10N.Localize("Role_InvalidName"), 1f);
        }
        else if (response.uid == -2)
        {
            Debug.Log("name exist");
            MessageBox.Prompt(L10N.Localize("Role_RepeatedName"), 1f);
        }
        else if (response.uid == -3)
        {
            MessageBox.Prompt(L10N.Localize("该账号存在角色"), 3f);
        }
    }

    /// <summary>
    /// Only detaches itself; the enter-world answer is not used here.
    /// </summary>
    private void OnEnterWorlEvent(EnterWorldAnswer answer)
    {
        GameBackend.enterWorldEvent -= OnEnterWorlEvent;
    }

    /// <summary>
    /// Refreshes the head picture for the stored gender and platform URL.
    /// </summary>
    protected override void InitUI()
    {
        SetHeadPic();
    }


    protected override void OnAddListener()
    {
    }

    protected override void OnRemoveListener()
    {
    }


    public static void ShowUI()
    {
        GUIManager.Instance.LoadUIFromBundle<CreateCharacterUI>("langrensha/role", "CreateCharacterUI");

    }



}
