/*
 * Shows an item, currency or photo icon on a RawImage or Image on its own GameObject, usually a
 * new "Icon" child built by the static factories. A path of the form bundle@name is split: the
 * bundle is requested from WebAssetManager under common/icon/ and the named texture is loaded from
 * it, while SetFullPath requests a whole Texture by URL. OnDownload holds one reference-counted
 * asset at a time, releasing the previous one, and OnDestroy releases the last. Unity allows only
 * one Graphic per GameObject, so the code removes the RawImage before a currency sprite and
 * removes the Image before a download. Gray state swaps a shared gray material onto whichever
 * Graphic is present.
 */
using UnityEngine;
using System;
using CALVADOR;
using UnityEngine.UI;
using DG.Tweening;

public class ItemIconView : MonoBehaviour
{
    /// <summary>
    /// Separates the bundle path from the asset name in Path; a path without it is stored but
    /// triggers no request.
    /// </summary>
    private const char splitter = '@';

    public enum IconSize
    {
        Small,
        Medium,
        Large,
        Native,        // 以其本身大小显示
        ContainerSize,
    }


    private IconSize size;
    private bool isGray;

    /// <summary>
    /// The one downloaded asset this view holds a reference to.
    /// </summary>
    private WebAssetManager.WebAsset webItem;

    private string path = string.Empty;

    private string iconName = string.Empty;
    private string abPath = string.Empty;

    /// <summary>
    /// URL of the last request, kept so its pending callback can be cancelled before a new request.
    /// </summary>
    private string lastUrl = string.Empty;

    private IconSize Size
    {
        get
        {
            return size;
        }
        // Native sets no size here; OnDownload calls SetNativeSize after loading instead.
        // ContainerSize anchors all four edges to the parent with zero offsets, so the icon fills
        // the parent.
        set
        {
            size = value;
            var rt = transform as RectTransform;
            switch (value)
            {
                case IconSize.Small:
                    rt.sizeDelta = new Vector2(50, 50);
                    break;
                case IconSize.Medium:
                    rt.sizeDelta = new Vector2(100, 100);
                    break;

                case IconSize.Large:
                    rt.sizeDelta = new Vector2(165, 138);
                    break;

                case IconSize.ContainerSize:
                    rt.anchorMax = Vector2.one;
                    rt.anchorMin = Vector2.zero;
                    rt.offsetMax = Vector2.zero;
                    rt.offsetMin = Vector2.zero;
                    break;
            }
        }
    }


    string Path
    {
        get
        {
            return path;
        }
        set
        {
            // An empty value shows the Resources default icon but leaves path unchanged.
            if (string.IsNullOrEmpty(value))
            {
                var tex = Resources.Load<Texture>("sprites/defaultIcon");
                if (tex)
                    iconImage.texture = tex;
                return;
            }

            // Setting the same path twice returns early and sends no new request.
            if (path == value)
                return;

            path = value;

            // Only the first two segments are used. Example: "pack@sword" requests bundle
            // common/icon/pack, and OnDownload later loads texture "sword" from it; "a@b@c" loads
            // b from a.
            int idx = path.LastIndexOf(splitter);
            if (idx != -1)
            {
                var paths = path.Split(splitter);
                abPath = paths[0];
                iconName = paths[1];
                SetPath("common/icon/" + abPath);
            }
        }
    }

    private RawImage iconImage
    {
        get
        {
            // Adds a RawImage on first access; later accesses return the same component.
            return transform.GetOrAdd<RawImage>();
        }
    }

    private Image currencyIconImage
    {
        get
        {
            var picture = transform.GetOrAdd<Image>();
            // preserveAspect is set on every access so the sprite keeps its proportions inside the
            // rect.
            picture.preserveAspect = true;
            return picture;
        }
    }

    public bool IsGray
    {
        get
        {
            return isGray;
        }

        internal set
        {
            // Equal values return early so the material is not reassigned; only code in the same
            // assembly can set this.
            if (isGray == value)
                return;

            isGray = value;
            SetGray(isGray);
        }
    }

    /// <summary>
    /// 创建货币的view
    /// </summary>
    /// <param name="currency"></param>
    public void SetCurrencyIcon(CurrencyType currency)
    {
        // The RawImage is removed first because an Image takes its place for the sprite.
        // CurrencyType.None removes the RawImage and adds nothing.
        RemoveRawImage();
        switch (currency)
        {
            case CurrencyType.None:
                break;
            case CurrencyType.Coin:
                currencyIconImage.sprite = AtlasCollection.FindSprite("jinbi");
                break;
            case CurrencyType.Gem:
                currencyIconImage.sprite = AtlasCollection.FindSprite("baoshi");
                break;
        }
    }

    public static ItemIconView CreateIconView(Transform parent, string path, IconSize size)
    {
        var iconView = CreateIconView(parent, size);
        iconView.Path = path;
        return iconView;
    }

    /// <summary>
    /// 在parent节点下查找icon，没有或节点不是icon
    /// 则创建
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="path"></param>
    /// <param name="size"></param>
    /// <returns></returns>
    public static ItemIconView GetOrCreateIconView(Transform parent, string path, IconSize size)
    {
        // The first ItemIconView found under parent, including inactive ones, is detached and
        // destroyed, and a new one is built. Detaching first takes it out of parent's children at
        // once, because Destroy takes effect only at the end of the frame.
        var icon = parent.GetComponentInChildren<ItemIconView>(true);
        if (icon)
        {
            icon.transform.SetParent(null, false);
            GameObject.Destroy(icon.gameObject);
            icon = null;
        }

        if (icon == null)
        {
            icon = CreateIconView(parent, path, size);
        }
        else
        {
            icon.Path = path;
            icon.Size = size;
        }

        return icon;
    }

    public static ItemIconView GetOrCreateCurrencyView(Transform parent, CurrencyType currency, IconSize size)
    {
        // Same replacement as GetOrCreateIconView, then the currency sprite is set on the new
        // view.
        var icon = parent.GetComponentInChildren<ItemIconView>(true);
        if (icon)
        {
            icon.transform.SetParent(null, false);
            GameObject.Destroy(icon.gameObject);
            icon = null;
        }

        if (icon == null)
        {
            icon = CreateIconView(parent, size);
            icon.SetCurrencyIcon(currency);
        }
        else
        {
            icon.SetCurrencyIcon(currency);
        }


        return icon;
    }

    /// <summary>
    /// 在parent节点下查找icon，没有或节点不是icon
    /// 则创建
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="size"></param>
    /// <returns></returns>
    private static ItemIconView GetOrCreateIconView(Transform parent, IconSize size)
    {
        var icon = parent.GetComponentInChildren<ItemIconView>(true);
        if (icon)
        {
            icon.transform.SetParent(null, false);
            GameObject.Destroy(icon.gameObject);
            icon = null;
        }

        if (icon == null)
        {
            icon = CreateIconView(parent, size);
        }
        else
        {
            icon.Size = size;
        }

        return icon;
    }

    public static ItemIconView GetOrCreatePhotoView(Transform parent, string photoURL)
    {
        // Photos are requested as a whole Texture from a full URL, not as a bundle@name path.
        ItemIconView view = GetOrCreateIconView(parent, IconSize.Medium);
        view.SetFullPath(photoURL);

        return view;
    }

    /// <summary>
    /// 可用于打开相册 size 可以用大图
    /// </summary>
    public static ItemIconView CreatePNGView(Transform parent, string relativePath, IconSize size)
    {
        var iconView = CreateIconView(parent, size);
        iconView.Path = relativePath;

        return iconView;
    }

    //在游戏里使用的相册 大图查看 直接放图片到该物体身上 不需要ICON图片显示管理
    public static ItemIconView CreatePNGViewToTarget(Transform target, string relativePath)
    {
        // The view is put on target itself instead of a new child, and an ItemIconView already on
        // target is reused. Size is not set, so target keeps its own rect size.
        if (target.gameObject.GetComponent<RectTransform>() == null)
        {
            target.gameObject.AddComponent<RectTransform>();
        }

        ItemIconView view = target.gameObject.GetOrAdd<ItemIconView>();

        view.Path = relativePath;

        return view;
    }

    /// <summary>
    /// 创建物品的显示。特殊物品有不同的显示方式
    /// -1 黄金
    /// -2 钻石
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="itemCode"></param>
    /// <param name="size"></param>
    /// <returns></returns>
    public static ItemIconView CreateItemIconView(Transform parent, int itemCode, IconSize size)
    {
        // Codes -1 and -2 show fixed sprites. Any other code passes prefabName from the item
        // config to Path, which loads only when it contains '@'.
        switch (itemCode)
        {
            case -1:
                return CreateIconViewGold(parent, size);
            case -2:
                return CreateIconViewRedZuanShi(parent, size);
            default:
                var view = CreateIconView(parent, size);
                view.Path = ConfigManager.ItemConfig.GetItemInfo(itemCode).prefabName;
                return view;
        }
    }

    /// <summary>
    /// 创建红色钻石的显示
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="size"></param>
    /// <returns></returns>
    public static ItemIconView CreateIconViewRedZuanShi(Transform parent, IconSize size)
    {
        ItemIconView iconView = CreateIconView(parent, size);
        iconView.currencyIconImage.sprite = ObjectManager.Load<Sprite>("baoshi");
        return iconView;
    }

    /// <summary>
    /// 创建黄金
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="size"></param>
    /// <returns></returns>
    public static ItemIconView CreateIconViewGold(Transform parent, IconSize size)
    {
        ItemIconView iconView = CreateIconView(parent, size);
        iconView.currencyIconImage.sprite = ObjectManager.Load<Sprite>("jinbi");
        return iconView;
    }

    /// <summary>
    /// 创建icon
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="size"></param>
    /// <returns></returns>
    private static ItemIconView CreateIconView(Transform parent, IconSize size)
    {
        var iconGo = new GameObject("Icon");
        // The RectTransform is added before parenting with worldPositionStays false, and Size is
        // set after it, because the Size setter casts transform to RectTransform.
        var rt = iconGo.AddComponent<RectTransform>();
        iconGo.transform.SetParent(parent, false);

        var icon = iconGo.AddComponent<ItemIconView>();
        icon.Size = size;

        return icon;
    }

    /// <summary>
    /// 设置网络资源
    /// </summary>
    /// <param name="relativePath"></param>
    private void SetPath(string relativePath)
    {
        // Removes any Image, cancels the pending callback for lastUrl, then requests the
        // AssetBundle. OnDownload later loads iconName from it.
        RemoveImage();
        WebAssetManager.Instance.CancelRequest(lastUrl, OnDownload);
        this.lastUrl = relativePath;
        WebAssetManager.RequestWebAsset(this.lastUrl, typeof(AssetBundle), OnDownload);

    }

    private void SetFullPath(string absURL)
    {
        RemoveImage();
        WebAssetManager.Instance.CancelRequest(lastUrl, OnDownload);
        this.lastUrl = absURL;
        WebAssetManager.RequestWebAsset(this.lastUrl, typeof(Texture), OnDownload);
    }

    /// <summary>
    /// The previous webItem is released only after a successful reply, so a failed download keeps
    /// the old icon and its reference. A bundle result loads iconName from the bundle, and any
    /// other asset is used as a Texture. Alpha cross-fades to 1 over 0.2 s, ignoring time scale,
    /// and gray state is applied again because the Graphic may be new.
    /// </summary>
    void OnDownload(bool succeed, WebAssetManager.WebAsset item)
    {
        if (this == null)
            return;

        if (succeed)
        {
            //Release
            if (webItem != null)
                webItem.Release();
            webItem = item;
            webItem.AddRef();

            if (item.Asset)
            {
                RemoveImage();
                var bundle = item.Asset as AssetBundle;
                iconImage.texture = bundle != null ? bundle.LoadAsset<Texture>(iconName) : item.Asset as Texture;
                if (iconImage.texture != null)
                {
                    iconImage.texture.wrapMode = TextureWrapMode.Clamp;
                }
                iconImage.enabled = true;
                iconImage.CrossFadeAlpha(1.0f, 0.2f, true);

                if (Size == IconSize.Native)
                {
                    iconImage.SetNativeSize();
                }

                SetGray(IsGray);
            }
            else
            {
                // A successful reply with no asset leaves neither image component, though the
                // asset is still referenced.
                RemoveImage();
                RemoveRawImage();
            }
        }
    }


    void OnDestroy()
    {
        if (webItem != null)
        {
            webItem.Release();
            webItem = null;
        }
    }

    /// <summary>
    /// 移除RawImage
    /// </summary>
    private void RemoveRawImage()
    {
        RawImage rawImage = transform.GetComponent<RawImage>();
        if (rawImage)
        {
            Destroy(rawImage);
        }
    }

    /// <summary>
    /// 移除image
    /// </summary>
    private void RemoveImage()
    {
        Image image = transform.GetComponent<Image>();
        if (image)
        {
            Destroy(image);
        }
    }

    /// <summary>
    /// Created once from the PUGame/UI/Gray shader and shared by every view.
    /// </summary>
    private static Material grayMaterial = null;

    public static Material GrayMaterial
    {
        get
        {
            if (grayMaterial == null)
            {
                grayMaterial = new Material(Shader.Find("PUGame/UI/Gray"));
            }

            return grayMaterial;
        }
    }

    private void SetGray(bool isGray)
    {
        // Acts on whichever Graphic is present, RawImage or Image; with none it does nothing.
        Graphic graphic = transform.GetComponent<Graphic>();
        if (graphic)
        {
            if (isGray)
            {
                graphic.material = GrayMaterial;
            }
            else
            {
                graphic.material = null;
            }
        }
    }
}
