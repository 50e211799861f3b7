/*
 * Manages three on-screen gift notice slots fed from the GiveGiftUImodel.hitTextListBottom queue.
 * items, itemState and hitInfos are parallel arrays indexed by slot. AddItem puts the next notice
 * into the first free slot. isDoubleHit adds to a showing slot with the same sender, receiver and
 * gift. SetItemState frees a slot when its item finishes. The static playerSitNo table backs the
 * seat lookups.
 */
using UnityEngine;
using System.Collections.Generic;
using protocol.v2;
using CALVADOR;
using UnityEngine.UI;
public class GiftHitPanel : MonoBehaviour {
	/// <summary>
	/// The key is the seat number and the value is the player id; the lookups below return the key
	/// whose value matches.
	/// </summary>
	public static Dictionary<int,int> playerSitNo = new Dictionary<int, int>();
	/// <summary>
	/// Starts filled with empty notices so that isDoubleHit has an entry to test in every slot.
	/// </summary>
	protected SendGiftNotify[] hitInfos = new SendGiftNotify[]{ new SendGiftNotify (),new SendGiftNotify (), new SendGiftNotify ()};
	protected Transform[] items = new Transform[3];
	//存储数据，为true表示正在使用
	protected bool[] itemState = new bool[3];
	void Awake () {
		items [0] = transform.Find ("Panel/GiftHitItem0");
		items [1] = transform.Find ("Panel/GiftHitItem1");
		items [2] = transform.Find ("Panel/GiftHitItem2");
	}
	void Start () {
	
	}
	
	void Update () {
	
	}
	//添加信息显示道对应的条目
	public void AddItem(){
		// At most one notice is shown per call; a null entry is still dequeued, and its slot stays
		// free.
		int index = System.Array.IndexOf( itemState, false );
		if(index != -1 && GiveGiftUImodel.Instance.hitTextListBottom.Count > 0){
			SendGiftNotify info = GiveGiftUImodel.Instance.hitTextListBottom.Dequeue();
			if(info != null){
				hitInfos [index] = info;
				items[index].SetActive(true);
				items[index].GetComponent<GiftHitItem> ().SetGiftHitContent (info);
				itemState [index] = true;
			}
		}
	}

	public void SetItemState(int index, bool state){
		itemState [index] = state;
	}
	public void SetItemState(Transform trans, bool state){
		itemState [System.Array.IndexOf (items, trans)] = state;
		if(!state){
			// Replacing the notice stops isDoubleHit from matching an item that has already faded.
			// A transform not in items gives index -1, and the array access throws.
			hitInfos [System.Array.IndexOf (items, trans)] = new SendGiftNotify ();
		}
	}
	//设置提示信息
	public void ShowHitText(){
		AddItem ();
	}
	//根据角色id来查找对应的赠礼信息
	public bool isDoubleHit(SendGiftNotify hit){
		int index = System.Array.FindIndex (hitInfos, (SendGiftNotify x) => {
			return x.sendGiftPlayerId == hit.sendGiftPlayerId && x.getGiftPlayerId == hit.getGiftPlayerId && x.giftInfo.itemIds == hit.giftInfo.itemIds;
		});
		if(index == -1){
			return false;
		}else{
			if(!items[index].gameObject.activeInHierarchy)
			items[index].SetActive(true);
			items[index].GetComponent<GiftHitItem>().RefreshDoubleHit(hit.giftInfo.itemNums);
			return true;
		}
	}

    public int GetSitNo(int uid)
    {
        int sitNo = 0;
        foreach (KeyValuePair<int, int> temp in playerSitNo)
        {
            if (uid == temp.Value)
            {
                sitNo = temp.Key;
                break;
            }
        }
        if (sitNo <= 0)
        {
            sitNo = 0;
        }
        return sitNo;
    }

    /// <summary>
    /// Linear search over the values: with {3: 1001}, uid 1001 gives 3; an unseated id or a seat
    /// key of 0 or less gives 0.
    /// </summary>
    public static int GetSitNoByUid(int uid)
    {
        int sitNo = 0;
        foreach (KeyValuePair<int, int> temp in playerSitNo)
        {
            if (uid == temp.Value)
            {
                sitNo = temp.Key;
                break;
            }
        }
        if (sitNo <= 0)
        {
            sitNo = 0;
        }
        return sitNo;
    }
}
