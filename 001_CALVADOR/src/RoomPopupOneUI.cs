/*
 * Shows an in-room popup with a title, hint text, two labelled buttons and, depending on the Tache
 * value, an icon or a player head picture, and reports the player's choice through a bool
 * callback. ShowUI loads the popup from the langrensha/roomold bundle and fills it in the load
 * callback, using the child references that Awake looked up. The Tache value decides what
 * UpdataIconOrItem places under parent. OnDestroy unloads the same bundle again.
 */
using System;
using BridgeFrame;
using protocol.v2;
using UnityEngine;
using UnityEngine.UI;
using LuaFramework;
using CALVADOR;

public class RoomPopupOneUI : RoomTipUI
{
    private Transform Icon;
    private Transform Item;
    private Transform BtnList;
    private Transform parent;
    private Button ButtonOK;
    private Button ButtonClose;
    private Text TextTitle;
    private Text TextHint;
    private AtlasCollection Atlas;
    private RemotePlayerInfo PlayerInfo;
    /// <summary>
    /// Assigned by ShowUI. OnBtn_ok passes true and OnBtn_cancle passes false; while it is null,
    /// both calls do nothing.
    /// </summary>
    public Action< bool> resultAcition;
    private void Awake()
    {
        Icon=transform.Find("Icon");
        Item=transform.Find("Item");
        parent = transform.Find("ImageBj/parent");
        BtnList=transform.Find("BtnList");
        ButtonOK=BtnList.Find("ButtonOK").GetComponent<Button>();
        ButtonClose=BtnList.Find("ButtonClose").GetComponent<Button>();
        TextTitle=transform.Find("ImageTitle/TextTitle").GetComponent<Text>();
        TextHint=transform.Find("TextHint").GetComponent<Text>();
        Atlas=GetComponent<AtlasCollection>();
    }
    /// <summary>
    /// Maps a Tache to a sprite name in Atlas. 撕毁警徽 and any unlisted value give null, which makes
    /// UpdateIcon return before creating anything.
    /// </summary>
    private string ImageName(Tache obj)
    {
        switch (obj)
        {
            case Tache.猎人开枪:
                return "icon_lr2";
            case Tache.女巫毒人:
                return "img_room_m_duyao";
            case Tache.竞选警长:
                return "img_room_m_jinghuida";
            case Tache.撕毁警徽:
                break;
            default:
                break;
        }
        return null;
    }
    private void OnBtn_ok()
    {
        if (resultAcition != null)
        {
            resultAcition(true);
        }
    }
    private void OnBtn_cancle()
    {
        if (resultAcition != null)
        {
            resultAcition(false);
        }
    }
    /// <summary>
    /// 猎人开枪, 女巫毒人 and 竞选警长 get an icon with the button row shown. 撕毁警徽 asks for a hidden button
    /// row, but it has no image name, so nothing changes. 女巫救人 gets a head-picture item, and other
    /// values add nothing.
    /// </summary>
    private void UpdataIconOrItem(Tache obj)
    {
        switch (obj)
        {
            case Tache.猎人开枪:
            case Tache.女巫毒人:
            case Tache.竞选警长:
                UpdateIcon(ImageName(obj),true);
                break;
            case Tache.撕毁警徽:
                UpdateIcon(ImageName(obj), false);
                break;
            case Tache.女巫救人:
                UpdateItem();
                break;
            default:
                break;
        }
    }
    private void UpdateIcon(string ImageName,bool isActive)
    {
        if (ImageName == null)
            return;
        // The Icon child is the template handed to CreatePrefabSetZero, with parent as the
        // destination.
        GameObject obj = StaticFuntion.CreatePrefabSetZero(Icon.gameObject, parent);
        Atlas.ChangeSprite(obj.transform.Find("IconImage"), ImageName);
        BtnList.SetActive(isActive);
    }
    private void UpdateItem()
    {
        GameObject obj = StaticFuntion.CreatePrefabSetZero(Item.gameObject, parent);
        // Reads PlayerInfo, so that field must be set before UpdataIconOrItem runs.
        obj.transform.Find("ItenImage/RawImage").GetOrAdd<HeadPicShow_C>().ShowHeadPic(PlayerInfo);
    }
    public static void ShowUI(string TextTitle, string content, string BtnOkText, string BtnCloseText, Action<bool> resultAction, Tache obj, RemotePlayerInfo PlayerInfo = null)
    {
        // The delegate receives the loaded popup's script and fills its texts and callback.
        GUIManager.Instance.ShowChildUIFormBundle<RoomPopupOneUI>("langrensha/roomold", "RoomPopupOneUI", delegate(RoomPopupOneUI script)
        {
            script.TextHint.text = content;
            script.ButtonOK.transform.Find("Text").GetComponent<Text>().text = BtnOkText;
            script.ButtonClose.transform.Find("Text").GetComponent<Text>().text = BtnCloseText;
            script.TextTitle.text = TextTitle;
            script.resultAcition = resultAction;
            script.PlayerInfo = PlayerInfo;
            // Called last because UpdateItem reads the PlayerInfo assigned just above.
            script.UpdataIconOrItem(obj);
        });
    }
    protected void OnDestroy()
    {
        // Releases the bundle that ShowUI loaded the popup from.
        ResourceManager resManager = LuaHelper.GetResManager();
        resManager.UnloadAssetBundle("langrensha/roomold");
    }
}
