// The host example: stands in for the Unity player. It does the engine's part and no more: it builds the
// boot scene's objects that the game's code expects the scene to hold, runs the engine stand-in's frame
// loop and is the screen (the console), reading typed commands from standard input or from a script file:
//   dotnet run --project stubs/Player [script]
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        BuildBootScene();
        TextReader input = args.Length > 0 ? File.OpenText(args[0]) : System.Console.In;
        ConsoleScreen.Run(input);
    }

    // The boot scene: what the code reads and never creates.
    public static void BuildBootScene()
    {
        new GameObject("Main Camera").AddComponent<Camera>();

        GameObject eventSystem = new GameObject("EventSystem");
        eventSystem.AddComponent<EventSystem>();
        eventSystem.AddComponent<StandaloneInputModule>();

        // The loading picture behind the first screens, which VersionCheck looks up to take down.
        GameObject background = new GameObject("Background");
        background.AddComponent<RectTransform>();
        background.AddComponent<Canvas>();
        GameObject loading = new GameObject("Loading");
        loading.AddComponent<RectTransform>().SetParent(background.transform, false);
        loading.AddComponent<Image>();

        // LuaFramework's start object first: its StartUp registers the managers before anything asks.
        GameObject main = new GameObject("Main");
        main.AddComponent<LuaFramework.Main>();
        // The scene's sprite list: the art is not here, so it is empty.
        main.AddComponent<SpriteManager>().spriteCollection = new Sprite[0];
        main.AddComponent<ControlManger>();
        main.AddComponent<Launcher>();

        // The WeChat SDK's answers come by message to this object; it lives through scene loads.
        GameObject wechat = new GameObject("WechatSdk");
        wechat.AddComponent<DontDestroyOnLoadComp>();
        wechat.AddComponent<WechatSdk>();

        // The device, an Android one: the Java classes the code reaches, by their Java class names (stubs/Sdks).
        Application.platform = RuntimePlatform.Android;
        AndroidJavaClass.Register(WechatSdk.SdkJavaClass, typeof(Sdks.Wechat.WechatActivity));
        AndroidJavaClass.Register(QQPlatform.SdkJavaClass, typeof(Sdks.QQ.Tencent));
        AndroidJavaClass.Register(QuickSDKPlatform.SdkJavaClass, typeof(Sdks.QuickSDK.User));
        AndroidJavaClass.Register("com.milalix.dance.WebViewActivity", typeof(Sdks.PhotoPicker.WebViewActivity));
    }
}
