/*
 * Shows another player's profile panel, loaded as a child UI from an asset bundle, and fills it in
 * two stages. SetUI fills sex, head picture, online state, title and level progress straight from
 * friendData. InitUI asks the backend for detailed friend info and guild info. When the answers
 * arrive, OnGetFriendDataAnswer and OnGuildInfoAnswer fill age, charm, the local tyrant value, the
 * photo album, the win/loss record, gifts and the guild box. Events hooked in OnAddListener are
 * unhooked in OnRemoveListener, and gift-giving events keep charm, tyrant and gift counts current
 * while the panel is open.
 */
using System;
using System.Collections.Generic;
using protocol.v2;
using LuaInterface;
using LuaFramework;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using CALVADOR;

public class FriendInformationUI : RoleInformationUI
{
    /// <summary>
    /// Read without null checks by Uid, InitUI and SetUI, so it has to be assigned before those
    /// run; ShowUI assigns it in its load callback.
    /// </summary>
    public FriendData friendData;
    /// <summary>
    /// Stays null until the backend answer arrives; ShowInformation, SetList and UpdataGiftInfo
    /// read it without checking.
    /// </summary>
    public FriendInfoData friendInfoData;
    /// <summary>
    /// Kept after PhotoAlbumInit so OnLookPic can hand the whole gallery to AlbumUI, not just the
    /// clicked photo.
    /// </summary>
    SortedDictionary<int, UserPhoto> potoList;

    public override int Uid
    {
        get
        {
            return friendData.uid;
        }
    }

    protected override void InitUI()
    {
        base.InitUI();
        Debug.Log("获得好友信息");
        // The answer comes back through GameBackend.GetFriendDataAnswerAction, which OnAddListener
        // subscribes to OnGetFriendDataAnswer.
        GameBackend.RequestGetFriendDatax(friendData.uid);
        SetGuild();
    }

    void OnAddFriend()
    {
        SocialMsgRequest.AddFriendRequest(friendData.uid);
        // The panel is destroyed only when SocialUISystem.Instatnce exists; otherwise it stays
        // open after the request is sent.
        if (SocialUISystem.Instatnce != null)
        {
            GameObject.Destroy(this.gameObject);
        }
    }

    void OnDeleteFriend()
    {
        SocialMsgRequest.DeleteFriendRequest(friendData.uid);
        GameObject.Destroy(this.gameObject);
        // The close callback is cleared after it is called, so it runs at most once per
        // registration.
        if (BridgeFrame.MidBridge.ShowInformationUI_CloseFunc != null)
        {
            BridgeFrame.MidBridge.ShowInformationUI_CloseFunc.Call();
            BridgeFrame.MidBridge.ShowInformationUI_CloseFunc = null;
        }
    }

    void OnGetFriendDataAnswer(FriendInfoData obj)
    {
        Debug.Log("得到好友信息");
        friendInfoData = obj;
        ShowInformation();
    }

    protected override void SetUI()
    {
        base.SetUI();
        Text_ID.SetText(Uid.ToString());
        // 性别
        if (friendData.sex == 2)
        {
            atlas.ChangeSprite(Sex.GetOrAdd<Image>(),"img_sys_nv");
        }
        else
        {
            atlas.ChangeSprite(Sex.GetOrAdd<Image>(),"img_sys_nan");
        }

        //头像
        headPic.GetOrAdd<HeadPicShow_C>().ShowHeadPic(friendData);
        fName.SetText(friendData.name);
        // 在线状态
        bool flagA = !string.IsNullOrEmpty(friendData.nowSid);
        lineState.GetChild(0).SetActive(flagA);
        lineState.GetChild(1).SetActive(!flagA);
        WolfName.SetText(UtilRankUI.GetChengHaoByLev(friendData.level));
        // The delete button is shown and the add button hidden, since this panel is opened for an
        // existing friend.
        deleteFriendBtn.SetActive(true);
        AddFriendBtn.SetActive(false);
        // 经验等级

        lblLvNum.SetText("<color=#336AA1>Lv.</color>" + friendData.level);
        // Levels missing from LevelConfig leave the slider and exp text unchanged.
        if (ConfigManager.LevelConfig.ContainsKey(friendData.level))
        {
            var nowConfig = ConfigManager.LevelConfig[friendData.level];
            // exp is shown as progress within the current level's span, e.g. minExp 100, maxExp
            // 300 gives a span of 200, and exp 50 gives slider 0.25 and text "50/200".
            float levelMaxExp = nowConfig.maxExp - nowConfig.minExp;
            slider.GetOrAdd<Slider>().value = friendData.exp / levelMaxExp;
            Debug.Log("friend--------:" + friendData.exp);
            exp.SetText(friendData.exp + "/" + levelMaxExp);
        }
    }

    /// <summary>
    /// 礼物
    /// </summary>
    void SetList()
    {
        // The list is rebuilt from scratch, so repeated calls from UpdataGiftInfo do not duplicate
        // items.
        GiftParent.DestroyChildren();
        for (int i = 0; i < friendInfoData.gift.Count; i++)
        {
            // The gift's itemIds selects the item config, whose imageId forms the sprite name
            // "icon_" + imageId.
            ItemData item = BagDataManager.Instance.findConfigItemById(friendInfoData.gift[i].itemIds);
            GameObject obj = Instantiate(GiftItem.gameObject);
            atlas.ChangeSprite(obj.transform.Find("ImageGift"), "icon_" + item.imageId);
            obj.name = "gift" + i;
            obj.transform.SetParent(GiftParent.transform);
            obj.transform.localScale = Vector3.one;
            // z is reset to 0 after reparenting so the item stays on the parent's plane.
            obj.transform.localPosition = new Vector3(obj.transform.localPosition.x, obj.transform.localPosition.y, 0);
            var giftData = obj.GetOrAdd<GiftItemData>();
            giftData.UpdatrItemData(friendInfoData.gift[i]);
        }
    }

    void SetGuild()
    {
        // The box is hidden in both branches; only a guild id above 0 requests guild info, and
        // OnGuildInfoAnswer shows the box when it arrives.
        if (friendData.guildId > 0)
        {
            boxGuild.gameObject.SetActive(false);
            GameBackend.RequestGameGuildInfo(friendData.guildId);
        }
        else
        {
            boxGuild.gameObject.SetActive(false);
        }
    }

    void OnGuildInfoAnswer(GameGuildInfoAnswer obj)
    {
        // A null answer leaves the guild box hidden.
        if (null == obj)
        {
            return;
        }
        boxGuild.gameObject.SetActive(true);
        Transform guildImage = boxGuild.Find("iconHead/imgGuild");
        // The guild image loads asynchronously; the sprite is built only on success and when the
        // image transform exists, centred with 100 pixels per unit.
        SimpleWebAssetManager.RequestPhoto(obj.guild.img, (success, webitem) =>
        {
            if (success && guildImage != null)
            {
                webitem.AddRef();
                Texture tempSprite = webitem.Asset as Texture;
                Sprite bg = Sprite.Create((Texture2D)tempSprite, new Rect(0, 0, tempSprite.width, tempSprite.height), new Vector2(0.5f, 0.5f), 100);
                guildImage.GetOrAdd<Image>().sprite = bg;
            }
        });
        Transform guildName = boxGuild.Find("boxInfo/lblGuildName");
        guildName.GetOrAdd<Text>().text = obj.guild.name;
        Transform guildGradeValue = boxGuild.Find("boxInfo/lblGuildGrade/lblGrade");
        guildGradeValue.GetOrAdd<Text>().text = obj.guild.level.ToString();
        // With a close callback registered the guild-data button is hidden; otherwise a click
        // sends "guild_info" with the guild id to Lua.
        if (BridgeFrame.MidBridge.ShowInformationUI_CloseFunc != null)
        {
            boxGuild.Find("btnGuildData").SetActive(false);
        }
        else
        {
            boxGuild.Find("btnGuildData").GetOrAdd<Button>().onClick.AddListener(() =>
            {
                BridgeFrame.MidBridge.SendCmdToLua("guild_info", obj.guild.guildId);
            });
        }
    }

    void SetPrefab(GameObject go, object obj)
    {
        // Fills an existing gift object the same way the SetList loop body does, taking the
        // GiftInfo as a plain object.
        GiftInfo giftInfo = obj as GiftInfo;
        ItemData item = BagDataManager.Instance.findConfigItemById(giftInfo.itemIds);
        atlas.ChangeSprite(go.transform.Find("ImageGift").GetOrAdd<Image>(), "icon_" + item.imageId);
        var giftData = go.GetOrAdd<GiftItemData>();
        giftData.UpdatrItemData(giftInfo);
    }

    void UpdateCharms(int obj)
    {
        Charm.SetText(obj + "");
    }
    /// <summary>
    /// 礼物本地数据刷新
    /// </summary>
    /// <param name="giftId">礼物id</param>
    /// <param name="obj">增加数量</param>
    public void UpdataGiftInfo(int giftId, int obj)
    {
        // Expects a gift with this id already in friendInfoData.gift; obj is added to its count
        // and the whole list is rebuilt.
        friendInfoData.gift.Find(t => t.itemIds == giftId).itemNums += obj;
        SetList();
    }
    void UpdateLocalTyrant(int data)
    {
        LocalTyrant.SetText(data + "");
    }
    void ShowInformation()
    {
        // Runs only after the backend's friend info answer, since every value comes from
        // friendInfoData.
        Age.SetText(friendInfoData.age.ToString());
        Charm.SetText(friendInfoData.charms.ToString());
        LocalTyrant.SetText(friendInfoData.localTyrant.ToString());
        //碎片相册
        PhotoAlbumInit();
        InitRecord();
        SetList();
    }

    protected override void PhotoAlbumInit()
    {
        base.PhotoAlbumInit();
        // GetGallery turns the picture list into a sorted dictionary, whose entries each get one
        // item under HeadPhotos in key order.
        potoList = PhotoAlbumManager.GetGallery(friendInfoData.pictures);
        InitPhotoView(potoList);
    }


    public void InitPhotoView(SortedDictionary<int, UserPhoto> listPohto)
    {
        foreach (var kv in listPohto)
        {
            var Comp_Item = StaticFuntion.CreatePrefabSetZero(Cmp_Item.gameObject, HeadPhotos);
            OnInitPotoViewItem(Comp_Item.gameObject, kv.Value);
        }
    }

    protected void OnInitPotoViewItem(GameObject Cmp_Item, UserPhoto photo)
    {
        var Comp_add = Cmp_Item.transform.Find("Comp_add");
        var Comp_delete = Cmp_Item.transform.Find("Comp_delete");
        var Comp_upload = Cmp_Item.transform.Find("Comp_upload");
        var Comp_photo = Cmp_Item.transform.Find("Comp_photo");
        // Add, upload and delete controls are hidden so another player's album is view-only; the
        // photo shows only when its URL is non-empty.
        Comp_add.SetActive(false);
        Comp_upload.SetActive(false);
        Comp_photo.SetActive(!string.IsNullOrEmpty(photo.URL));
        Comp_delete.SetActive(false);
        Comp_photo.GetOrAdd<HeadPicShow_C>().ShowXiangCe(0, photo.URL, null, string.Empty, 157.65f, 105.1f);
        var listener = Cmp_Item.transform.GetOrAdd<uEventListener>();
        listener.Reset();
        // The UserPhoto is stored on the listener so OnLookPic can read it back from the clicked
        // object.
        listener.parameter = photo;
        listener.PointerClicked += OnLookPic;
    }

    void OnLookPic(PointerEventData obj)
    {
        UserPhoto data = (UserPhoto)obj.pointerPress.GetOrAdd<uEventListener>().parameter;
        if (!string.IsNullOrEmpty(data.URL))
        {
            AlbumUI.ShowUI(potoList, data.index);
        }
    }

    /// <summary>
    /// 玩家胜负记录
    /// </summary>
    void InitRecord()
    {
        int winCount = friendInfoData.totalWinTimes;
        int loseCount = friendInfoData.totalTimes - friendInfoData.totalWinTimes;
        // Max with 1 avoids dividing by zero when no games were played, giving 0%. For 2 wins in 3
        // games: 0.6667, rounded to 66.67, cast to 66, shown as "66%".
        float probability = (float)winCount / Mathf.Max(friendInfoData.totalTimes, 1);
        float s = (float)Math.Round(probability * 100, 2);
        string result = string.Format(L10N.Localize("胜{0} 负{1} 胜率{2}"), winCount, loseCount, (int)s + "%");
        WinningProbability.Find("TextWin").SetText(winCount.ToString());
        WinningProbability.Find("TextLose").SetText(loseCount.ToString());
        WinningProbability.Find("WinAndLose").SetText((int)s + "%");
        // Slots 0 to 5 hold the six roles in a fixed order: seer, sorceress, hunter, civilian,
        // werewolf, idiot.
        SetRecordItem(GetOrAddItem(0), friendInfoData.seerWinTimes.ToString(), friendInfoData.seerFailTimes.ToString());
        SetRecordItem(GetOrAddItem(1), friendInfoData.sorceressWinTimes.ToString(), friendInfoData.sorceressFailTimes.ToString());
        SetRecordItem(GetOrAddItem(2), friendInfoData.hunterWinTimes.ToString(), friendInfoData.hunterFailTimes.ToString());
        SetRecordItem(GetOrAddItem(3), friendInfoData.civilianWinTimes.ToString(), friendInfoData.civilianFailTimes.ToString());
        SetRecordItem(GetOrAddItem(4), friendInfoData.wereWolfWinTimes.ToString(), friendInfoData.wereWolfFailTimes.ToString());
        SetRecordItem(GetOrAddItem(5), friendInfoData.idiotWinTimes.ToString(), friendInfoData.idiotFailTimes.ToString());
    }

    protected override void OnShowBigHeadPic()
    {
        base.OnShowBigHeadPic();
        // The big head picture opens only after friend info has arrived, though the portrait
        // itself comes from friendData.
        if (null != friendInfoData)
        {
            BigHeadPicShowUI.ShowUI(friendData.portrait);
        }
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();

        // Each subscription here has a matching removal in OnRemoveListener; adding one without
        // the other leaves handlers on the singletons.
        GameBackend.GetFriendDataAnswerAction += OnGetFriendDataAnswer;
        deleteFriendBtn.GetOrAdd<Button>().onClick.AddListener(OnDeleteFriend);
        AddFriendBtn.GetOrAdd<Button>().onClick.AddListener(OnAddFriend);
        sendMessage.GetOrAdd<Button>().onClick.AddListener(sendMess);
        // 监听自己礼物列表的变化
        GiveGiftUImodel.Instance.OtherCharms += UpdateCharms;
        GiveGiftUImodel.Instance.OtherLocalTyrant += UpdateLocalTyrant;
        BtnGiveGift.GetOrAdd<Button>().onClick.AddListener(OnGiveGift);
        GiveGiftUImodel.Instance.OtherGiftInfoUpadta += UpdataGiftInfo;
        GameBackend.gameGuildInfoAnswerEvent += OnGuildInfoAnswer;
    }

    void sendMess()
    {
        // The panel is destroyed first, then the send callback runs once and is cleared before the
        // chat with this friend opens.
        GameObject.Destroy(this.gameObject);
        if (BridgeFrame.MidBridge.ShowInformationUI_SendFunc != null)
        {
            BridgeFrame.MidBridge.ShowInformationUI_SendFunc.Call();
            BridgeFrame.MidBridge.ShowInformationUI_SendFunc = null;
        }
        SocialManager.Instance.ShowTalk(friendData);
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();

        GameBackend.GetFriendDataAnswerAction -= OnGetFriendDataAnswer;
        deleteFriendBtn.GetOrAdd<Button>().onClick.RemoveListener(OnDeleteFriend);
        AddFriendBtn.GetOrAdd<Button>().onClick.RemoveListener(OnAddFriend);
        sendMessage.GetOrAdd<Button>().onClick.RemoveListener(sendMess);
        // 监听自己礼物列表的变化
        GiveGiftUImodel.Instance.OtherCharms -= UpdateCharms;
        GiveGiftUImodel.Instance.OtherLocalTyrant -= UpdateLocalTyrant;
        BtnGiveGift.GetOrAdd<Button>().onClick.RemoveListener(OnGiveGift);
        GiveGiftUImodel.Instance.OtherGiftInfoUpadta -= UpdataGiftInfo;
        GameBackend.gameGuildInfoAnswerEvent -= OnGuildInfoAnswer;
    }

    void OnGiveGift()
    {
        // Results of gift-giving return through the OtherCharms, OtherLocalTyrant and
        // OtherGiftInfoUpadta events hooked in OnAddListener.
        GiveGiftUImodel.Instance.ShowUI(Uid, friendData.name);
    }

    public static void ShowUI(FriendData friendData)
    {
        // Loads the "RoleInformationUI" prefab from the "langrensha/homeold" bundle; the callback
        // assigns friendData to the created script.
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<FriendInformationUI>("langrensha/homeold", "RoleInformationUI", (script) =>
        {
            script.friendData = friendData;
        });
    }

    protected void OnDestroy()
    {
        // Unloads the same bundle that ShowUI loaded the panel from.
        ResourceManager res = LuaHelper.GetResManager();
        res.UnloadAssetBundle("langrensha/homeold");
    }
}
