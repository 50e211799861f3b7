/*
 * Shows the local player's profile: name, title, level progress, win and lose totals, per-role
 * records, photo album, gift counters and guild box, all read from DataPool.Instance.localPlayer.
 * Awake caches the child nodes by hierarchy path, and InitUI then fills them through SetUI.
 * OnAddListener subscribes button clicks and GameBackend and GiveGiftUImodel events, and
 * OnRemoveListener mirrors each subscription. Server answers such as picture, name, head or guild
 * changes redraw only their own part. The album list aliases DataPool.Instance.myPhotos, so an
 * upload writes into that shared dictionary before the change request is sent and the view is
 * rebuilt from the answer.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using protocol.v2;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using CALVADOR;
using LuaFramework;
using Object = UnityEngine.Object;

/// <summary>
/// 个人信息界面
/// </summary>
public class MyInformationUI : UIBase
{
    protected Transform headPic;
    protected Transform fName;
    protected Transform level;
    protected Transform closeBtn;
    protected Transform WinningProbability;
    protected Transform Cmp_Item;
    private Transform Age;
    private Transform Btn_ChangeName;
    private Transform Sex;
    private Transform Ima_sexdi;
    protected Transform RecordItem;
    protected Transform HeadPhotos;
    protected AtlasCollection atlas;
    protected Transform Record;
    private Transform Amend_Name;
    private Transform ChangeNameBtn;
    private Transform CancelButton;
    private Transform Text_YQ;
    private Transform Img_Lvl;
    private Transform But_AlterName;
    /// <summary>
    /// Cap on album cells; the empty "add" cell is only appended while the album holds fewer than
    /// this many photos.
    /// </summary>
    private int maxNumber = 6;
    private Transform Gift;
    private Transform Charm;
    private Transform LocalTyrant;
    private Transform GiftParent;
    private Transform BtnGiveGift;
    private Transform BtnGiftDetails;
    private Transform GiftItem;
    private Transform lblLvNum;
    private Transform boxGuild;
    private GivrGiftListView listView;

    /// <summary>
    /// 是否是好友
    /// </summary>
    public bool isMyFriend
    {
        get
        {
            // Searches the shared friend list for an entry whose uid equals Uid; the property is
            // true when such an entry exists.
            var info =
                DataPool.Instance.friendList.Find((it) => { return it.uid == Uid; });
            return info != null;
        }
    }

    protected void Awake()
    {
        // Every node is found by a fixed path in the prefab, so renaming or moving a node there
        // yields null and fails later, where the field is first used.
        headPic = transform.Find("HuaDong/View/Content/ziliao/HeadImage/HeadPicShow_C");
        fName = transform.Find("HuaDong/View/Content/ziliao/NameAndLevel/Name");
        level = transform.Find("HuaDong/View/Content/ziliao/NameAndLevel/Level");
        Btn_ChangeName = transform.Find("HuaDong/View/Content/ziliao/Btn_ChangeName");
        Text_YQ = transform.Find("HuaDong/View/Content/ziliao/Text_YQ");

        closeBtn = transform.Find("Buttons/CloseBtn");
        RecordItem = transform.Find("RecordItem");
        Record = transform.Find("HuaDong/View/Content/Record");
        WinningProbability = transform.Find("HuaDong/View/Content/ziliao/WinningProbability");
        Cmp_Item = transform.Find("Cmp_Item");
        HeadPhotos = transform.Find("HuaDong/View/Content/Photo/HeadPhotos");
        Sex = fName.Find("Sex");
       
        Ima_sexdi = transform.Find("HuaDong/View/Content/ziliao/NameAndLevel/Ima_sexdi");
        Age = fName.Find("Age");
        atlas = transform.GetOrAdd<AtlasCollection>();
        Img_Lvl = transform.Find("HuaDong/View/Content/ziliao/WinningProbability/Img_Lvl");
        Gift = transform.Find("HuaDong/View/Content/Gift");
        Charm = Gift.Find("Charm"); //魅力
        LocalTyrant = Gift.Find("LocalTyrant"); //厨神
        BtnGiveGift = Gift.Find("BtnGiveGift"); //赠送
        BtnGiftDetails = Gift.Find("BtnGiftDetails"); //礼物详情
        GiftParent = Gift.Find("GiftSlide/GiftParent"); //礼物背景
        listView = Gift.Find("GiftSlide/GiftParent").GetComponent<GivrGiftListView>();
        GiftItem = transform.Find("GiftItem"); //礼物详情
        lblLvNum = transform.Find("HuaDong/View/Content/ziliao/WinningProbability/lblLvNum"); //等级数字
        boxGuild = transform.Find("HuaDong/View/Content/GuildBox"); //公会信息盒子

        // The guild box starts hidden and is only shown once OnGuildInfoAnswer receives a guild.
        boxGuild.gameObject.SetActive(false);

    }

    /// <summary>
    /// Inits the UI.
    /// </summary>
    protected override void InitUI()
    {
        base.InitUI();
        // Text_YQ shows the local player's uid as plain text.
        Text_YQ.SetText(DataPool.Instance.localPlayer.uid.ToString());
        // Levels missing from LevelConfig leave the slider and its text untouched rather than
        // throwing on the lookup.
        if (ConfigManager.LevelConfig.ContainsKey(DataPool.Instance.localPlayer.level))
        {
            var levelConfig = ConfigManager.LevelConfig[DataPool.Instance.localPlayer.level];
            // The slider range is the width of the level band, for example minExp 100 and maxExp
            // 300 give 200, so exp 50 shows 0.25 and "50/200".
            float maxExp = levelConfig.maxExp - levelConfig.minExp;
            Img_Lvl.Find("Slider").GetOrAdd<Slider>().value = DataPool.Instance.localPlayer.exp / maxExp;
            Img_Lvl.Find("Slider/Text").SetText(DataPool.Instance.localPlayer.exp + "/" + maxExp);
        }
        SetUI();
    }

    protected Transform GetOrAddItem(int index)
    {
        Transform item = null;
        // Reuses the child at this index when it exists, otherwise instantiates RecordItem into
        // the grid. A new child is appended at the end, so callers must ask for indices in
        // ascending order from 0 for index and position to match, as InitRecord does.
        if (Record.Find("Grid").childCount <= index)
        {
            item = StaticFuntion.CreatePrefab(RecordItem.gameObject, Record.Find("Grid")).transform;
        }
        else
        {
            item = Record.Find("Grid").GetChild(index);
        }
        // The icon name is "icon_13" followed by the index, so index 0 picks "icon_130" and index
        // 5 picks "icon_135".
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
        // The close callback runs after Destroy is requested; it is cleared after the call so it
        // fires at most once.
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
        Btn_ChangeName.GetOrAdd<Button>().onClick.AddListener(OnBtn_ChangeName);
        // The head picture only becomes a button when editing is allowed; OnRemoveListener checks
        // the same flag, so it must not change between the two calls.
        if (isCanChangeInfor)
        {
            headPic.GetOrAdd<Button>().onClick.AddListener(OnBtn_ChangeHeadPic);
        }

        // Each event added here is removed in OnRemoveListener; a subscription added without its
        // removal would keep calling into a destroyed UI.
        GameBackend.ChangePicturesAnswerAction += OnChangePictures;
        GameBackend.changeNameAction += OnChangeName;
        GameBackend.ChangeHeadAction += OnChangeHead;
        BtnGiveGift.GetOrAdd<Button>().onClick.AddListener(OnGiveGift);
        BtnGiftDetails.GetOrAdd<Button>().onClick.AddListener(OnGiftDetails);
        GiveGiftUImodel.Instance.MyLocalTyrant += UpdateLocalTyrant;
        GiveGiftUImodel.Instance.MyCharms += UpdateCharms;
        GameBackend.gameGuildInfoAnswerEvent += OnGuildInfoAnswer;
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        closeBtn.GetOrAdd<Button>().onClick.RemoveListener(OnCloseUI);
        Btn_ChangeName.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_ChangeName);
        if (isCanChangeInfor)
        {
            headPic.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_ChangeHeadPic);
        }

        GameBackend.ChangePicturesAnswerAction -= OnChangePictures;
        GameBackend.changeNameAction -= OnChangeName;
        GameBackend.ChangeHeadAction -= OnChangeHead;
        BtnGiveGift.GetOrAdd<Button>().onClick.RemoveListener(OnGiveGift);
        BtnGiftDetails.GetOrAdd<Button>().onClick.RemoveListener(OnGiftDetails);
        GiveGiftUImodel.Instance.MyLocalTyrant -= UpdateLocalTyrant;
        GiveGiftUImodel.Instance.MyCharms -= UpdateCharms;
        GameBackend.gameGuildInfoAnswerEvent -= OnGuildInfoAnswer;
    }

    void OnGiftDetails()
    {
        GiftDetailView.ShowUI();
        // Opens the detail view first and then asks the server for the local player's gift log,
        // which that view is expected to display.
        GameBackend.OnSendGiftLogRequest(DataPool.Instance.LocalUID);
    }

    void OnGiveGift()
    {
        GiveGiftUImodel.Instance.ShowUI(DataPool.Instance.LocalUID, string.Empty);
    }

    private void OnChangeName(ChangeNameAnswer obj)
    {
        // Only a state of 0 counts as success; other states leave the shown name unchanged.
        if (obj.state == 0)
            fName.SetText(obj.name);
    }

    private void UpdateCharms(int obj)
    {
        Charm.SetText(obj.ToString());
        // A charm update also rebuilds the gift list, while a LocalTyrant update below only
        // changes its counter.
        SetList();
    }

    private void UpdateLocalTyrant(int obj)
    {
        LocalTyrant.SetText(obj.ToString());
    }

    private void OnChangeHead(changeHeadUrlAnswer obj)
    {
        if (obj.state == 0)
        {
            MessageBox.Prompt("头像修改成功".Localize(), 3);
        }
        else
        {
            MessageBox.Prompt("头像修改失败".Localize(), 3);
        }
        // On success the picture is redrawn from DataPool.Instance.localPlayer, so that data must
        // already hold the new portrait when this answer arrives.
        if (obj.state == 0)
        {
            Debug.Log("devlog====head=" + DataPool.Instance.localPlayer.portrait);
            headPic.GetOrAdd<HeadPicShow_C>().ShowHeadPic(DataPool.Instance.localPlayer);
        }
    }


    void OnBtn_ChangeHeadPic()
    {
        // Index -1 marks a photo that is not an album slot; it only drives the camera or album
        // choice in the menu.
        UserPhoto photo = new UserPhoto(-1, PhotoState.Approval, string.Empty);
        PhotoAlbumManager.useType = UseType.head;
        PhotoMenuUI.ShowUI(photo, (UserPhoto) =>
        {
            PhotoAlbumManager.RequestUploadHeadPhotoByXiangJi((url)=>
            {
              
            });
        }, (UserPhoto) =>
        {
            PhotoAlbumManager.RequestUploadHeadPhotoByXiangCe((url) =>
            {
               
            });
        });
    } 
  

    void OnBtn_ChangeName()
    {
        ChangeNameUI.ShowUI();
    }

    public int Uid
    {
        get { return DataPool.Instance.LocalUID; }
    }

    protected void SetUI()
    {
        // Only sex value 2 selects the female sprite; any other value, including 0, shows the male
        // sprite.
        if (DataPool.Instance.localPlayer.sex == 2)
        {
            atlas.ChangeSprite(Sex.GetOrAdd<Image>(), "img_sys_nv");
        }
        else
        {
            atlas.ChangeSprite(Sex.GetOrAdd<Image>(), "img_sys_nan");
        }
        PhotoAlbumInit();
        Debug.Log("devlog====start=head=" + DataPool.Instance.localPlayer.portrait);
        headPic.GetOrAdd<HeadPicShow_C>().ShowHeadPic(DataPool.Instance.localPlayer);
        fName.SetText(DataPool.Instance.localPlayer.name);
        level.SetText(DataPool.Instance.localPlayer.level.GetChengHaoByLev());
        Age.SetText(DataPool.Instance.localPlayer.age.ToString());
        Charm.SetText(DataPool.Instance.localPlayer.charms.ToString());
        LocalTyrant.SetText(DataPool.Instance.localPlayer.localTyrant.ToString());
        // The "Lv." prefix is wrapped in a rich-text color tag, so the Text component needs rich
        // text enabled.
        lblLvNum.SetText("<color=#336AA1>Lv.</color>" + DataPool.Instance.localPlayer.level);
        // Records, gift list and guild are filled last; SetGuild may start a server request whose
        // answer arrives later.
        InitRecord();
        SetList();
        SetGuild();
    }

    private void SetGuild()
    {
        // Both branches keep the box hidden; with a guildId above 0 the box waits for
        // OnGuildInfoAnswer to show it.
        if (DataPool.Instance.localPlayer.guildId > 0)
        {
            boxGuild.gameObject.SetActive(false);
            GameBackend.RequestGameGuildInfo(DataPool.Instance.localPlayer.guildId);
        }
        else
        {
            boxGuild.gameObject.SetActive(false);
        }
    }

    private void OnGuildInfoAnswer(GameGuildInfoAnswer obj)
    {
        // A null answer leaves the box hidden.
        if (obj == null) return;
        boxGuild.gameObject.SetActive(true);
        var guildImage = boxGuild.Find("iconHead/imgGuild");

        // The guild image loads asynchronously; the check on guildImage stops a node missing from
        // the prefab from throwing inside the callback.
        SimpleWebAssetManager.RequestPhoto(obj.guild.img, (success, webitem) =>
        {
            if (success && guildImage != null)
            {
                // AddRef keeps a reference on the web asset, since the sprite built next uses its
                // texture.
                webitem.AddRef();
                var t = webitem.Asset as Texture;
                // The sprite covers the whole texture, pivots at its center and uses 100 pixels
                // per unit.
                Sprite s = Sprite.Create((Texture2D)t, new Rect(0, 0, t.width, t.height), new Vector2(0.5f, 0.5f), 100);

                guildImage.GetOrAdd<Image>().sprite = s;
            }
        });

        var lblGuildName = boxGuild.Find("boxInfo/lblGuildName");
        lblGuildName.GetOrAdd<Text>().text = obj.guild.name;

        var lblGuildLevel = boxGuild.Find("boxInfo/lblGuildGrade/lblGrade");
        lblGuildLevel.GetOrAdd<Text>().text = obj.guild.level.ToString();

        // When a close callback is set, the guild data button is hidden and no click handler is
        // attached.
        if (BridgeFrame.MidBridge.ShowInformationUI_CloseFunc != null)
        {
            boxGuild.Find("btnGuildData").SetActive(false);
            return;
        }

        var btn = boxGuild.Find("btnGuildData").GetOrAdd<Button>();
        // A listener is added on every answer, and each one sends "guild_info" with the guild id
        // to Lua.
        btn.onClick.AddListener(() => { BridgeFrame.MidBridge.SendCmdToLua("guild_info", obj.guild.guildId); });
    }


    private void SetList()
    {
        // GiftParent is emptied first so a rebuild does not stack copies; this path names the same
        // node as the GiftParent field.
        Gift.Find("GiftSlide/GiftParent").DestroyChildren();
        for (int i = 0; i < GiveGiftUImodel.Instance.GiftInfo.Count; i++)
        {
            // The config lookup must succeed for every gift, because its imageId builds the icon
            // name "icon_" plus imageId.
            var c = BagDataManager.Instance.findConfigItemById(GiveGiftUImodel.Instance.GiftInfo[i].itemIds);
            var go = GameObject.Instantiate(GiftItem.gameObject);
            atlas.ChangeSprite(go.transform.Find("ImageGift").GetOrAdd<Image>(), "icon_" + c.imageId);
            go.name = "gift" + i;
            go.transform.SetParent(GiftParent.transform);

            // Scale is reset to 1 and local z to 0 after reparenting, so the cell keeps its
            // template size and stays flat in the layout.
            go.transform.localScale = Vector3.one;
            go.transform.localPosition = new Vector3(go.transform.localPosition.x, go.transform.localPosition.y, 0);
            var item = go.GetOrAdd<GiftItemData>();
            item.UpdatrItemData(GiveGiftUImodel.Instance.GiftInfo[i]);
        }
    }

    /// <summary>
    /// Fills an existing gift cell from a GiftInfo passed as object, matching the per-item body of
    /// SetList; obj must be a GiftInfo for the cast to give a value.
    /// </summary>
    private void SetPrefab(GameObject go, object obj)
    {
        GiftInfo info = obj as GiftInfo;
        var cofnig = BagDataManager.Instance.findConfigItemById(info.itemIds);
        atlas.ChangeSprite(go.transform.Find("ImageGift").GetOrAdd<Image>(), "icon_" + cofnig.imageId);

        var item = go.GetOrAdd<GiftItemData>();
        item.UpdatrItemData(info);
    }

    /// <summary>
    /// Inits the record.
    /// </summary>
    private void InitRecord()
    {
        var win = DataPool.Instance.localPlayer.totalWinTimes;
        // Losses are total games minus wins, for example 9 games with 7 wins give 2 losses.
        var lose = DataPool.Instance.localPlayer.totalTimes - DataPool.Instance.localPlayer.totalWinTimes;
        // Max with 1 avoids a zero divisor, so a player with no games shows 0%.
        var prob = win / (float)Mathf.Max(DataPool.Instance.localPlayer.totalTimes, 1);
        // Rounds to two decimals and then truncates to an int for display, for example 7 of 9
        // gives 0.7778, then 77.78, shown as "77%".
        var per = (float)Math.Round((double)(prob * 100), 2);

        WinningProbability.Find("win/Text").SetText(win.ToString());
        WinningProbability.Find("lose/Text").SetText(lose.ToString());
        WinningProbability.Find("WinAndLose/Text").SetText((int)per + "%");

        // The six rows use fixed indices 0 to 5 for seer, sorceress, hunter, civilian, werewolf
        // and idiot, which also choose icons "icon_130" to "icon_135".
        SetRecordItem(GetOrAddItem(0), DataPool.Instance.localPlayer.seerWinTimes.ToString(), DataPool.Instance.localPlayer.seerFailTimes.ToString());
        SetRecordItem(GetOrAddItem(1), DataPool.Instance.localPlayer.sorceressWinTimes.ToString(), DataPool.Instance.localPlayer.sorceressFailTimes.ToString());
        SetRecordItem(GetOrAddItem(2), DataPool.Instance.localPlayer.hunterWinTimes.ToString(), DataPool.Instance.localPlayer.hunterFailTimes.ToString());
        SetRecordItem(GetOrAddItem(3), DataPool.Instance.localPlayer.civilianWinTimes.ToString(), DataPool.Instance.localPlayer.civilianFailTimes.ToString());
        SetRecordItem(GetOrAddItem(4), DataPool.Instance.localPlayer.wereWolfWinTimes.ToString(), DataPool.Instance.localPlayer.wereWolfFailTimes.ToString());
        SetRecordItem(GetOrAddItem(5), DataPool.Instance.localPlayer.idiotWinTimes.ToString(), DataPool.Instance.localPlayer.idiotFailTimes.ToString());
    }

    //---------------------------------相册-------------------------
    private SortedDictionary<int, UserPhoto> UserPhotoLst;


    protected void PhotoAlbumInit()
    {
        InitPhotoView(DataPool.Instance.myPhotos);
    }

    public void InitPhotoView(SortedDictionary<int, UserPhoto> listPohto)
    {
        HeadPhotos.DestroyChildren();
        // UserPhotoLst holds the same dictionary object that was passed in, not a copy, so writes
        // through it change DataPool.Instance.myPhotos.
        UserPhotoLst = listPohto;

        foreach (var singlePhoto in UserPhotoLst)
        {
            OnInitPotoViewItem(StaticFuntion.CreatePrefabSetZero(Cmp_Item.gameObject, HeadPhotos), singlePhoto.Value);
        }
        // With 3 photos this adds a fourth, empty cell whose index is 3; the empty URL turns it
        // into an "add" cell.
        if (UserPhotoLst.Count < maxNumber)
        {
            OnInitPotoViewItem(StaticFuntion.CreatePrefabSetZero(Cmp_Item.gameObject, HeadPhotos),
                               new UserPhoto(UserPhotoLst.Count, PhotoState.Approval, string.Empty));
        }
    }

    /// <summary>
    /// Raises the init poto view item event.
    /// </summary>
    /// <param name="Cmp_Item">Cmp item.</param>
    /// <param name="arg2">Arg2.</param>
    protected void OnInitPotoViewItem(GameObject Cmp_Item, object arg2)
    {
        var Comp_add = Cmp_Item.transform.Find("Comp_add");
        var Comp_delete = Cmp_Item.transform.Find("Comp_delete");
        var Comp_upload = Cmp_Item.transform.Find("Comp_upload");
        var Comp_photo = Cmp_Item.transform.Find("Comp_photo");

        // All four parts are hidden first so a cell only shows the parts chosen below.
        Comp_add.SetActive(false);
        Comp_upload.SetActive(false);
        Comp_photo.SetActive(false);
        Comp_delete.SetActive(false);

        var eventers = Cmp_Item.transform.GetOrAdd<uEventListener>();
        // Reset runs before the click handler is added, so a reused listener does not also keep an
        // earlier handler.
        eventers.Reset();
        eventers.parameter = arg2;
        eventers.PointerClicked += OnLookPic;
        var photo = arg2 as UserPhoto;

        // An empty URL marks a free slot: only the add button is shown and its click opens the
        // upload menu.
        if (string.IsNullOrEmpty(photo.URL))
        {
            var addcom = Comp_add.transform.GetOrAdd<uEventListener>();
            Comp_add.SetActive(true);
            addcom.parameter = arg2;
            addcom.PointerClicked += OnClickAddPhotoItemHandler;
        }
        else
        {
            Comp_delete.SetActive(true);
            Comp_delete.GetOrAdd<uEventListener>().parameter = arg2;
            var delete = Comp_delete.transform.GetOrAdd<uEventListener>();
            delete.Reset();
            delete.PointerClicked += OnClickDeletePhotoItem;

            //图片
            Comp_photo.SetActive(true);
            var stateText = Comp_photo.transform.Find("Txt_State");
            Comp_photo.GetOrAdd<HeadPicShow_C>().ShowXiangCe(this.Uid, photo.URL, null, string.Empty, 157.65f, 105.1f);
            // Approved photos hide the status text; refused ones read "审核失败" and any other state
            // reads "审核中...".
            if (photo.State == PhotoState.Approval)
            {
                stateText.SetActive(false);
            }
            else if (photo.State == PhotoState.Refused)
            {
                stateText.SetActive(true);
                stateText.SetText("审核失败".Localize());
            }
            else
            {
                stateText.SetActive(true);
                stateText.SetText("审核中...".Localize());
            }
        }
    }

    void OnLookPic(PointerEventData obj)
    {
        // The photo comes from the parameter stored on the pressed object's listener by
        // OnInitPotoViewItem; empty add cells open nothing.
        UserPhoto itemData = obj.pointerPress.GetOrAdd<uEventListener>().parameter as UserPhoto;
        if (!string.IsNullOrEmpty(itemData.URL))
        {
            AlbumUI.ShowUI(UserPhotoLst, itemData.index);
        }
    }

    /// <summary>
    /// Raises the add photo item event, show the photo menu window.
    /// </summary>
    /// <param name="obj">Object.</param>
    private void OnClickAddPhotoItemHandler(PointerEventData obj)
    {
        PhotoAlbumManager.useType = UseType.head;
        // The pressed add cell's photo carries the slot index that the camera or album upload
        // writes into.
        PhotoMenuUI.ShowUI(obj.pointerPress.GetOrAdd<uEventListener>().parameter as UserPhoto, (UserPhoto) =>
        {
            OnAddPhotoByCamera(UserPhoto);
        }, (UserPhoto) =>
        {
            OnAddPhotoByAlbum(UserPhoto);
        });
    }

    /// <summary>
    /// Raises the add photo by camera event.
    /// </summary>
    /// <param name="photo">Photo.</param>
    void OnAddPhotoByCamera(UserPhoto photo)
    {
        PhotoAlbumManager.RequestUploadPhotoByXiangJi((url) =>
        {
            // The uploaded URL goes into the slot chosen from the add cell, replacing any entry
            // with that index, and the whole album is then sent to the server.
            UserPhoto photo1 = new UserPhoto(photo.index, PhotoState.Approval, url);
            UserPhotoLst[photo1.index] = photo1;
            DataPool.Instance.myPhotos = UserPhotoLst;
            GameBackend.RequestChangePictures(DataPool.Instance.myPhotos);
        });
    }

    /// <summary>
    /// Raises the add photo by album event.
    /// </summary>
    /// <param name="photo">Photo.</param>
    void OnAddPhotoByAlbum(UserPhoto photo)
    {
        // Same flow as the camera path, with the album picker as the source of the upload.
        PhotoAlbumManager.RequestUploadPhotoByXiangCe((url) =>
        {
            UserPhoto photo1 = new UserPhoto(photo.index, PhotoState.Approval, url);
            UserPhotoLst[photo1.index] = photo1;
            DataPool.Instance.myPhotos = UserPhotoLst;
            GameBackend.RequestChangePictures(DataPool.Instance.myPhotos);
        });
    }

    void OnClickDeletePhotoItem(PointerEventData obj)
    {
        UserPhoto itemData = obj.pointerPress.GetOrAdd<uEventListener>().parameter as UserPhoto;
        // Deletion is only requested after the user confirms the dialog.
        MessageBox.MsgBox("确定删除该图片吗？".Localize(), false, (isOk) =>
        {
            if (isOk)
            {
                PhotoAlbumManager.RequestDeltePhoto(itemData);
            }
        });
    }

    private void OnChangePictures(ChangePicturesAnswer obj)
    {
        // Rebuilds the album from the shared dictionary, so the answer is shown once
        // DataPool.Instance.myPhotos has been updated.
        InitPhotoView(DataPool.Instance.myPhotos);
    }
    //-------------------------------END-----------------------
    private bool isCanChangeInfor = false;

    public static void ShowUI(bool isCanChangeInfor = false)
    {
        // The UI is loaded from the "langrensha/homeold" bundle, and the callback configures the
        // new script instance.
        GUIManager.Instance.ShowChildUIFormBundle<MyInformationUI>("langrensha/homeold", "MyInformationUI",
            (script) => { script.isCanChangeInfor = true; });
    }

    protected void OnDestroy()
    {
        // Unloads the same bundle that ShowUI loads from, when this UI is destroyed.
        ResourceManager manager = LuaHelper.GetResManager();
        manager.UnloadAssetBundle("langrensha/homeold");
    }
}
