using System.Collections.Generic;
using protocol.v2;
using SimpleJSON;
using UnityEngine;

/// <summary>
/// 好友聊天的缓存. Talks are kept per friend uid; the read history is also saved on this device,
/// one PlayerPrefs entry per local player and friend, and loaded again when the friend list
/// arrives.
/// </summary>
public class CacheSocialDatas
{
    private static CacheSocialDatas instance = null;
    public static CacheSocialDatas Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new CacheSocialDatas();
            }
            return instance;
        }
    }

    //正在聊天的好友
    public FriendData isTalking;
    //是否从房间邀请好友
    public bool isYaoQingInFangJian;
    //每个好友的最后一条消息
    public Dictionary<int, MsgBody> talks = new Dictionary<int, MsgBody>();
    //已读的聊天记录
    public Dictionary<int, List<MsgBody>> talkData = new Dictionary<int, List<MsgBody>>();
    //未读的消息
    public Dictionary<int, List<MsgBody>> noReadMessage = new Dictionary<int, List<MsgBody>>();
    //新的好友申请
    public List<FriendData> newFriend = new List<FriendData>();

    public bool JudgeIsFriend(int uid)
    {
        return DataPool.Instance.friendList.Exists(friend => friend.uid == uid);
    }

    /// <summary>
    /// Adds the message to the saved talk with the other side of it.
    /// </summary>
    public void SaveTalkData(MsgBody body)
    {
        int uid = body.from == DataPool.Instance.LocalUID ? body.target : body.from;
        string key = TalkKey(uid);
        JSONArray array = JSON.Parse(PlayerPrefs.GetString(key, "[]")).AsArray ?? new JSONArray();
        JSONClass node = new JSONClass();
        node["from"].AsInt = body.from;
        node["target"].AsInt = body.target;
        node["content"] = body.content;
        node["createTime"] = body.createTime.ToString();
        node["channelType"].AsInt = (int)body.channelType;
        node["dataType"].AsInt = (int)body.dataType;
        array.Add(node);
        PlayerPrefs.SetString(key, array.ToString());
    }

    /// <summary>
    /// Loads the saved talk with uid as its read history and last message. -1 loads nothing and
    /// tells the main screen that the cache is ready, so it redraws its red dot.
    /// </summary>
    public void GetData(int uid)
    {
        if (uid == -1)
        {
            SocialMsgCenter.SendSocialMsg("UpdateMainUIRed");
            return;
        }
        JSONArray array = JSON.Parse(PlayerPrefs.GetString(TalkKey(uid), "[]")).AsArray;
        if (array == null || array.Count == 0)
        {
            return;
        }
        List<MsgBody> list = new List<MsgBody>();
        foreach (JSONNode node in array)
        {
            MsgBody body = new MsgBody();
            body.from = node["from"].AsInt;
            body.target = node["target"].AsInt;
            body.content = node["content"].Value;
            body.createTime = long.Parse(node["createTime"].Value);
            body.channelType = (MsgChannelType)node["channelType"].AsInt;
            body.dataType = (MsgDataType)node["dataType"].AsInt;
            list.Add(body);
        }
        talkData[uid] = list;
        talks[uid] = list[list.Count - 1];
    }

    /// <summary>
    /// Hands a looked-up player to the add-friend screen.
    /// </summary>
    public void UpdateTianJiaUI(FriendInfoData data)
    {
        SocialMsgCenter.SendSocialMsg("FriendInfoData", data);
    }

    private string TalkKey(int uid)
    {
        return "Talk_" + DataPool.Instance.LocalUID + "_" + uid;
    }
}
