/*
 * Runs a claim form for a prize item; bag slots receive it from BuyDiamondUI. Id stores the item
 * id and prepares the success text. The OK button first checks the name, mobile and Input_QQ
 * fields and sends GameBackend.OnApplyGetItemRequest, and a second press closes the form. OnClose
 * resets the fields and shows the Prize panel again, so the next claim starts with input.
 */
using UnityEngine;
using LuaFramework;
using UnityEngine.UI;
using protocol.v2;

public class BuyEntity : UIBase
{
    Transform But_OK = null;
    Transform Prize = null;
    Transform Input_Name = null;
    Transform Input_Mobile = null;
    Transform Input_QQ = null;
    Transform Title = null;
    /// <summary>
    /// Set by Id and sent as the item id of the claim request.
    /// </summary>
    int Item_ID = 0;
    Transform But_Close = null;
    Transform Text_Award = null;
    string mName;
    void Awake()
    {

        Title = transform.Find("Title");
        But_OK = transform.Find("But_OK");
        Prize = transform.Find("Prize");
        Input_Name = Prize.Find("Input_Name");
        Input_QQ = Prize.Find("Input_QQ");
        Input_Mobile = Prize.Find("Input_Mobile");
        But_Close = transform.Find("But_Close");
        Text_Award = transform.Find("Text_Award");

    }

    /// <summary>
    /// Call this before the form is used. The message is written now but stays hidden until OnPrize
    /// shows Text_Award after a claim passes its checks.
    /// </summary>
    public void Id(int _id, string name)
    {
        Item_ID = _id;

        mName = "恭喜！你已成功领取" + name + "，订单已成功提交。";
        Text_Award.SetText(mName);

    }

    protected override void OnAddListener()
    {
        base.OnAddListener();

        But_OK.GetOrAdd<Button>().onClick.AddListener(OnBtnOK);
        But_Close.GetOrAdd<Button>().onClick.AddListener(OnClose);
    }

    /// <summary>
    /// Showing Prize again is what sends the next OK press to OnPrize instead of closing.
    /// </summary>
    void OnClose()
    {
        gameObject.SetActive(false);
        Prize.SetActive(true);
        Text_Award.SetText(string.Empty);

        Text_Award.SetActive(false);

        Input_Name.GetComponent<InputField>().text = string.Empty;
        Input_Mobile.GetComponent<InputField>().text = string.Empty;
        Input_QQ.GetComponent<InputField>().text = string.Empty;
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();

        But_OK.GetOrAdd<Button>().onClick.RemoveListener(OnBtnOK);
        But_Close.GetOrAdd<Button>().onClick.RemoveListener(OnClose);
    }


    /// <summary>
    /// The OK button serves two steps. While the input panel is visible it submits the claim, and a
    /// claim that passes the checks hides the panel; once the panel is hidden it closes the form.
    /// </summary>
    void OnBtnOK()
    {
        if (Prize.gameObject.activeSelf)
        {
            OnPrize();
            
        }else
        {
            OnClose();
        }
    }

    /// <summary>
    /// Each failing check shows its own prompt, so several prompts can appear at once. Example: an
    /// empty name, a 10-character mobile and an Input_QQ of "1234" give three prompts, and nothing
    /// is sent.
    /// </summary>
    void OnPrize()
    {
        string name = Input_Name.GetComponent<InputField>().text;
        string mobile = Input_Mobile.GetComponent<InputField>().text;
        string qq = Input_QQ.GetComponent<InputField>().text;
        if (name == string.Empty)
        {
            MessageBox.Prompt("请输入领奖人姓名", 3f);
        }
        if (mobile.Length != 11)
        {
            MessageBox.Prompt("请输入有效手机号码", 3f);
        }
        if (qq.Length < 5)
        {
            MessageBox.Prompt("请输入QQ号码", 3f);    
        }

        // The panel is hidden and the request sent only when all three checks pass.
        if (name != string.Empty && mobile.Length == 11 && qq.Length >= 5 )
        {
            Prize.SetActive(false);
            Title.SetText("获奖提示");
            But_OK.Find("Text").SetText("确定");
            GameBackend.OnApplyGetItemRequest(Item_ID, name, mobile, qq);
            Text_Award.SetActive(true); 
        }
    }

}
