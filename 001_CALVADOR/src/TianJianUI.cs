/*
 * Runs the add-friend panel. onTianJia checks the typed id and, for a valid id of someone not yet
 * a friend, requests that player's data. The answer arrives as a FriendInfoData event, registered
 * in ShowUI and removed in HideUI, and UpdateTianJiaUI shows it as a one-entry list of FriItem
 * rows. Awake hides the panel first, so ShowUI must be called before the panel can be used.
 */
using protocol.v2;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TianJianUI : UIBase , IScocialSystem
{

    public static TianJianUI instance;

    private Transform _title;
    private Transform _input;
    private Transform btnTianjia;
    private InputField inputField;
    private MyListView listView;
    private GameObject friItem;

    private List<FriendInfoData> listData;

    void Awake()
    {
        _title = transform.Find("panel/Title_bg/Title/Text");
        _input = transform.Find("panel/Tool_kuang");
        btnTianjia = transform.Find("panel/Tool_kuang/Button");
        inputField = _input.GetComponent<InputField>();
        listView = listView = transform.Find("panel/ScrollBg/ScrollView/content").GetOrAdd<MyListView>();
        listData = new List<FriendInfoData>();
        friItem = transform.Find("FriendItem").gameObject;
        //首先让所有控件都隐藏

        HideUI();
        instance = this;

    }

    public void ShowUI()
    {

        // prefabObj is assigned only in InitAllItem, so the list is cleaned only after a result
        // has been shown at least once.
        if (listView.prefabObj != null)
        {
            listView.Cleanup();
        }

        SocialMsgCenter.RegisterSocialMsg("FriendInfoData", UpdateTianJiaUI);
        _title.GetOrAdd<Text>().text = "添加";
        _input.SetActive(true);
        btnTianjia.Find("Text").GetOrAdd<Text>().text = "确定";

    }

    private void UpdateTianJiaUI(EventData obj)
    {

        FriendInfoData data = obj.data as FriendInfoData;
        // Each result replaces the previous one, so the list never holds more than a single
        // player.
        listData.Clear();
        listData.Add(data);
        InitAllItem(listData);

    }

    private void InitAllItem(List<FriendInfoData> data = null)
    {
        //数据源上绑定预制
        listView.prefabObj = friItem;
        // Cleanup runs after the prefab is bound, clearing old rows before InitListView builds one
        // row per entry through SetPrafeb.
        listView.Cleanup();
        listView.InitListView(data, SetPrafeb);
    }

    private void SetPrafeb(GameObject arg1, object arg2)
    {
        FriendInfoData data = arg2 as FriendInfoData;

        FriItem friendItem = arg1.GetOrAdd<FriItem>();
        friendItem.Init(SocialUIType.TianJiaUI, data.friends, data);
    }



    protected override void OnAddListener()
    {
        btnTianjia.GetOrAdd<Button>().onClick.AddListener(onTianJia);
    }

    private void onTianJia()
    {
        int uid;

        // Letters, spaces or a number outside the int range fail TryParse and show a format
        // message without sending any request.
        bool isSuccess = int.TryParse(inputField.text, out uid);
        if (!isSuccess)
        {
            MessageBox.MsgBox("ID格式不正确", false);
            return;
        }
        bool isFriend = CacheSocialDatas.Instance.JudgeIsFriend(uid);
        if (isFriend)
        {
            MessageBox.MsgBox("该玩家已经是您的好友", false);
            return;
        }
        else
        {
            SocialMsgRequest.GetFriendDataRequest(uid);
        }
    }

    public void HideUI()
    {
        if (listView.prefabObj != null)
        {
            listView.Cleanup();
        }
        _input.SetActive(false);

        SocialMsgCenter.RemoveSocialMsg("FriendInfoData");
    }

    public SocialUIType SocialUIType
    {
        get
        {
            return SocialUIType.TianJiaUI;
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
