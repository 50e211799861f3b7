/*
 * Runs a popup that either buys a shop item or uses a bag item, with mId choosing the mode.
 * BuyProp and UseProp fill in the icon, name and optional text rows and set the quantity field to
 * 1. The OK button then sends GameBackend.OnBuyItemsRequest with the typed quantity, or
 * GameBackend.OnUsePackageItemRequest with a count of 1, and closes the popup. The plus and minus
 * buttons keep the quantity between 1 and 9999.
 */
using UnityEngine;
using UnityEngine.UI;
using protocol.v2;

public class BuyHint : UIBase {

   
    /// <summary>
    /// Mode flag: BuyProp sets 0 (buy) and UseProp sets 1 (use).
    /// </summary>
    int mId = 0;
    /// <summary>
    /// Config entry for the item shown; a buy request sends its id.
    /// </summary>
    ItemData mProp = null;

    Transform Btn_OK = null;
    Transform Btn_Add = null;
    Transform Btn_Prune = null;
    Transform Text_Title = null;
    Transform Ima_Prop = null;
    Transform Text_TimeLimit = null;
    Transform Text_Num = null;
    Transform Btn_Close = null;
    Transform Text_Name = null;
    Transform Text_Introduce = null;
    Transform Text_Affect = null;
    Transform Input_Num = null;
    Transform Ima_Num=null;
    Transform Ima_Btn=null;
    protected void Awake()
    {
        Btn_OK = transform.Find("Btn_OK");
        Btn_Add = transform.Find("Ima_Btn/Btn_Add");
        Btn_Prune = transform.Find("Ima_Btn/Btn_Prune");

        Text_Title = transform.Find("Ima_BeiJing/Text_Title");
        Ima_Prop = transform.Find("Ima_daojubeijing/Ima_daoju/Ima_Prop");
        Text_TimeLimit = transform.Find("Ima_daojubeijing/Text_TimeLimit");

        Text_Num = transform.Find("Ima_Num/Input_Num/Text_Num");
        Input_Num = transform.Find("Ima_Num/Input_Num");
        Btn_Close = transform.Find("Btn_Close");

        Text_Name = transform.Find("Texts/Text_Name/Text");
        Text_Introduce = transform.Find("Texts/Text_Introduce/Text");
        Text_Affect = transform.Find("Texts/Text_Affect/Text");
        Ima_Num = transform.Find("Ima_Num");
        Ima_Btn = transform.Find("Ima_Btn");
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        Btn_OK.GetOrAdd<Button>().onClick.AddListener(BuyPropRequest);
        Btn_Close.GetOrAdd<Button>().onClick.AddListener(OnClose);
        Btn_Add.GetOrAdd<Button>().onClick.AddListener(NumAdd);
        Btn_Prune.GetOrAdd<Button>().onClick.AddListener(NumPrune);
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        Btn_OK.GetOrAdd<Button>().onClick.RemoveListener(BuyPropRequest);
        Btn_Close.GetOrAdd<Button>().onClick.RemoveListener(OnClose);
        Btn_Add.GetOrAdd<Button>().onClick.RemoveListener(NumAdd);
        Btn_Prune.GetOrAdd<Button>().onClick.RemoveListener(NumPrune);
    }

    /// <summary>
    /// Bag entry id (PackageItemChangeData.id, not the config id), sent when using an item.
    /// </summary>
    int mUseItemId = 0;
    void BuyPropRequest()
    {
        if (mId == 0)
        {
            // int.Parse throws if the field is empty or not a whole number, and then no request is
            // sent.
            int num = int.Parse(Input_Num.GetComponent<InputField>().text);
            GameBackend.OnBuyItemsRequest(mProp.id, num);
        }else
        {
            GameBackend.OnUsePackageItemRequest(mUseItemId, 1, string.Empty);
        }
        // Closes after either request, without waiting for a reply.
        OnClose();
    }

    /// <summary>
    /// Hides the three text rows so the next BuyProp or UseProp shows only the rows that have
    /// content for its item.
    /// </summary>
    void OnClose()
    {
        gameObject.SetActive(false);
        Text_Name.parent.SetActive(false);
        Text_Introduce.parent.SetActive(false);
        Text_Affect.parent.SetActive(false);
    }

    /// <summary>
    /// Capped at 9999. Example: 9998 → 9999, and 9999 stays 9999. A typed 12000 becomes 9999.
    /// </summary>
    void NumAdd()
    {
        int num = int.Parse(Input_Num.GetComponent<InputField>().text);
        if (num < 9999)
        {
            num++;
        }
        else
        {
            num = 9999;
        }
        Input_Num.GetComponent<InputField>().text = num.ToString();
    }

    /// <summary>
    /// Floored at 1. Example: 5 → 4, and 1 or a typed 0 becomes 1.
    /// </summary>
    void NumPrune()
    {
        int num = int.Parse(Input_Num.GetComponent<InputField>().text);

        if (num > 1)
        {
            num--;
        }
        else
        {
            num = 1;
        }
        Input_Num.GetComponent<InputField>().text = num.ToString();
    }

    /// <summary>
    /// Sets buy mode and shows the quantity controls. The intro and descript rows are shown only
    /// when their text is neither empty nor the literal "null".
    /// </summary>
    public void BuyProp(Sprite _ima, ItemData _prop)
    {
        mId = 0;

        mProp = _prop;

        Text_Title.SetText("购买提示");
        int _num = 1;
        bool IsBuyPackage = true;

        Ima_Btn.SetActive(IsBuyPackage);
        Ima_Num.SetActive(IsBuyPackage);
        Ima_Prop.GetComponent<Image>().sprite = _ima;
        Ima_Prop.GetComponent<Image>().SetNativeSize();
        Input_Num.GetComponent<InputField>().text = _num.ToString();

        Text_TimeLimit.SetText(_prop.name);
        Text_Name.SetText(_prop.name);
        Text_Name.parent.SetActive(true);


        if (_prop.introduce != string.Empty && _prop.introduce != "null")
        {
            Text_Introduce.SetText(_prop.introduce);
            // Turns the two-character sequence backslash-n in the config text into a real line
            // break.
            Text_Introduce.GetComponent<Text>().text = Text_Introduce.GetComponent<Text>().text.Replace("\\n", "\n");
            Text_Introduce.parent.SetActive(true);
        }
        if (_prop.descript != string.Empty && _prop.descript != "null")
        {
            Text_Affect.SetText(_prop.descript);
            Text_Affect.parent.SetActive(true);
        }
    }

    /// <summary>
    /// Sets use mode and hides the quantity controls. The field is still set to 1, but the use
    /// request always sends a count of 1 regardless.
    /// </summary>
    public void UseProp(Sprite _ima, PackageItemChangeData item)
    {
        mId = 1;
        mUseItemId = item.id;
        // Looks up the item's config by configItemId so the popup can show its name and text.
        mProp = BagDataManager.Instance.findConfigItemById(item.configItemId);
        

        Text_Title.SetText("使用提示");
        int _num = 1;
        bool IsBuyPackage = false;

        Ima_Btn.SetActive(IsBuyPackage);
        Ima_Num.SetActive(IsBuyPackage);
        Ima_Prop.GetComponent<Image>().sprite = _ima;
        Ima_Prop.GetComponent<Image>().SetNativeSize();
        Input_Num.GetComponent<InputField>().text = _num.ToString();

        Text_TimeLimit.SetText(mProp.name);
        Text_Name.SetText(mProp.name);
        Text_Name.parent.SetActive(true);
        if (mProp.introduce != string.Empty && mProp.introduce != "null")
        {
            Text_Introduce.SetText(mProp.introduce);
            Text_Introduce.GetComponent<Text>().text = Text_Introduce.GetComponent<Text>().text.Replace("\\n", "\n");
            Text_Introduce.parent.SetActive(true);
        }
        if (mProp.descript != string.Empty && mProp.descript != "null")
        {
            Text_Affect.SetText(mProp.descript);
            Text_Affect.parent.SetActive(true);
        }
    }
}
