/*
 * Shows one gift notice in a slot of the parent GiftHitPanel and fades it out after it has stayed
 * for 1.5 s. SetGiftHitContent fills in the text, icon, count and the optional diamond line, then
 * sizes the background. OnEnable starts LiveCoroutine. RefreshDoubleHit zeroes liveTime, so the
 * same wait starts over, and adds to the shown count. When the fade ends, the item hides itself,
 * marks its slot free and asks the panel for the next queued notice.
 */
using protocol.v2;
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;
using DG.Tweening;
public class GiftHitItem : MonoBehaviour {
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
		// SetAutoKill(false) keeps the tween alive so every later notice can restart it; it starts
		// paused because LiveCoroutine is what plays it.
		fadeTween = transform.GetComponent<CanvasGroup> ().DOFade (0f, 0.5f).OnComplete ( OnCompleteCallback).SetAutoKill (false);
		fadeTween.Pause ();
	}
	
	void Update () {
	
	}
	void OnEnable(){
		// The item is reused for each new notice, so the timer, the alpha left at 0 by the last
		// fade and the scale are restored here.
		liveTime = 0;
		transform.GetComponent<CanvasGroup> ().alpha = 1f;
		transform.localScale = Vector3.one;
		StartCoroutine (LiveCoroutine ());
	}
	void OnDisable(){
	}
	//赠送礼物
	public void SetItem(){
	}
	//刷新赠礼双击
	public void RefreshDoubleHit(int count){
		liveTime = 0;
		transform.GetComponent<CanvasGroup> ().alpha = 1f;
		// giftNum holds the running total: if SetGiftHitContent set it to 3, a refresh with count
		// 2 makes it 5 and shows x5.
		num.GetOrAdd<Text> ().text = "x" + (giftNum += count);
		return;
	}
	System.Collections.IEnumerator  LiveCoroutine(){
		// The loop adds scaled deltaTime, so the stay follows Time.timeScale; zeroing liveTime
		// from RefreshDoubleHit pushes the end back to a full 1.5 s.
		while(liveTime < totalTime){
			liveTime += UnityEngine.Time.deltaTime;
			yield return null;
		}
		fadeTween.Restart (true);
	}
	protected void OnCompleteCallback(){
		GiftHitPanel panel = transform.GetComponentInParent<GiftHitPanel> ();
		giftNum = 0;
		gameObject.SetActive (false);
		// The slot is released before ShowHitText so that AddItem finds it free and can fill it at
		// once.
		panel.SetItemState (transform, false);
		panel.ShowHitText ();
	}
	//设置赠礼的显示信息
	public void SetGiftHitContent(protocol.v2.SendGiftNotify info){
		RoomUI room = transform.GetComponentInParent<RoomUI> ();
		int sn = GiftHitPanel.GetSitNoByUid(info.sendGiftPlayerId);
		int reN = GiftHitPanel.GetSitNoByUid(info.getGiftPlayerId);
		if(DataPool.Instance.IsSelf ( info.getGiftPlayerId)){
            giftText.GetComponent<Text>().text = "[" + sn + "号]<color=#ffff00>" + info.sendGiftPlayerName + "</color>给你送出";
        }else{
            giftText.GetComponent<Text>().text = "[" + sn + "号]<color=#ffff00>" + info.sendGiftPlayerName + "</color>给[" + reN + "号]<color=#ffff00>" + info.getGiftPlayerName + "</color>送出";
		}
		giftNum = info.giftInfo.itemNums;
		icon.GetComponent<Image> ().sprite = GetComponentInParent<LuaFramework.LuaBehaviour> ().GetSprite ("icon_" + info.giftInfo.itemIds);
		num.GetComponent<Text> ().text = "x" + info.giftInfo.itemNums;
		dropDiamond.SetActive (info.getExtraItem != null);
		if(info.getExtraItem != null){
			dropDiamond.GetComponent<Text> ().text = "爆出<color=#ffff00>" + info.getExtraItem.itemIdNum + "钻</color>";
		}
		// Width grows with the text: a preferredWidth of 200 gives 305 + 200 - 130 = 375; height
		// is 90 with the diamond line and 60 without it.
		bg.GetComponent<RectTransform> ().sizeDelta = new Vector2(initialWidth + giftText.GetComponent<Text> ().preferredWidth - initialCount , (info.getExtraItem != null) ? dropHeight : notDropHeight);
	}

}
