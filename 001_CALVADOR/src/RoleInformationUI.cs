using UnityEngine;
using UnityEngine.UI;
using CALVADOR;

/// <summary>
/// Base of the cards that show another player's profile, laid out as MyInformationUI: profile,
/// win record, photo album and gifts. Subclasses fill it from their own data; Uid names the player
/// shown.
/// </summary>
public class RoleInformationUI : UIBase
{
    protected Transform headPic;
    protected Transform fName;
    protected Transform Sex;
    protected Transform Age;
    protected Transform Text_ID;
    protected Transform lineState;
    protected Transform WolfName;
    protected Transform lblLvNum;
    protected Transform slider;
    protected Transform exp;
    protected Transform closeBtn;
    protected Transform deleteFriendBtn;
    protected Transform AddFriendBtn;
    protected Transform sendMessage;
    protected Transform WinningProbability;
    protected Transform Record;
    protected Transform RecordItem;
    protected Transform HeadPhotos;
    protected Transform Cmp_Item;
    protected Transform Gift;
    protected Transform Charm;
    protected Transform LocalTyrant;
    protected Transform BtnGiveGift;
    protected Transform GiftParent;
    protected Transform GiftItem;
    protected Transform boxGuild;
    protected AtlasCollection atlas;

    protected void Awake()
    {
        headPic = transform.Find("HuaDong/View/Content/ziliao/HeadImage/HeadPicShow_C");
        fName = transform.Find("HuaDong/View/Content/ziliao/NameAndLevel/Name");
        Sex = fName.Find("Sex");
        Age = fName.Find("Age");
        Text_ID = transform.Find("HuaDong/View/Content/ziliao/Text_ID");
        lineState = transform.Find("HuaDong/View/Content/ziliao/NameAndLevel/LineState");
        WolfName = transform.Find("HuaDong/View/Content/ziliao/NameAndLevel/Level");
        lblLvNum = transform.Find("HuaDong/View/Content/ziliao/WinningProbability/lblLvNum");
        slider = transform.Find("HuaDong/View/Content/ziliao/WinningProbability/Img_Lvl/Slider");
        exp = slider.Find("Text");

        closeBtn = transform.Find("Buttons/CloseBtn");
        deleteFriendBtn = transform.Find("Buttons/DeleteFriendBtn");
        AddFriendBtn = transform.Find("Buttons/AddFriendBtn");
        sendMessage = transform.Find("Buttons/SendMessage");

        WinningProbability = transform.Find("HuaDong/View/Content/ziliao/WinningProbability");
        Record = transform.Find("HuaDong/View/Content/Record");
        RecordItem = transform.Find("RecordItem");
        HeadPhotos = transform.Find("HuaDong/View/Content/Photo/HeadPhotos");
        Cmp_Item = transform.Find("Cmp_Item");

        Gift = transform.Find("HuaDong/View/Content/Gift");
        Charm = Gift.Find("Charm"); //魅力
        LocalTyrant = Gift.Find("LocalTyrant"); //厨神
        BtnGiveGift = Gift.Find("BtnGiveGift"); //赠送
        GiftParent = Gift.Find("GiftSlide/GiftParent"); //礼物背景
        GiftItem = transform.Find("GiftItem");
        boxGuild = transform.Find("HuaDong/View/Content/GuildBox"); //公会信息盒子
        atlas = transform.GetOrAdd<AtlasCollection>();

        // The guild box stays hidden until a guild answer shows it.
        boxGuild.gameObject.SetActive(false);
    }

    /// <summary>
    /// The player shown; subclasses name him.
    /// </summary>
    public virtual int Uid
    {
        get { return 0; }
    }

    protected override void InitUI()
    {
        base.InitUI();
        SetUI();
    }

    /// <summary>
    /// Fills the profile from the data the card was opened with.
    /// </summary>
    protected virtual void SetUI()
    {
    }

    /// <summary>
    /// Clears the album's slots, so a second answer does not stack its photos on the first.
    /// </summary>
    protected virtual void PhotoAlbumInit()
    {
        HeadPhotos.DestroyChildren();
    }

    /// <summary>
    /// Tapping the head picture lands here.
    /// </summary>
    protected virtual void OnShowBigHeadPic()
    {
    }

    protected Transform GetOrAddItem(int index)
    {
        Transform item = null;
        // Reuses existing grid rows by index and creates one only when the grid has too few
        // children, as MyInformationUI does.
        if (Record.Find("Grid").childCount <= index)
        {
            item = StaticFuntion.CreatePrefab(RecordItem.gameObject, Record.Find("Grid")).transform;
        }
        else
        {
            item = Record.Find("Grid").GetChild(index);
        }
        atlas.ChangeSprite(item.Find("Image").GetOrAdd<Image>(), "icon_13" + index);
        return item;
    }

    protected void SetRecordItem(Transform item, string win, string lose)
    {
        item.Find("Lbl_Win/Text").SetText(win);
        item.Find("Lbl_Lose/Text").SetText(lose);
    }

    void OnCloseUI()
    {
        // Destroy takes effect at the end of the frame, so the callback below still runs; it is
        // cleared afterwards so it fires once.
        Destroy(gameObject);
        if (BridgeFrame.MidBridge.ShowInformationUI_CloseFunc != null)
        {
            BridgeFrame.MidBridge.ShowInformationUI_CloseFunc.Call();
            BridgeFrame.MidBridge.ShowInformationUI_CloseFunc = null;
        }
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        closeBtn.GetOrAdd<Button>().onClick.AddListener(OnCloseUI);
        headPic.GetOrAdd<Button>().onClick.AddListener(OnShowBigHeadPic);
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        closeBtn.GetOrAdd<Button>().onClick.RemoveListener(OnCloseUI);
        headPic.GetOrAdd<Button>().onClick.RemoveListener(OnShowBigHeadPic);
    }
}
