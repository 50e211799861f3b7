/*
 * Shows a player's head picture on a RawImage under this object, picking either a built-in default
 * texture or a downloaded one. The ShowHeadPic overloads that take player data set the online or
 * offline material first, then call the string-based ShowHeadPic. That method shows the default
 * texture and, for portraits other than "female" and "male", requests the image from
 * SimpleWebAssetManager (strings starting with http) or WebAssetManager (any other key).
 * Downloaded assets pass through the LocalWebTexture and WebTexture setters, which release the
 * previous asset, show the new one and add a reference, and OnDestroy releases whatever is still
 * held. LoadUrl and LoadFromLocal fetch with WWW coroutines and set the texture directly, with no
 * reference counting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using protocol.v2;
using CALVADOR;

public class HeadPicShow_C : MonoBehaviour
{
    /// <summary>
    /// Shared by every instance and overwritten on each getDefaultHeadTex call, so it holds
    /// whichever default was loaded last.
    /// </summary>
    private static Texture2D defaultTexture = null;

    private Material _headOffline = null;

    /// <summary>
    /// Loaded from Resources on first access and cached per instance; if the load returns null the
    /// field stays null and the next access tries again.
    /// </summary>
    private Material headOffline
    {
        get
        {
            if (_headOffline == null)
            {
                _headOffline = Resources.Load("sprites/Material/headMaterial") as Material;
            }
            return _headOffline;
        }
    }


    /// <summary>
    /// Last role id and portrait passed in. The portrait string picks the branch in ShowHeadPic:
    /// "female" or "male", a string starting with http, or any other key.
    /// </summary>
    private int roleID;
    private string portrait = string.Empty;

    /// <summary>
    /// Asset from WebAssetManager that this component holds one reference to; it is replaced only
    /// through LocalWebTexture and released in OnDestroy.
    /// </summary>
    private WebAssetManager.WebAsset localWebTexture = null;
    /// <summary>
    /// Asset from SimpleWebAssetManager, handled the same way as localWebTexture but through
    /// WebTexture.
    /// </summary>
    private SimpleWebAssetManager.WebAsset webTexture = null;
    /// <summary>
    /// Static, so every instance reads the same value set by SetRootResource.
    /// </summary>
    private static string serverRootResource;



    private float tooScal = 146.6f;
    private float tooScal1 = 356.9f;

    /// <summary>
    /// Returns the first RawImage on this object or its children. When there is none, it creates a
    /// child named RawImage, so later accesses find that child. Every access searches the hierarchy
    /// again.
    /// </summary>
    public RawImage uiImage
    {
        get
        {
            var rw = transform.GetComponentInChildren<RawImage>();
            if (rw)
                return rw;



            var child = new GameObject("RawImage");
            child.transform.SetParent(transform);
            child.transform.Rest();
            // Copies the parent's rect size once, at creation; later changes to the parent's size
            // are not copied.
            child.GetOrAdd<RectTransform>().sizeDelta = transform.GetOrAdd<RectTransform>().rect.size;
            return child.transform.GetOrAdd<RawImage>();
        }
    }

    private WebAssetManager.WebAsset LocalWebTexture
    {
        get
        {
            return localWebTexture;
        }

        // The old asset is released before the field is overwritten, and AddRef runs only after a
        // non-null asset is stored, so this component keeps one reference to the asset it holds.
        // Assigning null only releases.
        set
        {
            if (localWebTexture != null)
                localWebTexture.Release();

            localWebTexture = value;
            if (LocalWebTexture != null && uiImage)
            {
                try
                {
                    // An asset that is not a Texture is still stored and referenced, but the
                    // texture already shown stays.
                    var obj = localWebTexture.Asset as Texture;
                    if (obj)
                    {
                        uiImage.texture = obj;
                    }
                }
                finally
                {
                }

                localWebTexture.AddRef();
            }
        }
    }

    private SimpleWebAssetManager.WebAsset WebTexture
    {
        get
        {
            return webTexture;
        }

        // Same release, store and AddRef order as LocalWebTexture, for SimpleWebAssetManager
        // assets.
        set
        {
            if (webTexture != null)
                webTexture.Release();

            webTexture = value;
            if (webTexture != null && uiImage)
            {
                try
                {
                    var obj = webTexture.Asset as Texture;
                    if (obj)
                    {
                        uiImage.texture = obj;
                    }
                }
                finally
                {
                }

                webTexture.AddRef();
            }
        }
    }

    /// <summary>
    /// 设置头像存储路径，值放在家目录
    /// </summary>
    /// 
    public static void SetRootResource(string strRootResource)
    {
        serverRootResource = strRootResource;
    }

    void Awake()
    {
    }

    /// <summary>
    /// 清掉先前纹理数据
    /// </summary>
    public void Clean()
    {
        // Releases the web asset through the setter before clearing the texture; a held
        // LocalWebTexture asset is kept until OnDestroy.
        WebTexture = null;
        uiImage.texture = null;
    }

    /// <summary>
    /// /初始化
    /// </summary>
    /// 
    public void Init(int _roleID, string _portrait)
    {
        roleID = _roleID;
        portrait = _portrait;
    }

    /// <summary>
    /// 读取本地默认头像资源
    /// </summary>
    /// 
    public Texture2D getDefaultHeadTex()
    {
        // Loads defaultHeadPic0 when portrait is exactly "female" and defaultHeadPic1 for any
        // other value, including "male" and URLs. It reloads from Resources on every call.
        defaultTexture = Resources.Load("ui/Picture/defaultHeadPic" + (portrait.Equals("female") ? "0" : "1")) as Texture2D;
        if (defaultTexture == null)
        {
            Debug.LogWarning("Load Default Head Pic Error");
        }
        return defaultTexture;
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    private void OnDestroy()
    {
        // Each held asset gets one Release, and the fields are cleared so a later release cannot
        // reach the same asset.
        if (localWebTexture != null)
        {
            localWebTexture.Release();
            localWebTexture = null;
        }
        if (webTexture != null)
        {
            webTexture.Release();
            webTexture = null;
        }
    }

    void OnDisable()
    {

    }

    /// <summary>
    /// A null or empty URL returns at once, and onfinsh is never called.
    /// </summary>
    public void LoadUrl(string url, Action<bool> onfinsh = null)
    {
        if (string.IsNullOrEmpty(url))
            return;

        StartCoroutine(LoadPic(url, onfinsh));

    }


    IEnumerator LoadPic(string url, Action<bool> onfinsh)
    {
        var www = new WWW(url);
        yield return www;
        // The texture is read only when WWW reports no error, and the request is disposed before
        // any callback.
        var tex = string.IsNullOrEmpty(www.error) ? www.texture : null;
        www.Dispose();

        if (tex != null)
        {
            // The callback runs before the texture is assigned, so a handler that reads
            // uiImage.texture still sees the previous texture.
            if (onfinsh != null)
                onfinsh(true);

            uiImage.texture = tex;

        }
        else
        {
            if (onfinsh != null)
                onfinsh(false);
        }
    }

    /// <summary>
    /// 显示头像图片
    /// </summary>
    public void ShowHeadPic(RemotePlayerInfo data, Action<bool> onFinish = null)
    {
        roleID = data.uid;
        portrait = data.portrait;
        // Remote and local players are always shown as online, which clears the offline material.
        isOnline = true;
        SetHeadPicOnLineOrOffline(isOnline);
        ShowHeadPic(roleID, portrait, onFinish);
    }

    public void ShowHeadPic(LocalPlayerInfo data, Action<bool> onFinish = null)
    {
        roleID = data.uid;
        portrait = data.portrait;
        isOnline = true;
        SetHeadPicOnLineOrOffline(isOnline);
        ShowHeadPic(roleID, portrait, onFinish);
    }

    public void ShowHeadPic(FriendData data, Action<bool> onFinish = null)
    {
        roleID = data.uid;
        portrait = data.portrait;
        // A friend counts as online only when nowSid is non-empty; otherwise the offline material
        // is applied.
        isOnline = !string.IsNullOrEmpty(data.nowSid);
        SetHeadPicOnLineOrOffline(isOnline);
        ShowHeadPic(roleID, portrait, onFinish);
    }


    /// <summary>
    /// 显示头像图片
    /// </summary>

    public void ShowHeadPic(int _roleID, string _portrait, int sex, Action<bool> onFinish = null, string changbaphoto = "")
    {
        if (string.IsNullOrEmpty(_portrait))
        {
            // A missing portrait becomes "male" for sex 1 and "female" for any other value, so the
            // next overload shows the matching default.
            _portrait = sex == 1 ? "male" : "female";
        }
        ShowHeadPic(_roleID, _portrait, onFinish, changbaphoto);
    }

    public void ShowXiangCe(int _roleID, string _portrait, Action<bool> onFinish = null, string changbaphoto = "", float weight = 157.65f, float height = 105.1f)
    {
        ShowHeadPic(_roleID, _portrait, (isFinsh) => {
            // Cropping runs only when the load reports success; the caller's callback then gets
            // the same flag.
            if (isFinsh)
                CropTexture(157.65f, 105.1f);
            if (onFinish != null)
                onFinish(isFinsh);
        }, changbaphoto);
    }

    public void ShowHeadPic(int _roleID, string _portrait, Action<bool> onFinish = null, string changbaphoto = "")
    {
        // An empty portrait shows the female default and reports success at once, and roleID stays
        // unchanged.
        if (string.IsNullOrEmpty(_portrait))
        {
            portrait = "female";  //默认女人头像
            uiImage.texture = getDefaultHeadTex();
            if (onFinish != null)
                onFinish(true);

            return;
        }

        if (!portrait.Equals("female") && !portrait.Equals("male"))
            portrait = "female";
        // The default picture is shown before any request, so something is visible while a
        // download is pending.
        ScaleTextur(getDefaultHeadTex());
        uiImage.texture = getDefaultHeadTex();

        roleID = _roleID;
        portrait = _portrait;
        // An exact "female" or "male" only selects the built-in default; nothing is downloaded.
        if (_portrait.Equals("female") || _portrait.Equals("male"))
        {
            ScaleTextur(getDefaultHeadTex());
            uiImage.texture = getDefaultHeadTex();
            if (onFinish != null)
                onFinish(true);
        }


        else if (_portrait.ToLower().StartsWith("http") || _portrait.ToLower().StartsWith("https"))
        {
            SimpleWebAssetManager.RequestPhoto(_portrait, (bool success, SimpleWebAssetManager.WebAsset webitem) =>
            {
                // Unity's overloaded == makes this true once the component is destroyed, so a late
                // reply is dropped without touching the asset or the callback.
                if (this == null)
                    return;

                if (success)
                {
                    WebTexture = webitem;
                }
                else
                {
                }

                // onFinish gets true whether or not the request succeeded; after a failure, the
                // default picture set above stays.
                if (onFinish != null)
                    onFinish(true);

            });
        }
        else
        {
            // A portrait of "0" stops here with the default shown, and onFinish is never called.
            if (_portrait.Equals("0"))
                return;

            // Any other string is treated as a WebAssetManager key, and the result is held through
            // LocalWebTexture.
            WebAssetManager.RequestPhoto(_portrait, (bool success, WebAssetManager.WebAsset webitem) =>
            {
                if (this == null)
                    return;

                if (success)
                {
                    LocalWebTexture = webitem;
                }
                else
                {
                }

                if (onFinish != null)
                    onFinish(true);
            });
        }



    }

    /// <summary>
    /// Unlike ShowHeadPic, every portrait other than "female" or "male" goes to
    /// SimpleWebAssetManager, and the held web texture is released up front. onFinish runs only
    /// when the request succeeds.
    /// </summary>
    public void ShowPhoto(int _roleID, string _portrait, Action<bool> onFinish = null, string changbaphoto = "")
    {
        if (string.IsNullOrEmpty(_portrait))
        {
            portrait = "female";  //默认女人头像
            uiImage.texture = getDefaultHeadTex();
            if (onFinish != null)
                onFinish(true);

            return;
        }

        roleID = _roleID;
        portrait = _portrait;
        WebTexture = null;
        if (_portrait.Equals("female") || _portrait.Equals("male"))
        {
            ScaleTextur(getDefaultHeadTex());
            uiImage.texture = getDefaultHeadTex();
            if (onFinish != null)
                onFinish(true);
        }
        else
        {
            SimpleWebAssetManager.RequestPhoto(_portrait, (bool arg1, SimpleWebAssetManager.WebAsset arg2) =>
            {
                if (this == null)
                    return;

                if (arg1)
                {
                    WebTexture = arg2;
                    ScaleTextur(getDefaultHeadTex());
                    if (onFinish != null)
                        onFinish(true);
                }
            });
        }

    }

    /// <summary>
    /// Offline uses the cached headOffline material; null gives the RawImage its default material
    /// again.
    /// </summary>
    public void SetHeadPicOnLineOrOffline(bool online)
    {
        if (online)
        {
            uiImage.material = null;
        }
        else
        {
            uiImage.material = headOffline;
        }
    }

    public void LoadFromLocal(string localUrl, Action<bool> onFinish)
    {
        StartCoroutine(Loading(localUrl,onFinish));
    }
    IEnumerator Loading(string localUrl, Action<bool> onFinish)
    {
        // new Uri(localUrl).AbsoluteUri turns an absolute file path into a file URI that WWW can
        // load.
        WWW ww = new WWW(new Uri(localUrl).AbsoluteUri);
        yield return ww;
        var tex = ww.textureNonReadable;
        // The texture is applied even when the request failed. The callback gets true only when
        // error is null.
        ScaleTextur(tex);
        uiImage.texture = tex;
        if (onFinish != null)
            onFinish(ww.error == null); //true: error is null
        ww.Dispose();
    }

    private void ScaleTextur(Texture cur)
    {
    }

    /// <summary>
    /// Resizes the RawImage so the texture keeps its aspect ratio and covers at least weight by
    /// height. The shorter side matches the box and the other side overflows. Example: a 400x200
    /// texture with a 157.65x105.1 box gets height 105.1 and width 105.1/200*400 = 210.2. Both
    /// limits hold, so the size is 210.2x105.1. A square texture takes the larger of the two limits
    /// for both sides.
    /// </summary>
    public void CropTexture(float weight = 157.65f, float height = 105.1f)
    {
        Vector2 vc = new Vector2(uiImage.texture.width, uiImage.texture.height);
        Vector2 resultV2 = vc;

        if (vc.x > vc.y)
        {
            resultV2.x = height / vc.y * vc.x;
            resultV2.y = height;
        }
        else if (vc.x < vc.y)
        {
            resultV2.y = weight / vc.x * vc.y;
            resultV2.x = weight;
        }
        else
        {
            if (weight > height)
            {
                resultV2.x = weight;
                resultV2.y = weight;
            }
            else
            {
                resultV2.x = height;
                resultV2.y = height;
            }
        }

        // Corrects the first pass when the texture is wider than it is tall but narrower in
        // proportion than the box. Example: 300x290 first becomes about 108.7x105.1, which is
        // below 157.65 wide, so width becomes 157.65 and height becomes 157.65/300*290 ≈ 152.4.
        if (resultV2.x < weight)
        {
            resultV2.y = weight / vc.x * vc.y;
            resultV2.x = weight;
        }

        if (resultV2.y < height)
        {
            resultV2.x = height / vc.y * vc.x;
            resultV2.y = height;
        }
        uiImage.GetComponent<RectTransform>().sizeDelta = resultV2;
    }

    private void PicRatio()
    {
    }


    /// <summary>
    /// 获取本地头像存放的路径
    /// </summary>
    /// <returns></returns>
    public static string GetLocalHeadPicWWWPath(string name)
    {
        string localPath = null;
        return localPath;
    }
    /// <summary>
    /// /获取服务器下载头像的URL
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static string GetURLHeadPicPath(string name)
    {
        string path = GameConfig.photoDownloadBaseUrl;

        // The base URL and name are joined as they are, with no separator added.
        return path + name;
    }

    /// <summary>
    /// 获取头像上传路径
    /// </summary>
    /// <returns></returns>
    public static string GetHeadPicUpdateURL()
    {
        return GameConfig.photoUploadUrl;
    }

    /// <summary>
    /// 获取通过页游家目录管理目录下设置的资源目录
    /// </summary>
    /// <returns></returns>
    public static string GetRootResource()
    {
        return serverRootResource;
    }


    /// <summary>
    /// /获取角色ID
    /// </summary>
    public int GetRoleID()
    {
        return roleID;
    }

    /// <summary>
    /// /获取头像图片路径
    /// </summary>
    public string GetPortrait()
    {
        return portrait;
    }

    private bool isOnline;
}
