/*
 * Room pop-up showing a player's head picture, a title, text and an icon chosen by
 * RoomMessageBoxShowType. ShowUI loads the prefab from the langrensha/roomold bundle and fills the
 * fields in its callback. InitUI reads those fields, so it relies on that callback having run
 * first. Each box destroys itself three seconds after Awake, and OnDestroy unloads the bundle.
 */
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;

public class RoomMessageBox : RoomTipUI
{
	//////////////////UI/////////////////////////
	private Transform headPic;
	private Transform title;
	private Transform text;
	//////////////////UI/////////////////////////
	private RoomUI roomUI;
	private RoomMessageBoxShowType type;
	/// <summary>
	/// Read once in Awake; changing it afterwards does not move the scheduled destroy.
	/// </summary>
	private float destoryTime = 3.0f;
	private int uid;
	private Transform ExeImage;
	private string titleStr;
	private string content;
    private AtlasCollection atlas;
	void Awake()
	{
        atlas = base.transform.GetOrAdd<AtlasCollection>();
		headPic = transform.Find("Image/Comp_ImgHeadPic/head");
		title = transform.Find("Image/Title");
		text = transform.Find("Image/Text");
		ExeImage = transform.Find ("Image/ExeImage");
		Destroy(this.gameObject,destoryTime);
	}
	
	protected override void InitUI()
	{
	    base.InitUI();
		protocol.v2.RemotePlayerInfo player = roomUI.mode.getRemotePlayerInfo(uid);
		// When no player is found for uid, which defaults to 0, the head picture is left as it is.
		if(player != null)
		{
			headPic.GetOrAdd<HeadPicShow_C>().ShowHeadPic(player, null);
		}
		text.SetText(content);
		title.SetText(titleStr);
		switch(type)
		{
		case RoomMessageBoxShowType.Death:
                atlas.ChangeSprite(ExeImage.GetOrAdd<Image>(), "ticket");
			break;
		case RoomMessageBoxShowType.Polic:
            atlas.ChangeSprite(ExeImage.GetOrAdd<Image>(), "jinghui");
			break;
		case RoomMessageBoxShowType.PingAnYe:
            atlas.ChangeSprite(ExeImage.GetOrAdd<Image>(), "pinganye");
			break;
		// Any other type hides the icon.
		default:
			ExeImage.SetActive(false);
			break;
		}
	}

    public static void ShowUI(RoomUI room,string title ,string content , RoomMessageBoxShowType type ,int uid  = 0) 
    {
        GUIManager.Instance.ShowChildUIFormBundle<RoomMessageBox>("langrensha/roomold", "RoomMessageBoxTipUI",(RoomMessageBox script ) => {
            script.titleStr = title;
            script.roomUI = room;
            script.uid = uid;
            script.content = content;
            script.type = type;
        });
    }
    protected void OnDestroy()
    {
        LuaFramework.ResourceManager resMgr = LuaFramework.LuaHelper.GetResManager();
        resMgr.UnloadAssetBundle("langrensha/roomold");

    }
}
