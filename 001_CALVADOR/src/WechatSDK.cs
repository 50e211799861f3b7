/*
 * Bridges to an Android Java class: each public static call goes through callSdkApi, which opens
 * that class, reads its static ExChange object and invokes the named method with the arguments.
 * The methods ending in CallBack take string results and hand them to WechatPlatform,
 * ShareManager, a message box or the log.
 */
using UnityEngine;

public class WechatSdk : MonoBehaviour
{
    public const string SdkJavaClass = "com.solbetix.wzlrs.wechat.MainActivity";

    public static void Login(string appid)
    {
        callSdkApi("Login", appid);
    }

    public static void LoginOut()
    {
        callSdkApi("LogOut");
    }

    public static void Pay(string money)
    {
        callSdkApi("PayMoney", money);
    }

    public static void GetDeviceID()
    {
        callSdkApi("GetDeviceId");
    }

    public static void GetAndroidID()
    {
        callSdkApi("GetAndroidID");
    }

    private static void callSdkApiString(string apiName, params object[] args)
    {
        log("Unity3D " + apiName + " calling...");
        using (AndroidJavaClass sdkClass = new AndroidJavaClass(SdkJavaClass))
        {
            AndroidJavaObject curActivity = sdkClass.GetStatic<AndroidJavaObject>("ExChange");

            // Unlike callSdkApi, this variant expects a string back and shows it in a message box.
            string result = curActivity.Call<string>(apiName, args);
            MessageBox.MsgBox(result, false, null, 0f);
        }
    }

    public static void Share(ShareType type, byte[] bytes, string text)
    {
        SimpleJSON.JSONNode jn = SimpleJSON.JSONNode.Parse(text);
        SimpleJSON.JSONClass obj = new SimpleJSON.JSONClass();
        // Only these four fields from the input JSON are copied, scene as an integer, and
        // shareType is added from the enum, e.g. {"scene":1} with type value 2 gives scene 1,
        // shareType 2.
        obj["description"] = jn["description"];
        obj["scene"].AsInt = jn["scene"].AsInt;
        obj["title"] = jn["title"];
        obj["webpageUrl"] = jn["webpageUrl"];
        obj["shareType"].AsInt = (int)type;
        callSdkApi("Share", bytes, obj.ToString());
    }

    public static void ShareCallBack(string text)
    {
        // With no subscriber nothing happens; a subscriber always receives true.
        if (ShareManager.shareEnd != null)
        {
            ShareManager.shareEnd(true);
        }
    }

    private void LoginCallBack(string str)
    {
        WechatPlatform.defaultPlatform.OnLoginSuccess(str);
    }

    private void GetDeviceCallBack(string str)
    {
        Debug.Log("Test GetDeiveID: " + str);
    }

    private void GetAndroidIDCallBack(string str)
    {
        Debug.Log("Test GetAndroidCallBack: " + str);
    }

    private void LogOutCallBack(string str)
    {
    }

    private void PayCallBack(string str)
    {
        MessageBox.MsgBox("支付结果：" + str, false, null, 0f);
        switch (str)
        {
            // Only the exact string "0" counts as success; any other code, empty included, goes to
            // OnPayFail with the raw text.
            case "0":
                WechatPlatform.defaultPlatform.OnPaySuccess();
                break;
            default:
                WechatPlatform.defaultPlatform.OnPayFail(str);
                break;
        }
    }

    private static void callSdkApi(string apiName, params object[] args)
    {
        log("Unity3D " + apiName + " calling...");
        using (AndroidJavaClass sdkClass = new AndroidJavaClass(SdkJavaClass))
        {
            AndroidJavaObject curActivity = sdkClass.GetStatic<AndroidJavaObject>("ExChange");
            curActivity.Call(apiName, args);
            ShareCallBack(string.Empty);
        }
    }

    private static void log(string msg)
    {
    }
}
