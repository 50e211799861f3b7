/*
 * Builds WeChat share requests. The SelfChoes entry points open ShareMenuUI, where the timeline
 * button shares with ShareTarget.WXSceneTimeline and the friend button with WXSceneSession. The
 * request is a JSON string from GetJsonStr passed to WechatSdk.Share; only
 * SharePlatformType.Wechat is handled, and other platform types do nothing.
 */
using UnityEngine;
using System;
using System.IO;
using LuaFramework;
using SimpleJSON;

public class ShareManager
{
    public static Action<bool> shareEnd;

    //分享网页链接
    public static void ShareWebPageSelfChoes(SharePlatformType ShowPlatformType, string title, string text)
    {
        ShareTarget target;
        ShareMenuUI.ShowUI(delegate ()
        {
            target = ShareTarget.WXSceneTimeline;
            ShareWebPage(ShowPlatformType, target, title, text);
        }, delegate ()
        {
            target = ShareTarget.WXSceneSession;
            ShareWebPage(ShowPlatformType, target, title, text);
        });
    }

    public static void ShareWebPage(SharePlatformType ShowPlatformType, ShareTarget target, string title, string text)
    {
        switch (ShowPlatformType)
        {
            case SharePlatformType.Wechat:
                {
                    // The logo variant passes the logo path and null bytes, so the web page share
                    // carries no image bytes and no imagePath field.
                    ScreenCapturing.StartGetCapture2((pathName, data) =>
                    {
                        WechatSdk.Share(ShareType.Webpage, data, GetJsonStr(target, title, text));
                    });

                    break;
                }
        }
    }

    public static void ShareLangRenSha(string title, string content)       //加载分享图片并保存为jpg，再弹出分享选择面板
    {
        // Re-encodes the bundled share texture at quality 70 into share.jpg, overwriting any
        // previous file, then shares that path and those bytes.
        Texture2D tex = Resources.Load("share") as Texture2D;
        var data = tex.EncodeToJPG(70);
        string path = Path.Combine(Application.persistentDataPath, "share.jpg");
        File.WriteAllBytes(path, data);

        ShareImageSelfChoes(SharePlatformType.Wechat, title, content, path, data);
    }

    //带预览图，标题，文字的分享函数入口。
    public static void ShareImageSelfChoes(SharePlatformType ShowPlatformType, string title, string text, string imagePath, byte[] data = null)
    {
        ShareTarget target;
        ShareMenuUI.ShowUI(delegate ()
        {
            target = ShareTarget.WXSceneTimeline;
            ShareImage(ShowPlatformType, target, title, text, imagePath, data);
        }, delegate ()
        {
            target = ShareTarget.WXSceneSession;
            ShareImage(ShowPlatformType, target, title, text, imagePath, data);
        });

        // shareEnd receives false as soon as the menu is requested, before any button is chosen.
        if (shareEnd != null)
        {
            shareEnd(false);
        }
    }

    //分享网页链接（分享文件，只能去公网下载）
    public static void ShareImage(SharePlatformType ShowPlatformType, ShareTarget target, string title, string text, string imagePath, byte[] data = null)
    {
        switch (ShowPlatformType)
        {
            case SharePlatformType.Wechat:
                {
                    WechatSdk.Share(ShareType.Webpage, data, GetJsonStr(target, title, text, imagePath));
                    break;
                }
        }
    }

    //通过用户在微信分享面板的选择，获得具体的需要分享的影响
    public static string GetJsonStr(ShareTarget target, string title, string text, string path = null)        //在这里做了数据的初始化
    {
        JSONClass jsonC = new JSONClass();
        if (!string.IsNullOrEmpty(path))
        {
            jsonC["imagePath"] = path;
        }
        jsonC["description"] = text;
        jsonC["scene"].AsInt = (int)target;
        jsonC["title"] = title;
        jsonC["webpageUrl"] = "www.share-page.example";
        return jsonC.ToString();
    }
}
