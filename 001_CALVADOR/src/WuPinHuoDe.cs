/*
 * A popup that shows an item's image and its "name X count" text. The static fields pass data from
 * ShowUI to the instance that GUIManager loads from a bundle, and OnEnable reads them. The popup
 * destroys itself after 1.5 seconds, or earlier when clicked. OnDestroy then unloads the bundle.
 */
using protocol.v2;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using CALVADOR;
using LuaFramework;


//需要加载的UI
public class WuPinHuoDe : UIBase
{
	//按钮
	private Transform Btn_guanbi;
    private Transform Ima_wupin;
    private Transform Text_tishi;
    /// <summary>
    /// These statics are shared and persist between calls. The Sprite overload of ShowUI leaves the
    /// name unset, and OnEnable then fills it from SignInData. The string overload leaves Ima_Icon
    /// and Id alone, but they are not read when isSigin is false.
    /// </summary>
    private static string Ima_WPname;
    private static int Ima_WPshuliang;
    private static bool isSigin;
    private static Sprite Ima_Icon;
    private static int Id;
    private void Awake()
	{
        Ima_wupin= transform.Find("Ima_wupin");
        Text_tishi = transform.Find("Text");
        InitUI();
    }

	private void InitUI() {
        
	}

	protected override void OnAddListener() {
        // A click anywhere on the popup's root object closes it early.
        transform.gameObject.GetOrAdd<uEventListener>().PointerClicked += GBWuPinHuoDeUI;
    }

	protected override void OnRemoveListener() {
        transform.gameObject.GetOrAdd<uEventListener>().PointerClicked -= GBWuPinHuoDeUI;
    }
    /// <summary>
    /// 关闭物品获得界面
    /// </summary>
    /// <param name="point"></param>
    void GBWuPinHuoDeUI(PointerEventData point)
    {
        Destroy(gameObject);
    }
    public static  void  ShowUI(string _name,int _shuliang,bool _isSigin=false)
    {
        isSigin = _isSigin;
        Ima_WPname=_name;
        Ima_WPshuliang = _shuliang;
        GUIManager.Instance.ShowChildUIFormBundle<WuPinHuoDe>("langrensha/homeold", "WuPinHuoDe");
    }
    public static void ShowUI(Sprite ima, int _num, int _id,bool _isSigin=true)
    {
        Id = _id;
        isSigin = _isSigin;
        Ima_Icon = ima;
        Ima_WPshuliang = _num;
        GUIManager.Instance.ShowChildUIFormBundle<WuPinHuoDe>("langrensha/homeold", "WuPinHuoDe");
    }

    protected void OnDestroy()
    {
        ResourceManager resMgr = LuaHelper.GetResManager();
        // This runs on both closing paths, the click and the timeout, so the bundle is unloaded
        // each time a popup is destroyed.
        resMgr.UnloadAssetBundle("langrensha/homeold");
    }

    void OnEnable()
    {
        // When isSigin is true, the sprite comes from Ima_Icon and the name from a SignInData
        // lookup by Id. Otherwise the name passed to the string overload is used.
        if (isSigin)
        {
            Ima_wupin.GetOrAdd<Image>().sprite = Ima_Icon;
            Ima_WPname = SignInData.Instance.findConfigItemByName(Id);
        }
        // For example, a name of "Coin" with a count of 5 shows "CoinX5".
        Text_tishi.gameObject.GetComponent<Text>().text =Ima_WPname + "X" + Ima_WPshuliang;
        // The popup destroys itself after 1.5 seconds even if it is never clicked.
        Destroy(this.gameObject,1.5f);
    }
}
