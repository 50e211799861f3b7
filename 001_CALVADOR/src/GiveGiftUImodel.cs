/*
 * Holds the gift-giving state and reply handling that the gift screens share, as a lazily created
 * singleton that survives scene loads. ShowUI records the receiver before opening GiveGiftUI.
 * OnSendRewardRequest builds a SendGiftRequest and, inside a room, first asks the Lua side through
 * getRoomInfo whether the receiver is still there. OnSendRewardAwswer turns the result into
 * prompts or, on success, fires the Action hooks that screens subscribe to. OnSendGiftNotify
 * chooses a lobby or in-room animation and updates the local player's charms and gift counts. Gift
 * config is loaded in Awake and sorted by price, and that order also sorts the owned-gift list
 * from OnGiftInfoAnswer.
 */
using protocol.v2;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using CALVADOR;

public class GiveGiftUImodel : MonoBehaviour
{
    /// <summary>
    /// Receiver id for the next request; -1 until ShowUI sets it.
    /// </summary>
    public int mGiveGiftUid = -1;
    public string mGiveGiftName = string.Empty;
    /// <summary>
    /// Gift id of the most recent send request.
    /// </summary>
    public int mGiveGiftID = -1;
    /// <summary>
    /// In-room notifications for gifts priced 10 or more, queued in arrival order.
    /// </summary>
    public Queue<SendGiftNotify> hitTextListTop = new Queue<SendGiftNotify>();
    /// <summary>
    /// Queued by PlayGiftAnimBottom only when GiftHitPanel does not treat the notification as a
    /// repeat hit.
    /// </summary>
    public Queue<SendGiftNotify> hitTextListBottom = new Queue<SendGiftNotify>();

    private static GiveGiftUImodel instance = null;
    public static GiveGiftUImodel Instance
    {
        get
        {
            // The first access creates a host object that is kept across scene loads; AddComponent
            // runs Awake, so GiftList is filled before the instance is returned.
            if (instance == null)
            {
                GameObject ac = new GameObject("_GiveGiftUImodel");
                DontDestroyOnLoad(ac);//防止销毁自己  
                instance = ac.AddComponent<GiveGiftUImodel>();
            }
            return instance;
        }
    }

    public List<ItemData> GiftList = new List<ItemData>();

    void Awake()
    {
        GiftListAdd();
    }
    void GiftListAdd()
    {
        foreach (var Gift in ConfigManager.ItemConfigNew)
        {
            if (Gift.Value.type.Equals("打赏礼物"))
            {
                GiftList.Add(Gift.Value);
            }
        }
        // Sorted by ascending price. OnGiftInfoAnswer looks prices up here, so every owned gift id
        // needs a matching entry.
        GiftList.Sort((a, b) => a.price.CompareTo(b.price));
    }

    /// <summary>
    /// Steps a count according to a button name: BtnMinus lowers it but not below 1, BtnAdd raises
    /// it, and any other name returns it unchanged. Example: (BtnMinus, 1) gives "1" and (BtnMinus,
    /// 3) gives "2".
    /// </summary>
    public string GiveGiftNum(string name, int num)
    {
        if (name == "BtnMinus")
        {
            if (num == 1)
            {
                num = 1;
            }
            else
            {
                num--;
            }
        }
        if (name == "BtnAdd")
        {
            num++;
        }
        Debug.Log(num);
        return num.ToString();
    }

    public System.Action<int> GiftSelected;
    public System.Action<GiftInfo> GiftSelectedInfo;

    public System.Action<GiftInfo> OtherGiftInfo;

    /// <summary>
    /// Fired by GiveGiftSuccess and OnSendGiftNotify, each only when a handler is attached.
    /// </summary>
    public System.Action<int> MyCharms;
    public System.Action<int> OtherCharms;
    public System.Action<int> OtherLocalTyrant;
    public System.Action<int> MyLocalTyrant;
    public System.Action<int, int> OtherGiftInfoUpadta;

    public RoomUI roomUI;
    /// <summary>
    /// Gift counts the player has received; OnGiftInfoAnswer replaces the list and OnSendGiftNotify
    /// adds to it.
    /// </summary>
    public List<GiftInfo> GiftInfo = new List<GiftInfo>();

    public void OnSendRewardRequest(int GiveGiftID,int num = 1)
    {
        SendGiftRequest request = new SendGiftRequest();
        request.playerId = mGiveGiftUid;
        request.giftId = GiveGiftID;
        request.giftNum = num;
        mGiveGiftID = GiveGiftID;
        if (GameMode.gameState == GameState.InTheRoom)
        {
            BridgeFrame.MidBridge.handleGiftPlayerInfo = null;
            // The handler is replaced rather than added to, so only the latest pending send is
            // answered when Lua replies.
            BridgeFrame.MidBridge.handleGiftPlayerInfo = (giftPlayerInfo) =>
            {
                Debug.Log("----------------------------发送");
                if (giftPlayerInfo.isExist)
                {
                    GameBackend.OnSendGiftRequest(request);
                }
                else
                {
                    MessageBox.MsgBox(mGiveGiftName + "已经离开了房间");
                }
            };
            // Starts the room lookup whose reply runs the handler above; if the receiver has left,
            // only a message is shown and nothing is sent.
            BridgeFrame.MidBridge.SendCmdToLua("getRoomInfo", mGiveGiftUid);
        }
        else
        {
            GameBackend.OnSendGiftRequest(request);
        }

    }

    bool isGiveGift(CreateTeamType PlayerMode)
    {
        switch (PlayerMode)
        {
            case CreateTeamType.NORMAL_SIX:
                return isDie();
            case CreateTeamType.NORMAL_NINE:
                return isDie();
            case CreateTeamType.ARENA_TWELVE:
                return isDie();
            default:
                MessageBox.Prompt("状态异常");
                return false;
        }
    }

    bool isDie()
    {
        return false;
    }

    public void UpLoadGameObj()
    {
        GameBackend.OnGiftInfoRequest();
    }

    /// <summary>
    /// Result codes not listed here show no prompt.
    /// </summary>
    internal void OnSendRewardAwswer(SendGiftAnswer obj)
    {
        switch (obj.sendResult)
        {
            case SendResult.SUCCESS:
                GiveGiftSuccess(obj);
                break;
            case SendResult.DIAMOND_NOT_ENOUGH:
                MessageBox.Prompt("钻石不足");
                break;
            case SendResult.GIFT_NON_EXISTENT:
                MessageBox.Prompt("礼物不存在");
                break;
            case SendResult.INVALID_QUANTITY:
                MessageBox.Prompt("赠送数量无效");
                break;
        }
    }

    /// <summary>
    /// Fires the receiver-side hooks, then the sender's local-tyrant hook, and stores the sender's
    /// new local-tyrant value on the local player.
    /// </summary>
    void GiveGiftSuccess(SendGiftAnswer obj)
    {

        if (OtherGiftInfo != null)
            OtherGiftInfo(obj.giftInfo);
        if(OtherCharms != null)
            OtherCharms(obj.otherCharms);
        if (OtherLocalTyrant != null)
            OtherLocalTyrant(obj.otherLocalTyrant);
        if (OtherGiftInfoUpadta != null)
            OtherGiftInfoUpadta(obj.giftInfo.itemIds, obj.giftInfo.itemNums);

        if (MyLocalTyrant != null)
            MyLocalTyrant(obj.myLocalTyrant);

        DataPool.Instance.localPlayer.localTyrant = obj.myLocalTyrant;
    }

    public void ShowUI(int GiveGiftUid, string GiveGiftName = "")
    {
        mGiveGiftUid = GiveGiftUid;
        mGiveGiftName = GiveGiftName;
        GiveGiftUI.ShowUI();
    }

    /// <summary>
    /// When onRoom is 1, the in-room effect plays; otherwise the lobby animation plays only on the
    /// sender's client. Separately, when this client is the receiver, its charms and the matching
    /// owned-gift count are updated.
    /// </summary>
    internal void OnSendGiftNotify(SendGiftNotify obj)
    {
        BoolGoods(obj.getExtraItem);
        if (obj.onRoom == 1)
        {
            PlayGiftAnimationInRoom(obj);
        }
        else
        {
            if (DataPool.Instance.IsSelf(obj.sendGiftPlayerId))
            {
                PlayGiftAnimation(obj);
            }
        }
        if (obj.getGiftPlayerId == DataPool.Instance.LocalUID)
        {
            DataPool.Instance.localPlayer.charms = obj.charms;
            // Adds the received quantity to the owned entry with the same gift id; Find needs that
            // entry to exist.
            Instance.GiftInfo.Find(t=> t.itemIds == obj.giftInfo.itemIds).itemNums += obj.giftInfo.itemNums;

            if (MyCharms != null)
                MyCharms(obj.charms);
        }
    }

    void BoolGoods(GetExtraItem obj)
    {
    }

    void MessageHint(SendGiftNotify obj)
    {
        if (obj.textDisplay == 1)
        {
            MessageHistory.AddHistory(obj.message);
        }
    }

    void PlayCartoon(SendGiftNotify obj)
    {
        if (obj.animationDisplay == 1)
        {
            PlayCartoonUI.ShowUI(obj.giftInfo.itemIds);
        }
    }

    void PlayGiftAnimation(SendGiftNotify obj)
    {
        if (obj.animationDisplay == 1)
        {
            if (PlayCartoonUIOnLobby.instance)
            {
                PlayCartoonUIOnLobby.instance.SetPlay(obj.giftInfo.itemIds);
            }
            else
            {
                PlayCartoonUIOnLobby.ShowUI(obj.giftInfo.itemIds);
            }

        }
    }

    void PlayGiftAnimWithHit(SendGiftNotify obj)
    {
        hitTextListTop.Enqueue(obj);
        PlayCartoonUI.ShowUI(obj.giftInfo.itemIds,true);
    }

    void PlayGiftAnimBottom(SendGiftNotify obj)
    {
        BridgeFrame.MidBridge.SendCmdToLuaEx("SendSmallGift", new object[] { obj.sendGiftPlayerId, obj.getGiftPlayerId, obj.giftInfo.itemIds });
        GameObject ac = GameObject.Find("RoomView");
        // Finds RoomView by name on each call; it must exist in the scene for the bottom effect.
        GiftHitPanel giftHitPanel = ac.GetComponentInChildren<GiftHitPanel>();
        Debug.Log("--------------------giftHitPanel："+ giftHitPanel.gameObject);

        if (giftHitPanel.isDoubleHit(obj))
        {
            return;
        }
        hitTextListBottom.Enqueue(obj);

        giftHitPanel.ShowHitText();
    }

    public void ShowHitItem()
    {
        
    }

    /// <summary>
    /// Gifts priced 10 or more go straight to the top hit display. Cheaper gifts wait for the Lua
    /// room lookup of the sender: if the sender is dead, the bottom effect plays only when this
    /// client sent or received the gift, otherwise it plays for everyone.
    /// </summary>
    void PlayGiftAnimationInRoom(SendGiftNotify obj)
    {
        if (IsBeyondPrice(obj.giftInfo.itemIds))
        {
            PlayGiftAnimWithHit(obj);
            return;
        }
        BridgeFrame.MidBridge.handleGiftPlayerInfo = null;
        BridgeFrame.MidBridge.handleGiftPlayerInfo = (giftPlayerInfo) =>
        {
            Debug.Log("----------------------------动画");
            if (giftPlayerInfo.isDie)
            {
                if(DataPool.Instance.IsSelf(obj.sendGiftPlayerId) || DataPool.Instance.IsSelf(obj.getGiftPlayerId))
                {
                    PlayGiftAnimBottom(obj);
                }
            }
            else
            {
                PlayGiftAnimBottom(obj);
            }
        };
        BridgeFrame.MidBridge.SendCmdToLua("getRoomInfo", obj.sendGiftPlayerId);
    }

    void PlayerDie(SendGiftNotify obj)
    {
        if (obj.sendGiftPlayerId == DataPool.Instance.LocalUID)
        {
            PlayCartoon(obj);
            return;
        }
        if (obj.getGiftPlayerId == DataPool.Instance.LocalUID)
        {
            PlayCartoon(obj);
            return;
        }
        if (roomUI.PlayerIsDie(obj.sendGiftPlayerId))
        {
            if (IsBeyondPrice(obj.giftInfo.itemIds))
            {
                PlayCartoon(obj);
            }
        }
        else
        {
            PlayCartoon(obj);
        }
    }

    /// <summary>
    /// Example: a price of 10 returns true and a price of 9 returns false.
    /// </summary>
    bool IsBeyondPrice(int _giftId)
    {
        ItemData itemData = BagDataManager.Instance.findConfigItemById(_giftId);
        if (itemData.price >= 10)
        {
            return true;
        }
        return false;
    }

    internal void OnGiftInfoAnswer(GiftInfoAnswer obj)
    {
        GiftInfo = obj.getGift;
        // Orders owned gifts by their configured price, cheapest first, using GiftList for the
        // lookup.
        GiftInfo.Sort((a, b) => GiftList.Find(t => t.id == a.itemIds).price.CompareTo(GiftList.Find(t => t.id == b.itemIds).price));
    }
}
