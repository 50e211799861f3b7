/*
 * Runs a one-to-one chat window for the friend stored in CacheSocialDatas.Instance.isTalking.
 * ShowUI renders that friend's stored history, then moves any unread messages into the history and
 * renders them, and registers Talk_Update for messages that arrive while the window is open.
 * HideUI undoes all of this and clears isTalking, so isTalking must be set before ShowUI. Sending
 * filters the text, checks the friendship, stores the message in the caches, draws it and sends it
 * with an MD5 signature. Messages are kept per conversation, keyed by the other party's uid.
 */
using protocol.v2;
using System;
using System.Collections.Generic;

using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class TalkDialogUI : UIBase, IScocialSystem
{
    public static TalkDialogUI instance;

    private Transform _title;
    private GameObject other;
    private GameObject self;
    private Transform sendKuang;
    private InputField _input;
    private Transform sendBtn;
    private Transform talkScrollView;
    private Transform content;
    /// <summary>
    /// Count of bubbles added since the last HideUI, used by OffestItem to decide when to start
    /// scrolling the content.
    /// </summary>
    private int index = 0;
    void Awake()
    {
        _title = transform.Find("panel/Title_bg/Title/Text");

        other = transform.Find("panel/left").gameObject;
        self = transform.Find("panel/right").gameObject;
        sendKuang = transform.Find("panel/SendMessage");
        _input = sendKuang.GetComponent<InputField>();
        sendBtn = transform.Find("panel/SendMessage/Button");
        talkScrollView = transform.Find("panel/ScrollBg/TalkScrollView");
        content = transform.Find("panel/ScrollBg/TalkScrollView/content");

        //首先让所有控件都隐藏
        HideUI();

        instance = this;
    }

    protected override void OnAddListener()
    {
        sendBtn.GetOrAdd<Button>().onClick.AddListener(onSend);
    }

    /// <summary>
    /// 发送
    /// </summary>
    private void onSend()
    {

        if (_input.text != null)
        {
            if (String.IsNullOrEmpty(_input.text))
            {
                return;
            }
            else
            {
                // The filtered text is written back into the field before use, so both the sent
                // and the displayed content are the filtered version.
                _input.text = SensitiveWordFilter.FilteringString(_input.text);
                MsgBody msgBody = new MsgBody();
                msgBody.channelType = MsgChannelType.SINGLE;
                msgBody.content = _input.text;
                msgBody.createTime = ConvertDateTimeToInt(DateTime.Now);
                msgBody.dataType = MsgDataType.TEXT;
                msgBody.target = CacheSocialDatas.Instance.isTalking.uid;
                msgBody.from = DataPool.Instance.LocalUID;

                // Signature input: the channel and data type names, target uid, content and
                // creation time, followed by a fixed suffix; changing any part or their order
                // changes the hash passed to SendMsgRequest.
                string str = msgBody.channelType.ToString() + msgBody.dataType.ToString() + msgBody.target + msgBody.content + msgBody.createTime + "SIGN_SALT_PLACEHOLDER";

                string md5 = this.CreateMD5(str);
                md5 = md5.ToLower();

                // A failed friend check returns before anything is cached or sent, and also before
                // the field is cleared, so the typed text stays in the field.
                if (!CacheSocialDatas.Instance.JudgeIsFriend(msgBody.target))
                {
                    MessageBox.MsgBox("该玩家已不是您的好友,不能发送",false);
                    return;
                }

                //本地显示 缓存保存
                SaveReadedMessage(msgBody);
                CacheSocialDatas.Instance.SaveTalkData(msgBody);
                // talks holds only the latest message per partner; a partner seen for the first
                // time is also recorded through SaveTalkID.
                if (CacheSocialDatas.Instance.talks.ContainsKey(msgBody.target))
                {
                    CacheSocialDatas.Instance.talks[msgBody.target] = msgBody;
                }
                else
                {
                    CacheSocialDatas.Instance.talks.Add(msgBody.target, msgBody);
                    MessageItemData.Instance.SaveTalkID(msgBody.target);
                }

                ShowMsg(true, msgBody);
                //发送聊天消息
                SocialMsgRequest.SendMsgRequest(msgBody, md5);
            }
        }
        //发送消息之后，输入框文本要为空
        _input.text = string.Empty;
    }

    /// <summary>
    /// Returns milliseconds since the Unix epoch, with both times taken as local; e.g. a time one
    /// second after the epoch is 10,000,000 ticks later, which gives 1000.
    /// </summary>
    public static long ConvertDateTimeToInt(DateTime time)
    {
        System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0, 0));
        long t = (time.Ticks - startTime.Ticks) / 10000;   //除10000调整为13位      
        return t;
    }

    /// <summary>
    /// Hashes the UTF-8 bytes and writes each byte as two uppercase hex digits, 32 characters in
    /// all; e.g. byte 0x0A becomes 0A, and onSend lowercases the result.
    /// </summary>
    private string CreateMD5(string str)
    {
        MD5 md5 = MD5.Create();
        byte[] result = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
        StringBuilder sb = new StringBuilder();
        for (int n = 0; n < result.Length; n++)
        {
            sb.Append(result[n].ToString("X2"));
        }
        return sb.ToString();
    }

    public string UITitle()
    {
        return CacheSocialDatas.Instance.isTalking.name;
    }
    public void ShowUI()
    {
        // History must be drawn before ShowCachMessage, because that call appends the unread
        // messages to the history list; in the other order they would appear twice.
        talkScrollView.SetActive(true);
        ShowReadedMesage();
        ShowCachMessage();
        sendKuang.SetActive(true);
        SocialMsgCenter.RegisterSocialMsg("Talk_Update", Talk_Update);
        _title.GetOrAdd<Text>().text = UITitle();

    }
    /// <summary>
    ///   保存聊天记录 
    /// </summary>
    /// <param name="body"></param>
    public void SaveReadedMessage(MsgBody body)
    {
        int uid;

        // The key is always the other party: if local user 100 writes to 200 the key is 200, and a
        // reply from 200 to 100 also lands under 200.
        if (body.from == DataPool.Instance.LocalUID)
        {
            uid = body.target;
        }
        else
        {
            uid = body.from;
        }
        if (CacheSocialDatas.Instance.talkData.ContainsKey(uid))
        {
            CacheSocialDatas.Instance.talkData[uid].Add(body);
        }
        else
        {
            List<MsgBody> list = new List<MsgBody>();
            list.Add(body);
            CacheSocialDatas.Instance.talkData.Add(uid, list);

        }



    }

    /// <summary>
    /// 展示已读聊天记录
    /// </summary>
    public void ShowReadedMesage()
    {
        List<MsgBody> readMessage = null;
        // Finds the list for the open conversation; with no stored history, nothing is drawn.
        foreach (int key in CacheSocialDatas.Instance.talkData.Keys)
        {
            if (key == CacheSocialDatas.Instance.isTalking.uid)
            {
                readMessage = CacheSocialDatas.Instance.talkData[key];
            }
        }
        if (readMessage == null)
        {
            return;
        }
        Debug.Log(readMessage.Count);
        foreach (MsgBody item in readMessage)
        {

            if (item.from != DataPool.Instance.LocalUID)
            {
                ShowMsg(false, item);
            }
            else
            {
                ShowMsg(true, item);
            }
        }


    }
    /// <summary>
    ///  展示缓存的数据
    /// </summary>
    private void ShowCachMessage()
    {
        List<MsgBody> CatchMessage = null;
        foreach (int key in CacheSocialDatas.Instance.noReadMessage.Keys)
        {
            if (key == CacheSocialDatas.Instance.isTalking.uid)
            {
                CatchMessage = CacheSocialDatas.Instance.noReadMessage[key];
            }
        }
        if (CatchMessage == null)
        {
            return;
        }
        // The unread entry and its id are removed before drawing, so reopening the dialog does not
        // list these messages as unread again.
        CacheSocialDatas.Instance.noReadMessage.Remove(CacheSocialDatas.Instance.isTalking.uid);
        MessageItemData.Instance.DeleteNoReadID(CacheSocialDatas.Instance.isTalking.uid);
        for (int i = 0; i < CatchMessage.Count; i++)
        {
            if (CatchMessage[i] != null)
            {
                SaveReadedMessage(CatchMessage[i]);
                ShowMsg(false, CatchMessage[i]);
            }
        }

    }
    /// <summary>
    /// 聊天气泡更新
    /// </summary>
    /// <param name="obj"></param>
    private void Talk_Update(EventData obj)
    {
        // Incoming messages only arrive while the dialog is shown, since the handler is registered
        // in ShowUI and removed in HideUI; they are drawn as the other side's.
        MsgBody msgBody = obj.data as MsgBody;
        SaveReadedMessage(msgBody);
        CacheSocialDatas.Instance.SaveTalkData(msgBody);
        ShowMsg(false, msgBody);
    }



    private void ShowMsg(bool isSelf, MsgBody msgbody)
    {
        if (isSelf)
        {


            GameObject a = Instantiate(self);
            a.transform.SetParent(content, false);
            a.transform.localScale = Vector3.one;
            a.transform.localPosition = new Vector3(a.transform.localPosition.x, transform.localPosition.y, 0);
            OffestItem(a.transform);
            TalkItem aitem = a.transform.GetOrAdd<TalkItem>();
            aitem.Show(msgbody, true);
        }
        else
        {
            GameObject b = Instantiate(other);
            b.transform.SetParent(content, false);
            b.transform.localScale = Vector3.one;
            b.transform.localPosition = new Vector3(b.transform.localPosition.x, transform.localPosition.y, 0);
            OffestItem(b.transform);
            TalkItem titem = b.transform.GetOrAdd<TalkItem>();
            titem.Show(msgbody, false);
        }
    }

    /// <summary>
    /// 增加聊天气泡时的偏移
    /// </summary>
    /// <param name="item"></param>
    private void OffestItem(Transform item)
    {
        // From the fifth bubble on, each new one moves the content up 80 units: bubbles 1 to 4 add
        // nothing, the 5th adds 80, and the 6th brings the total to 160.
        index++;
        if (index >= 5)
        {
            item.parent.localPosition += new Vector3(0, 80f, 0);
        }
    }

    public void HideUI()
    {
        talkScrollView.SetActive(false);
        index = 0;
        Delete();
        sendKuang.SetActive(false);
        SocialMsgCenter.RemoveSocialMsg("Talk_Update");
        CacheSocialDatas.Instance.isTalking = null;

    }

    public void Delete()
    {
        if (content.childCount == 0)
        {
            return;
        }
        // Destroy takes effect at the end of the frame, so childCount stays fixed during the loop
        // and every child is visited.
        for (int i = 0; i < content.childCount; i++)
        {
            Destroy(content.GetChild(i).gameObject);
        }
    }
    public SocialUIType SocialUIType
    {
        get
        {
            return SocialUIType.TalkDialogUI;
        }
    }
    //这个ui上没有此功能
    public void souSuoOrTianJiaBtn()
    {

    }

    public void Close()
    {

        Destroy(gameObject);
    }
}
