/*
 * Runs a rename panel that uses a bag item. SetItemId stores the item id and clears the input.
 * OnEnable shows the current player name and hooks the buttons, and OnDisable clears the input and
 * unhooks them. OK checks the new name with IsValidName and sends it as the argument of
 * GameBackend.OnUsePackageItemRequest.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangeName : MonoBehaviour
{

    Transform btnOk = null;
    Transform inputField = null;
    Transform btnCancle = null;
    Transform oldName = null;
    /// <summary>
    /// Bag item id set by SetItemId and sent with the rename request.
    /// </summary>
    int packegId = 0;

    void Awake()
    {
        btnOk = transform.Find("Btn_OK");
        inputField = transform.Find("newName/InputField");
        
        btnCancle = transform.Find("btnCancle");
        oldName = transform.Find("oldName/name");
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// The listeners are added on each enable and removed in OnDisable, so showing the panel again
    /// does not stack handlers.
    /// </summary>
    void OnEnable()
    {
        oldName.SetText(DataPool.Instance.localPlayer.name);
        btnOk.GetComponent<Button>().onClick.AddListener(OnBtnOkClick);
        btnCancle.GetComponent<Button>().onClick.AddListener(OnBtnCloseClick);
    }
    void OnDisable()
    {
        inputField.GetComponent<InputField>().text = string.Empty;
        btnOk.GetComponent<Button>().onClick.RemoveListener(OnBtnOkClick);
        btnCancle.GetComponent<Button>().onClick.RemoveListener(OnBtnCloseClick);
    }

    void OnBtnOkClick()
    {
        string name = inputField.GetComponent<InputField>().text;
        if (!IsValidName(name))
        {
            return;
        }

        GameBackend.OnUsePackageItemRequest(packegId, 1, name);
        // The panel hides only after a valid name is sent; a refused name leaves it open.
        gameObject.SetActive(false);

    }

    /// <summary>
    /// Checks a new role name, prompting with the reason when it is refused.
    /// </summary>
    public static bool IsValidName(string name)
    {
        // The order of checks matters. A null name throws here, and any space is refused before
        // the empty check runs.
        if (name.Contains(" "))
        {
            MessageBox.Prompt(L10N.Localize("名字不能含有空格"), 3f);
            return false;
        }

        // After the space check, this only catches an empty string. Example: "" passes the first
        // check and is refused here.
        if (string.IsNullOrEmpty(name.Replace(" ", string.Empty)))
        {
            MessageBox.Prompt(L10N.Localize("名字不能为空"), 3f);
            return false;
        }

        if (!SensitiveWordFilter.Lawful(name))
        {
            MessageBox.Prompt(L10N.Localize("角色名不合法"), 3f);
            return false;
        }


        // Length is measured by ZhLength, not string.Length; the limit is 16 by that measure.
        if (name.ZhLength() > 16)
        {
            MessageBox.Prompt(L10N.Localize("角色名超出了长度"), 3f);
            return false;
        }
        return true;
    }

    void OnBtnCloseClick()
    {
        gameObject.SetActive(false);
    }

    public void SetItemId(int id)
    {
        packegId = id;
        // Clears any earlier input so a new rename starts empty.
        inputField.GetComponent<InputField>().text = string.Empty;
    }
}
