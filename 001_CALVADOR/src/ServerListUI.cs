/*
 * Drives the server selection screen: it picks a default server, lists every configured server and
 * starts login. InitUI resolves the previously chosen server from a per-user PlayerPrefs entry,
 * stores it in GameConfig.loginServerInfo, fills the previous-server row and builds the list.
 * Clicking a list row or the previous-server row writes that server into
 * GameConfig.loginServerInfo and asks the current LogonMode to log in. The enter button logs in
 * with whatever server is already set. Clicking the selected-server area slides the list panel
 * into view and blocks input until the slide ends.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;

public class ServerListUI : UIBase
{
    Transform _Panel_ServerList;

    /// <summary>
    /// Looks up the child once and caches it. Unity's overloaded null test means a destroyed child
    /// is looked up again.
    /// </summary>
    Transform Panel_ServerList
    {
        get
        {
            if (!_Panel_ServerList)
            {
                _Panel_ServerList = transform.Find("Panel_ServerList");
            }

            return _Panel_ServerList;
        }

    }

    LoginServerInfo prevLoginServerInfo;
    Button Btn_EnterGame;

    public void Awake()
    {
        // Caches child references that InitUI and the listeners use later.
        Btn_EnterGame = transform.Find("Cmp_SelectServer/Btn_EnterGame").GetComponent<Button>();
        Cmp_SubSelectServer = transform.Find("Cmp_SelectServer/Cmp_SubSelectServer").gameObject;
        Point_ServerList = transform.Find("Point_ServerList");
    }

    protected override void InitUI()
    {
        transform.FindChild("Panel_ServerList/Comp_Title/Lbl_Text").GetComponent<Text>().text = L10N.Localize("选择服务器");
        // The key is the user ID plus a fixed suffix, so each account remembers its own server. A
        // null ID gives an empty prefix, e.g. user "u1" gives "u1.selectedSever" and no user gives
        // ".selectedSever".
        string serverSelectedKey = (PlatformManager.Current.UserID == null ? "" : PlatformManager.Current.UserID) + ".selectedSever";
        string currentSevrerId = PlayerPrefs.GetString(serverSelectedKey);
        // Fallback order: use the saved ID if there is one, otherwise the recommended server. If
        // that lookup finds nothing, use the first list entry.
        if (string.IsNullOrEmpty(currentSevrerId))
        {
            prevLoginServerInfo = GameConfig.getServerInfoById(GameConfig.recommendServer);
        }
        else
        {
            prevLoginServerInfo = GameConfig.getServerInfoById(currentSevrerId);
        }

        if (prevLoginServerInfo == null)
        {
            prevLoginServerInfo = GameConfig.loginServerList[0];
        }
        if (prevLoginServerInfo != null)
        {
            GameConfig.loginServerInfo = prevLoginServerInfo;
        }
        Transform serverId = Panel_ServerList.Find("Cmp_PrevServerItem/Lbl_ServerId");
        Transform serverName = Panel_ServerList.Find("Cmp_PrevServerItem/Lbl_ServerName");
        Transform serverStatus = Panel_ServerList.Find("Cmp_PrevServerItem/Lbl_ServerStatus");
        if (prevLoginServerInfo != null)
        {
            serverId.SetText(prevLoginServerInfo.Line);
            serverName.SetText(prevLoginServerInfo.Name);
            serverStatus.SetText(getServerSatusName(prevLoginServerInfo.Status));
            // Remembers the list position so a click on the previous-server row selects this same
            // entry.
            index = GameConfig.loginServerList.IndexOf(prevLoginServerInfo);
        }
        Cmp_SubSelectServer.transform.Find("Lbl_ServerName").SetText(prevLoginServerInfo.Name);

        BuildServerList();
    }

    protected override void OnAddListener()
    {
        // Clicking the previous-server row selects it and logs in straight away, like a list row.
        Panel_ServerList.Find("Cmp_PrevServerItem").gameObject.GetOrAdd<uEventListener>().PointerClicked += (EventData) =>
             {
                 OnSelectServer(index);
             };
        Cmp_SubSelectServer.GetOrAdd<uEventListener>().PointerClicked += OnSelectedAreaClick;
        Btn_EnterGame.onClick.AddListener(OnEnterGameButtonClicked);
    }

    void OnSelectedAreaClick(PointerEventData data)
    {
        Debug.Log("OnSelectedAreaClick");
        if (Panel_ServerList)
        {
            Panel_ServerList.gameObject.SetActive(true);
            // Raycasts stay off on both the panel and the selected-server area while the tween
            // runs, so clicks during the 0.8 s slide are ignored. OnComplete turns them back on.
            Panel_ServerList.gameObject.GetOrAdd<CanvasGroup>().blocksRaycasts = false;
            Cmp_SubSelectServer.gameObject.GetOrAdd<CanvasGroup>().blocksRaycasts = false;  
                
            Panel_ServerList.DOMove(Point_ServerList.position, 0.8f).
               SetUpdate(true).
            SetEase(Ease.InCubic).
            OnComplete(delegate
            {
                Panel_ServerList.gameObject.GetOrAdd<CanvasGroup>().blocksRaycasts = true;
                Cmp_SubSelectServer.gameObject.GetOrAdd<CanvasGroup>().blocksRaycasts = true;
            });

        }

    }

    void OnSelectedAccountClick(PointerEventData data)
    {
        Debug.Log("OnSelectedAccountClick");
        LogonMode mode = GameMode.currentMode as LogonMode;
        if (mode)
        {
            mode.ReAuthenticate();
        }
    }

    Transform Point_ServerList;


    void BuildServerList()
    {
        Transform cell = transform.Find("Panel_ServerList/Scroll_ServerList/Scroll_Container/Cmp_ServerItem");
        Transform content = transform.Find("Panel_ServerList/Scroll_ServerList/Scroll_Container");
        // Creates one row per configured server. The callback fills each row by its index and
        // wires its click.
        ListUIHelper.CreateListView(content, cell, GameConfig.loginServerList.Count, (trans, idx) =>
        {
            trans.Find("Lbl_ServerId").SetText(GameConfig.loginServerList[idx].Line);
            trans.Find("Lbl_ServerName").SetText(GameConfig.loginServerList[idx].Name);
            trans.Find("Lbl_ServerStatus").SetText(getServerSatusName(GameConfig.loginServerList[idx].Status));
            trans.gameObject.GetOrAdd<uEventListener>().PointerClicked += (EventData) =>
            {
                // The lambda captures idx, so each row selects its own server.
                OnSelectServer(idx);
            };
        }, true);
    }

    string getServerSatusName(int status)
    {
        string lable = string.Empty;
        // Status codes 0 to 3 each map to a localized label in a rich-text color tag. Any other
        // value gives an empty label.
        switch (status)
        {
            case 0:
                lable = "<color='#42ba52'>" + L10N.Localize("新服") + "</color>";
                break;
            case 1:
                lable = "<color='#42ba52'>" + L10N.Localize("推荐") + "</color>";
                break;
            case 2:
                lable = "<color='#db1c41'>" + L10N.Localize("爆满") + "</color>";
                break;
            case 3:
                lable = "<color='#6cf3ef'>" + L10N.Localize("流畅") + "</color>";
                break;
        }
        return lable;
    }
    int index = 0;
    private void OnSelectServer(int idx)
    {
        // Choosing a server also starts login, so there is no separate confirm step after a click.
        GameConfig.loginServerInfo = GameConfig.loginServerList[idx];
        OnEnterGameButtonClicked();
    }

    GameObject Cmp_SubSelectServer;

    void OnEnterGameButtonClicked()
    {
        LogonMode mode = GameMode.currentMode as LogonMode;
        // This does nothing unless the current game mode is a LogonMode.
        if (mode)
        {
            mode.TryLoginRegionServer();
        }
    }

    public static void ShowUI()
    {
        // Loads the screen through GUIManager by its resource name.
        CALVADOR.GUIManager.Instance.LoadUI<ServerListUI>("ServerListUI");
    }
}
