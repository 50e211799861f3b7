/*
 * Shows the profile card of a player given only by uid. ShowUI loads the card and stores the uid,
 * InitUI asks the server for that player's data, and SetUI shows the uid with all three friend
 * buttons hidden. OnGetFriendDataAnswer, subscribed in OnAddListener, keeps the matching answer in
 * friendInfoData, and ShowInformation then fills the head, online state, level, stats, album,
 * record and gifts from it. The friend buttons send their requests through SocialMsgRequest, and
 * destroying the card unloads the langrensha/homeold bundle it came from.
 */
using System;
using System.Collections.Generic;
using protocol.v2;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using CALVADOR;
using LuaFramework;

/// <summary>
/// Profile card of any player known only by uid. The card opens at once with the uid and fills in
/// when the server answers with the player's FriendInfoData; friends get the delete and message
/// buttons, anyone else the add button.
/// </summary>
public class StrangerInformation : RoleInformationUI
{
    private int uid;
    /// <summary>
    /// Null until the matching answer arrives; ShowInformation and the album, record and gift lists
    /// read it, and OnShowBigHeadPic and OnGiveGift check it first.
    /// </summary>
    private FriendInfoData friendInfoData;
    /// <summary>
    /// Gallery built from the answer's pictures, kept so that OnLookPic can hand the whole album to
    /// AlbumUI together with the clicked photo's index.
    /// </summary>
    private SortedDictionary<int, UserPhoto> potoList;

    public override int Uid
    {
        get { return uid; }
    }

    protected override void InitUI()
    {
        base.InitUI();
        // The answer comes back through GetFriendDataAnswerAction, which UIBase.Start subscribes
        // to through OnAddListener right after InitUI returns.
        GameBackend.RequestGetFriendDatax(uid);
    }

    protected override void SetUI()
    {
        base.SetUI();
        Text_ID.SetText(Uid.ToString());
        // The buttons wait for the answer, which tells whether the player is a friend.
        deleteFriendBtn.SetActive(false);
        AddFriendBtn.SetActive(false);
        sendMessage.SetActive(false);
    }

    /// <summary>
    /// Answers for other players, asked for by other cards, are ignored.
    /// </summary>
    void OnGetFriendDataAnswer(FriendInfoData obj)
    {
        if (obj == null || obj.friends == null || obj.friends.uid != uid)
        {
            return;
        }
        friendInfoData = obj;
        ShowInformation(obj.friends);
    }

    void ShowInformation(FriendData data)
    {
        // Friend status comes from the local friend list in DataPool, not from the answer; the add
        // button also stays hidden on the local player's own card.
        bool isFriend = DataPool.Instance.IsMyFriend(uid);
        deleteFriendBtn.SetActive(isFriend);
        sendMessage.SetActive(isFriend);
        AddFriendBtn.SetActive(!isFriend && uid != DataPool.Instance.LocalUID);

        // A sex value of 2 picks the img_sys_nv sprite, and any other value picks img_sys_nan.
        atlas.ChangeSprite(Sex.GetOrAdd<Image>(), data.sex == 2 ? "img_sys_nv" : "img_sys_nan");
        headPic.GetOrAdd<HeadPicShow_C>().ShowHeadPic(data);
        fName.SetText(data.name);
        // A non-empty nowSid counts as online. The first child of lineState shows online and the
        // second offline; with fewer than two children, both are left as they are.
        bool online = !string.IsNullOrEmpty(data.nowSid);
        if (lineState.childCount >= 2)
        {
            lineState.GetChild(0).SetActive(online);
            lineState.GetChild(1).SetActive(!online);
        }
        WolfName.SetText(UtilRankUI.GetChengHaoByLev(data.level));
        lblLvNum.SetText("<color=#336AA1>Lv.</color>" + data.level);
        // The bar shows exp against the width of the current level, as on the other cards.
        if (ConfigManager.LevelConfig.ContainsKey(data.level))
        {
            var nowConfig = ConfigManager.LevelConfig[data.level];
            // Example: minExp 100 and maxExp 300 give a width of 200, so exp 50 fills a quarter of
            // the slider and reads 50/200. A level missing from LevelConfig leaves the slider and
            // the text unchanged.
            float levelMaxExp = nowConfig.maxExp - nowConfig.minExp;
            slider.GetOrAdd<Slider>().value = data.exp / levelMaxExp;
            exp.SetText(data.exp + "/" + levelMaxExp);
        }

        Age.SetText(friendInfoData.age.ToString());
        Charm.SetText(friendInfoData.charms.ToString());
        LocalTyrant.SetText(friendInfoData.localTyrant.ToString());
        PhotoAlbumInit();
        InitRecord();
        SetList();
    }

    protected override void PhotoAlbumInit()
    {
        base.PhotoAlbumInit();
        // Each gallery entry gets one row under HeadPhotos with its add, upload and delete
        // controls hidden, and carries its UserPhoto as the listener parameter for OnLookPic.
        potoList = PhotoAlbumManager.GetGallery(friendInfoData.pictures);
        foreach (var kv in potoList)
        {
            GameObject item = StaticFuntion.CreatePrefabSetZero(Cmp_Item.gameObject, HeadPhotos);
            item.transform.Find("Comp_add").SetActive(false);
            item.transform.Find("Comp_upload").SetActive(false);
            item.transform.Find("Comp_delete").SetActive(false);
            var photo = item.transform.Find("Comp_photo");
            photo.SetActive(!string.IsNullOrEmpty(kv.Value.URL));
            photo.GetOrAdd<HeadPicShow_C>().ShowXiangCe(0, kv.Value.URL, null, string.Empty, 157.65f, 105.1f);
            var listener = item.transform.GetOrAdd<uEventListener>();
            listener.Reset();
            listener.parameter = kv.Value;
            listener.PointerClicked += OnLookPic;
        }
    }

    void OnLookPic(PointerEventData obj)
    {
        // Reads back the UserPhoto stored on the clicked row by PhotoAlbumInit; a row with no URL
        // opens nothing.
        UserPhoto data = (UserPhoto)obj.pointerPress.GetOrAdd<uEventListener>().parameter;
        if (!string.IsNullOrEmpty(data.URL))
        {
            AlbumUI.ShowUI(potoList, data.index);
        }
    }

    /// <summary>
    /// Every game that is not a win counts as a loss; the rate is cut to a whole percent.
    /// </summary>
    void InitRecord()
    {
        int winCount = friendInfoData.totalWinTimes;
        int loseCount = friendInfoData.totalTimes - friendInfoData.totalWinTimes;
        // Max with 1 stops zero games from dividing by zero, which shows 0%. Example: 7 wins in 9
        // games gives 0.7777, rounded to 77.78 and shown as 77%.
        float probability = (float)winCount / Mathf.Max(friendInfoData.totalTimes, 1);
        float s = (float)Math.Round(probability * 100, 2);
        WinningProbability.Find("TextWin").SetText(winCount.ToString());
        WinningProbability.Find("TextLose").SetText(loseCount.ToString());
        WinningProbability.Find("WinAndLose").SetText((int)s + "%");
        // Rows 0 to 5 take the seer, sorceress, hunter, civilian, werewolf and idiot counts, in
        // that order.
        SetRecordItem(GetOrAddItem(0), friendInfoData.seerWinTimes.ToString(), friendInfoData.seerFailTimes.ToString());
        SetRecordItem(GetOrAddItem(1), friendInfoData.sorceressWinTimes.ToString(), friendInfoData.sorceressFailTimes.ToString());
        SetRecordItem(GetOrAddItem(2), friendInfoData.hunterWinTimes.ToString(), friendInfoData.hunterFailTimes.ToString());
        SetRecordItem(GetOrAddItem(3), friendInfoData.civilianWinTimes.ToString(), friendInfoData.civilianFailTimes.ToString());
        SetRecordItem(GetOrAddItem(4), friendInfoData.wereWolfWinTimes.ToString(), friendInfoData.wereWolfFailTimes.ToString());
        SetRecordItem(GetOrAddItem(5), friendInfoData.idiotWinTimes.ToString(), friendInfoData.idiotFailTimes.ToString());
    }

    /// <summary>
    /// 礼物
    /// </summary>
    void SetList()
    {
        // Old gift rows are removed first, so a second answer does not double the list. Each
        // gift's itemIds looks up the ItemData whose imageId names the icon_ sprite.
        GiftParent.DestroyChildren();
        for (int i = 0; i < friendInfoData.gift.Count; i++)
        {
            ItemData item = BagDataManager.Instance.findConfigItemById(friendInfoData.gift[i].itemIds);
            GameObject obj = Instantiate(GiftItem.gameObject);
            atlas.ChangeSprite(obj.transform.Find("ImageGift"), "icon_" + item.imageId);
            obj.name = "gift" + i;
            // SetParent keeps the world position by default, so the scale is reset to one and the
            // local z to zero afterwards.
            obj.transform.SetParent(GiftParent.transform);
            obj.transform.localScale = Vector3.one;
            obj.transform.localPosition = new Vector3(obj.transform.localPosition.x, obj.transform.localPosition.y, 0);
            obj.GetOrAdd<GiftItemData>().UpdatrItemData(friendInfoData.gift[i]);
        }
    }

    protected override void OnShowBigHeadPic()
    {
        base.OnShowBigHeadPic();
        // The big picture opens only after the answer has arrived.
        if (null != friendInfoData)
        {
            BigHeadPicShowUI.ShowUI(friendInfoData.friends.portrait);
        }
    }

    void OnAddFriend()
    {
        SocialMsgRequest.AddFriendRequest(uid);
        // Hidden at once so another tap cannot send the request again; the card itself stays open.
        AddFriendBtn.SetActive(false);
    }

    void OnDeleteFriend()
    {
        SocialMsgRequest.DeleteFriendRequest(uid);
        // Destroy takes effect at the end of the frame, so the close callback below still runs; it
        // runs once and is then cleared.
        GameObject.Destroy(this.gameObject);
        if (BridgeFrame.MidBridge.ShowInformationUI_CloseFunc != null)
        {
            BridgeFrame.MidBridge.ShowInformationUI_CloseFunc.Call();
            BridgeFrame.MidBridge.ShowInformationUI_CloseFunc = null;
        }
    }

    void OnSendMessage()
    {
        // The send callback runs once and is then cleared.
        GameObject.Destroy(this.gameObject);
        if (BridgeFrame.MidBridge.ShowInformationUI_SendFunc != null)
        {
            BridgeFrame.MidBridge.ShowInformationUI_SendFunc.Call();
            BridgeFrame.MidBridge.ShowInformationUI_SendFunc = null;
        }
        // The send button is shown only after the answer, so friendInfoData is set here; ShowTalk
        // loads the friend window if needed and makes this friend the talk partner.
        SocialManager.Instance.ShowTalk(friendInfoData.friends);
    }

    void OnGiveGift()
    {
        // Before the answer arrives, the gift screen gets an empty name.
        GiveGiftUImodel.Instance.ShowUI(uid, friendInfoData != null ? friendInfoData.friends.name : string.Empty);
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        GameBackend.GetFriendDataAnswerAction += OnGetFriendDataAnswer;
        AddFriendBtn.GetOrAdd<Button>().onClick.AddListener(OnAddFriend);
        deleteFriendBtn.GetOrAdd<Button>().onClick.AddListener(OnDeleteFriend);
        sendMessage.GetOrAdd<Button>().onClick.AddListener(OnSendMessage);
        BtnGiveGift.GetOrAdd<Button>().onClick.AddListener(OnGiveGift);
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        // GetFriendDataAnswerAction is static on GameBackend, so without this it would keep
        // calling this card after the card is gone.
        GameBackend.GetFriendDataAnswerAction -= OnGetFriendDataAnswer;
        AddFriendBtn.GetOrAdd<Button>().onClick.RemoveListener(OnAddFriend);
        deleteFriendBtn.GetOrAdd<Button>().onClick.RemoveListener(OnDeleteFriend);
        sendMessage.GetOrAdd<Button>().onClick.RemoveListener(OnSendMessage);
        BtnGiveGift.GetOrAdd<Button>().onClick.RemoveListener(OnGiveGift);
    }

    public static void ShowUI(int uid)
    {
        // The card uses the RoleInformationUI prefab from langrensha/homeold, the same bundle that
        // OnDestroy unloads.
        GUIManager.Instance.ShowChildUIFormBundle<StrangerInformation>("langrensha/homeold", "RoleInformationUI", (script) =>
        {
            // Uid, InitUI and SetUI all read uid, so it has to be set here.
            script.uid = uid;
        });
    }

    protected void OnDestroy()
    {
        ResourceManager res = LuaHelper.GetResManager();
        res.UnloadAssetBundle("langrensha/homeold");
    }
}
