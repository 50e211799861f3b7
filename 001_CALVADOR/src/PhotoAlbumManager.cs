/*
 * Parses a player's photo gallery from JSON and runs the camera/album pick-and-upload flow on
 * Android. Each Request method resets the shared static state, records whether the result is a
 * head photo and which callback to run, and asks a Java activity to open the camera or gallery.
 * The chosen file path arrives later through the "PhotoOpened" message to OnPhotoOpened. That
 * handler either hands the path straight back or reads the file, posts it to
 * GameConfig.photoUploadUrl, and routes the returned name by head-photo flag and useType. Because
 * the state is static, only one request is tracked at a time.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using SimpleJSON;
using System.Collections.Generic;
using LuaInterface;
using CALVADOR;

public class PhotoAlbumManager
{
    static PhotoAlbumManager()
    {
        // A static constructor runs on first use of the class, so the listener is registered
        // before any Request method can open the native picker.
        CALVADOR.Messenger<string>.AddListener("PhotoOpened", OnPhotoOpened);
    }

    #region 获取相册
    public static SortedDictionary<int, UserPhoto> GetSelfGallery()
    {
        return GetGallery(DataPool.Instance.localPlayer.pictures);
    }

    public static SortedDictionary<int, UserPhoto> GetGallery(string json)
    {
        // Entries come from the JSON array's index, State and URL fields, keyed and sorted by
        // index. A null, empty or non-array input gives an empty dictionary, and a repeated index
        // makes Add throw.
        SortedDictionary<int, UserPhoto> galleryDic = new SortedDictionary<int, UserPhoto>();
        if (!string.IsNullOrEmpty(json))
        {
            JSONArray jarray = JSON.Parse(json).AsArray;
            if (jarray != null)
            {
                foreach (JSONNode photoNode in jarray)
                {
                    UserPhoto photo = new UserPhoto(photoNode["index"].AsInt,
                                                    (PhotoState)photoNode["State"].AsInt,
                                                    photoNode["URL"].Value);
                    galleryDic.Add(photo.index, photo);
                }
            }
        }
        return galleryDic;
    }
    #endregion

    /// <summary>
    /// Decides where a finished head photo goes: login caches it and tells the server, create only
    /// caches it, and any other value sends it to Lua as "guild_icon".
    /// </summary>
    public static UseType useType = UseType.none;

    #region 请求
    static string key = "YOUR_SIGN_KEY";

    static bool IsUploadHeadPhoto = true;
    /// <summary>
    /// Clears the callbacks and flags left by a previous request. Each Request method calls it
    /// first and then sets only what it needs, so a stale callback cannot fire for a new pick.
    /// </summary>
    static void Reset()
    {
        IsUploadHeadPhoto = false;
        uploadPhotoFinish = null;
        photoOpenCallback = null;
        onlyOpenPhoto = false;
    }

    #region 请求相机上传相片

    /// <summary>
    /// 请求通过相机上传相片
    /// </summary>
    /// <param name="onFinish">如果上传成功，则该参数携带图片下载url，否则为空</param>
    public static void RequestUploadPhotoByXiangJi(Action<string> onFinish = null)
    {
        Reset();
        IsUploadHeadPhoto = false;
        uploadPhotoFinish = onFinish;
        OnOpenXiangJi(true,true);
    }

    /// <summary>
    /// 请求通过相册上传相片
    /// </summary>
    /// <param name="onFinish">如果上传成功，则该参数携带图片下载url，否则为空</param>
    public static void RequestUploadPhotoByXiangCe(Action<string> onFinish = null)
    {
        Reset();
        IsUploadHeadPhoto = false;
        uploadPhotoFinish = onFinish;
        OnOpenXiangCe(true, true); 
    }

    /// <summary>
    /// 请求通过相机上传相片原图不压缩
    /// </summary>
    /// <param name="onFinish">如果上传成功，则该参数携带图片下载url，否则为空</param>
    public static void RequestUploadPhotoByXiangJiOrg(Action<string> onFinish = null)
    {
        Reset();
        IsUploadHeadPhoto = false;
        uploadPhotoFinish = onFinish;
        OnOpenXiangJi(false,false);
    }

    /// <summary>
    /// 请求通过相册上传相片原图不压缩
    /// </summary>
    /// <param name="onFinish">如果上传成功，则该参数携带图片下载url，否则为空</param>
    public static void RequestUploadPhotoByXiangCeOrg(Action<string> onFinish = null)
    {
        Reset();
        IsUploadHeadPhoto = false;
        uploadPhotoFinish = onFinish;
        OnOpenXiangCe(false, false);
    }

    public static void RequestOpenPhoto(Action<string> onFinish)
    {
        Reset();
        onlyOpenPhoto = true;
        photoOpenCallback = onFinish;
        OnOpenXiangCe(false, false);
    }

    public static void RequestOpenCamera(Action<string> onFinish)
    {
        Reset();
        onlyOpenPhoto = true;
        photoOpenCallback = onFinish;
        OnOpenXiangJi(false, false);
    }
    #endregion

    #region 请求相机上传头像
    /// <summary>
    /// 请求通过相机上传相片
    /// </summary>
    /// <param name="onFinish">如果上传成功，则该参数携带图片下载url，否则为空</param>
    public static void RequestUploadHeadPhotoByXiangJi(Action<string> onFinish = null)
    {
        Reset();
        IsUploadHeadPhoto = true;
        uploadPhotoFinish = onFinish;
        OnOpenXiangJi(true,true);
    }
    #endregion 请求相机上传头像

    #region 请求相册上传头像
    /// <summary>
    /// 请求通过相册上传相片
    /// </summary>
    /// <param name="onFinish">如果上传成功，则该参数携带图片下载url，否则为空</param>
    public static void RequestUploadHeadPhotoByXiangCe(Action<string> onFinish = null)
    {
        Reset();
        IsUploadHeadPhoto = true;
        uploadPhotoFinish = onFinish;
        OnOpenXiangCe(true,true);
    }
    #endregion 请求相册上传头像
    /// <summary>
    /// 请求删除相片
    /// </summary>
    public static void RequestDeltePhoto(UserPhoto photo, Action<bool> onFinish = null)
    {
        if (photo == null)
        {
            return;
        }
        // After removing the photo, the rest are renumbered 0..n-1 in enumeration order and the
        // whole set is sent to the server. For example, removing one of three photos leaves
        // indices 0 and 1.
        DataPool.Instance.myPhotos.Remove(photo.index);

        List<UserPhoto> photos = (DataPool.Instance.myPhotos.Select((item) => { return item.Value; })).ToList();
        int i = 0;
        DataPool.Instance.myPhotos.Clear();
        foreach (UserPhoto p in photos)
        {
            p.index = i;
            DataPool.Instance.myPhotos.Add(i, p);
            i = i + 1;
        }
        GameBackend.RequestChangePictures(DataPool.Instance.myPhotos);
    }

    private static void OnOpenXiangJi(bool isHeadPic,bool needCrop = false)
    {
        // Only Android launches the native activity, with action "takePhoto" and the two flags; on
        // any other platform this does nothing.
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = up.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaClass jc = new AndroidJavaClass("com.milalix.dance.WebViewActivity");
            jc.CallStatic("launchActivity", "takePhoto",isHeadPic,needCrop);
        }
    }
    private static void OnOpenXiangCe(bool isHeadPic,bool needCrop)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = up.GetStatic<AndroidJavaObject>("currentActivity");

            AndroidJavaClass jc = new AndroidJavaClass("com.milalix.dance.WebViewActivity");
            // Same as OnOpenXiangJi but with action "takeSave".
            jc.CallStatic("launchActivity", "takeSave",isHeadPic,needCrop);
        }
    }

    private static Action<string> photoOpenCallback;
    private static Action<string> uploadPhotoFinish;
    private static bool onlyOpenPhoto = false;
    public static void OnPhotoOpened(string localPath)
    {
        // Open-only requests return the local path untouched and skip uploading.
        if (onlyOpenPhoto)
        {
            if (photoOpenCallback != null)
            {
                photoOpenCallback(localPath);
            }
            return;
        }

        // The flag and callback are copied into locals because a new Request call resets the
        // static fields while this upload is still running.
        bool isUploadHeadPhoto = IsUploadHeadPhoto;
        Action<string> onFinish = uploadPhotoFinish;
        CoroutineManager.Add(UploadTexture(localPath, (success, potrait) =>
        {
            if (success)
            {
                if (isUploadHeadPhoto)
                {
                    //头像
                    if (useType == UseType.login)
                    {
                        Debug.Log("upload file result: 3=" + potrait);
                        //头像要立即同步服务器
                        DataPool.Instance.HeadCachPath = potrait;
                        GameBackend.RequestChangeHeadUrl(potrait);
                    }
                    else if (useType == UseType.create)
                    {
                        DataPool.Instance.HeadCachPath = potrait;
                    }
                    else
                    {
                        BridgeFrame.MidBridge.SendCmdToLua("guild_icon", potrait);
                    }
                }
                else
                {
                    //访问另一玩家资料的相册，需要把url传到相应的界面
                    //进行相关操作
                    BridgeFrame.MidBridge.SendCmdToLua("photo_icon", potrait);
                }
            }
            if (onFinish != null)
            {
                // A failed upload gives onFinish an empty string rather than the generated file
                // name.
                onFinish(success ? potrait : string.Empty);
            }
        }));
    }
    #endregion

    #region 相片库

    static IEnumerator QueryGalleryInfo(int uid, Action<string> onFinish)
    {
        var userid = GetUserId(uid);
        var localUid = DataPool.Instance.LocalUID;
        var isself = uid == localUid ? "0" : "1";
        // Signs the query with the MD5 of user id + "0" (own gallery) or "1" (another player's) +
        // key, and passes the raw response text to onFinish.
        var www = new WWW(string.Format(GameConfig.photoQueryUrl, userid, isself) + "&sign=" + Signature(userid + isself + key));
        
        yield return www;

        onFinish(www.text);

        yield return null;
    }
    #endregion
    #region 上传图片

    /// <summary>
    /// 上传图片
    /// </summary>
    /// <param name="imagePath">文件路径</param>
    /// <param name="onFinish">完成后返回文件链接</param>
    /// <returns></returns>
    static IEnumerator UploadTexture(string imagePath, Action<bool, string> onFinish)
    {
        // The local path becomes an absolute URI so WWW can read the file; a read error reports
        // (false, empty string) and stops.
        var path = new Uri(imagePath).AbsoluteUri;
        WWW www = new WWW(path);
        yield return www;

        if (www.error != null)
        {
            Debug.LogError("Error load local temp texture:" + path);
            if (onFinish != null)
            {
                onFinish(false, string.Empty);
            }
            yield break;
        }

        // The texture is decoded only for its size and freed at once; the upload sends the file's
        // original bytes.
        Texture2D texture = www.textureNonReadable;

        int width = texture.width;
        int height = texture.height;

        UnityEngine.Object.DestroyImmediate(texture);
        yield return UploadingPhoto(www.bytes, width, height, onFinish, 0);
    }

    public static void UploadPhoto(byte[] bytes, int width, int height, Action<bool, string> onFinish, int limit = 0, int sys = 0, bool isAlbum = true)
    {
        CoroutineManager.Add(UploadingPhoto(bytes, width, height, onFinish, limit, sys, isAlbum));
    }

    static IEnumerator UploadingPhoto(byte[] bytes, int width, int height, Action<bool, string> onFinish, int limit, int sys = 0, bool isAlbum = true)
    {
        var postForm = new WWWForm();
        // A random 32-hex-digit name (Guid format "N") plus ".jpg" names the multipart "file"
        // field.
        string potrait = Guid.NewGuid().ToString("N") + ".jpg";
        postForm.AddBinaryData("file", bytes, potrait, "image/jpeg");

        var upload = new WWW(GameConfig.photoUploadUrl, postForm);
        yield return upload;

        bool uploadSuccess = false;
        if (upload.error != null)
        {
            Debug.LogError(upload.url + upload.error);
        }
        else
        {
            Debug.Log("upload file result: " + upload.text);
            JSONNode node = JSON.Parse(upload.text);
            // Success needs no transport error and a JSON "st" of 0, and then the server's "pn"
            // value replaces the generated name. On failure, onFinish still gets the generated
            // name, together with false.
            if (node["st"] != null && node["st"].AsInt == 0)
            {
                Debug.Log("upload file result: 1");
                uploadSuccess = true;
                potrait = node["pn"].Value;
                Debug.Log("upload file result: 2=" + potrait);
            }
        }

        if (onFinish != null)
        {
            onFinish(upload.error == null && uploadSuccess, potrait);
        }
    }

    #endregion
    #region 工具
    static string GetUserId(int uid)
    {
        // Hashes server id and uid together, so the same uid yields a different id under a
        // different serverId.
        return WebAssetManager.MD5Hash(DataPool.Instance.GameServerInfo.serverId + uid.ToString());
    }

    static string Signature(string args)
    {
        return WebAssetManager.MD5Hash(args);
    }
    #endregion
}
