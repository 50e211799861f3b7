/*
 * Shows a gift notice with no slot bookkeeping and no live timer. SetGiftHitContent fills in the
 * same fields, sizes the background, restores alpha and schedules FadeItem 4.5 s later. The tween
 * built in Start takes alpha to 0 over 0.5 s. When it completes, the parent PlayCartoonUI is told
 * to play its animation; the item itself is neither hidden nor released.
 */
using protocol.v2;
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;
using DG.Tweening;
public class GiftHitItemMid : MonoBehaviour {
	protected Transform bg;
	protected Transform giftText;//评论内容
	protected Transform dropDiamond;//爆钻产生的结果
	protected Transform icon;//礼物图标
	protected Transform num;//个数
	private string sender = string.Empty;
	private string receiver = "[11号";
	protected Tweener fadeTween;//消失的动画
	protected const int initialWidth = 305;//初始宽度
	protected const int initialCount = 130;//初始宽度适应的文字个数
	protected const int dropHeight = 90;//爆钻时的大小
	protected const int notDropHeight = 60;//不爆钻时大小
	protected bool isDrop = false;//当前信息是否爆钻
	protected const float totalTime = 1.5f;//消息滞留的时间
	protected float liveTime = 0;//消息存活的事件
	private int giftNum = 0;//同一个人的消息叠加的时候增加个数
	void Awake () {
		bg = transform.Find ("bg");
		giftText = transform.Find ("bg/giftText");
		dropDiamond = bg.Find ("dropDiamond");
		icon = bg.Find ("icon");
		num = bg.Find ("num");
	}
	void Start () {
		// Kept alive and paused so that FadeItem can restart it for each notice.
		fadeTween = transform.GetComponent<CanvasGroup> ().DOFade (0f, 0.5f).OnComplete ( OnCompleteCallback).SetAutoKill (false);
		fadeTween.Pause ();
	}
	
	void Update () {
	
	}
	void OnEnable(){
	}
	
	void OnDisable(){
	}
	//赠送礼物
	public void SetItem(){
	}

	void OnCompleteCallback(){
        // This is the only step taken when the fade ends; the object stays active at alpha 0.
        transform.GetComponentInParent<PlayCartoonUI>().PlayAni();
    }
	//设置赠礼的显示信息
	public void SetGiftHitContent(protocol.v2.SendGiftNotify info){
		RoomUI room = transform.GetComponentInParent<RoomUI> ();
		int sn = GiftHitPanel.GetSitNoByUid(info.sendGiftPlayerId);
		int reN = GiftHitPanel.GetSitNoByUid(info.getGiftPlayerId);
        if (DataPool.Instance.IsSelf(info.getGiftPlayerId))
        {
			giftText.GetComponent<Text> ().text = "[" + sn + "号]<color=#ffff00>" + info.sendGiftPlayerName + "</color>给你送出";
        }else{
			giftText.GetComponent<Text> ().text = "[" + sn + "号]<color=#ffff00>" + info.sendGiftPlayerName + "</color>给[" + reN + "号]<color=#ffff00>" + info.getGiftPlayerName + "</color>送出";
		}
		giftNum = info.giftInfo.itemNums;
		icon.GetComponent<Image> ().sprite = GetComponentInParent<LuaFramework.LuaBehaviour> ().GetSprite ("icon_" + info.giftInfo.itemIds);
		num.GetComponent<Text> ().text = "x" + info.giftInfo.itemNums;
		dropDiamond.SetActive (info.getExtraItem != null);
		if(info.getExtraItem != null){
			dropDiamond.GetComponent<Text> ().text = "爆出<color=#ffff00>" + info.getExtraItem.itemIdNum + "钻</color>";
		}
		bg.GetComponent<RectTransform> ().sizeDelta = new Vector2(initialWidth + giftText.GetComponent<Text> ().preferredWidth - initialCount , (info.getExtraItem != null) ? dropHeight : notDropHeight);
		// Alpha must be restored because the previous fade left it at 0.
		transform.GetComponent<CanvasGroup> ().alpha = 1f;
		
		// Each call queues its own FadeItem and an earlier pending one is not cancelled, so two
		// calls 2 s apart start the fade 4.5 s after the first and restart it 4.5 s after the
		// second.
		Invoke ("FadeItem",4.5f);
	}
	void FadeItem( ){
		fadeTween.Restart (true);
	}
}
