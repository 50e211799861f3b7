/*
 * Runs the level leaderboard. UtilRankUI is a lazy singleton: it requests the top list, stores the
 * returned rows and fetches an avatar texture for each player id. It then schedules the next
 * request through the timer manager, so once started the list keeps refreshing. It also maps a
 * level to star counts, title and wolf icon through the level config. RankUINew shows the rows in
 * a ListView and rebuilds when the top-list answer arrives or its static open event fires;
 * SetPrefab fills one row with level icon, stars, title, cached avatar, name, level and rank.
 */
using UnityEngine;
using System.Collections.Generic;
using CALVADOR;
using protocol.v2;
using UnityEngine.UI;
using UnityEngine.Events;
using System;
using System.Collections;
using LuaInterface;
using LuaFramework;

public class UtilRankUI
{
    private UtilRankUI()
    {
        // The constructor is private, so only the UtilRank property creates the instance; Init
        // subscribes Answer to top-list answers that one time.
        Init();
    }

    private static UtilRankUI utilRank;
    public List<RankItem> rankItems;
    private Dictionary<int, Texture2D> touxiangs;

    public static UtilRankUI UtilRank
    {
        get
        {
            if (utilRank == null)
                utilRank = new UtilRankUI();
            return utilRank;
        }
    }
    private void Init()
    {
        touxiangs = new Dictionary<int, Texture2D>();
        GameBackend.getTopAnswerAction += Answer;
    }
    public void SenRequest()
    {
        // Requests the top list; the answer arrives through getTopAnswerAction, which reaches
        // Answer and any subscribed RankUINew.
        GameBackend.RequestGetTop(1);
    }
    public void Answer(List<RankItem> items, long time)
    {
        // Replaces the stored rows and empties the avatar cache, so textures are fetched again for
        // the new list.
        rankItems = items;
        touxiangs.Clear();
        foreach (var item in items)
        {
            GetTouXIang(item.uid, item.portrait);
        }
        // Schedules the next request; Timer multiplies time by 60 and counts seconds, so a value
        // of 2 fires after about 120 seconds.
        old.TimerManager.Instance.RegisterTimer(SenRequest, time);
    }

    public static int GetStarNumByLev(int lev)
    {
        // Maps the level's star text from config to a number from 1 to 5; any other text gives 0.
        // The level must be a key in LevelConfig.
        switch (ConfigManager.LevelConfig[lev].star)
        {
            case "一星":
                return 1;
            case "二星":
                return 2;
            case "三星":
                return 3;
            case "四星":
                return 4;
            case "五星":
                return 5;
        }
        return 0;
    }
    public static int GetStarTotalNum(int lev)
    {
        // Levels up to 9 use three star slots, 10 to 21 use four, and higher levels use five;
        // level 15 gives 4.
        if (lev <= 9)
            return 3;
        if (lev <= 21)
            return 4;
        return 5;
    }
    public static string GetChengHaoByLev(int lev)
    {
        return ConfigManager.LevelConfig[lev].lvTitle;
    }
    public static string GetIconNameByLev(int lev)
    {
        return "img_sys_lv" + ConfigManager.LevelConfig[lev].lvWolfName;
    }
    public static string GetIconByHeadName(string str)
    {
        // "0" and "female" both map to the woman head sprite and "male" to the man head sprite;
        // any other value is logged and null is returned.
        if (str == "0")
            return "headwoman";
        else if (str == "male")
            return "headman";
        else if (str == "female")
            return "headwoman";
        Debug.Log("icon: " + str);
        return null;
    }

    public Dictionary<int, Texture2D> Touxiangs
    {
        get
        {
            return touxiangs;
        }
    }

    public Texture2D getDefaultHeadTex(string portrait)
    {
        // "female" loads defaultHeadPic0 and every other value loads defaultHeadPic1; a failed
        // load logs a warning and returns null.
        var texture2d = Resources.Load("ui/Picture/defaultHeadPic" + (portrait.Equals("female") ? "0" : "1")) as Texture2D;
        if (texture2d == null)
        {
            Debug.LogWarning("Load Default Head Pic Error");
        }
        return texture2d;
    }

    public void GetTouXIang(int _roleID, string _portrait, Action<bool> onFinish = null,string changbaphoto="")
    {
        // A null or empty portrait falls back to the female default texture.
        if (string.IsNullOrEmpty(_portrait))
        {
            var portrait = "female";
            var texture2d = getDefaultHeadTex(portrait);
            if (onFinish != null)
                onFinish(true);
            AddToDictTouxiangs(_roleID, texture2d);
            return;
        }
        // The values "female", "male" and "0" name built-in defaults, and "0" is treated as
        // female.
        if (_portrait.Equals("female") || _portrait.Equals("male") || _portrait.Equals("0"))
        {
            if (_portrait.Equals("0"))
            {
                _portrait = "female";
            }
            var texture2d = getDefaultHeadTex(_portrait);
            AddToDictTouxiangs(_roleID, texture2d);
            if (onFinish != null)
                onFinish(true);
        }
        else
        {
            // Portraits that start with http, in any letter case, go through
            // SimpleWebAssetManager; all other values go to WebAssetManager.
            if( _portrait.ToLower().StartsWith("http") || _portrait.ToLower().StartsWith("https")){
                Debug.Log("下载地址");
                SimpleWebAssetManager.RequestPhoto(_portrait, (success, webitem) => {
                    if (this == null)
                    {
                        return;
                    }
                    if (success)
                    {
                        var texture2d = webitem.Asset as Texture2D;
                        // Adds a reference to the downloaded asset because its texture is kept in
                        // the cache.
                        webitem.AddRef();
                        AddToDictTouxiangs(_roleID, texture2d);
                    }
                    else
                    {
                        var texture2d = getDefaultHeadTex("female");
                        AddToDictTouxiangs(_roleID, texture2d);
                    }
                    // onFinish receives true both after a successful download and after falling
                    // back to the default texture.
                    if (onFinish != null)
                        onFinish(true);
                },null);
            }else{
                WebAssetManager.RequestPhoto(_portrait, (success, webitem) =>
                {
                    if (this == null)
                    {
                        return;
                    }
                    if (success)
                    {
                        var texture2d = webitem.Asset as Texture2D;
                        webitem.AddRef();
                        AddToDictTouxiangs(_roleID, texture2d);
                    }
                    else
                    {
                        var texture2d = getDefaultHeadTex("female");
                        AddToDictTouxiangs(_roleID, texture2d);
                    }
                    if (onFinish != null)
                        onFinish(true);
                }, null);
            }
        }
    }

    private void AddToDictTouxiangs(int key, Texture2D texture)
    {
        // The first texture stored for an id is kept; later results for the same id are ignored
        // until Answer clears the cache.
        if (!touxiangs.ContainsKey(key))
        {
            touxiangs.Add(key, texture);
        }
    }

}

/// <summary>
/// Leaderboard screen. Its rows read avatars from the UtilRankUI singleton.
/// </summary>
public class RankUINew : UIBase
{
    public delegate void Handle();

    /// <summary>
    /// Raised at the end of ShowUI; each RankUINew subscribes SetList in Awake and unsubscribes in
    /// OnRemoveListener.
    /// </summary>
    static event Handle onOpen;

    public enum RankeType
    {
        Level = 1,
    }

    public RankeType type = RankeType.Level;

    private ListView listView;
    private Transform Btn_Close;
    private AtlasCollection atlas;
    private RawImageAtlas atlasRawInage;
    private Toggle _dailyRank;
    private Toggle _allRank;

    List<RankItem> rankItems = new List<RankItem>();

    private void Awake()
    {
        switch (type)
        {
            case RankeType.Level:
                // Starts from rows cached in DataPool for this rank type, if any, so the list has
                // data before a new answer arrives.
                if (DataPool.Instance.rankItems.ContainsKey(type))
                {
                    rankItems = DataPool.Instance.rankItems[type];
                }
                break;
        }

        listView = transform.Find("Comp_Scroll/ListView").GetOrAdd<ListView>();
        Btn_Close = transform.Find("CloseBtn");
        atlas = GetComponent<AtlasCollection>();
        atlasRawInage = GetComponent<RawImageAtlas>();

        onOpen += SetList;
        GameBackend.getTopAnswerAction += OnGetTopAnswer;
    }


    protected override void InitUI()
    {
        base.InitUI();
    }

    IEnumerator LoadPic(string url, RawImage image, Action<bool> onFinsh)
    {
        // Downloads with WWW and assigns the texture to the RawImage on success, reporting true;
        // an error or a missing texture reports false. The using block disposes the request
        // afterwards.
        using (WWW www = new WWW(url))
        {
            yield return www;
            var tex = string.IsNullOrEmpty(www.error) ? www.texture : null;
            if (tex != null)
            {
                image.texture = tex;
                if (onFinsh != null)
                    onFinsh(true);
            }
            else
            {
                if (onFinsh != null)
                    onFinsh(false);
            }
        }
    }

    private void OnFinsh(bool isFinsh)
    {
        if (isFinsh)
        {
            Debug.Log("下载成功");
        }
        else
        {
            Debug.Log("网络错误");
        }
    }

    public string GetURLHeadPicPath(string name)
    {
        // Appends name to the configured photo base URL.
        string path = GameConfig.photoDownloadBaseUrl + name;
        return path;
    }

    private void SetPrefab(GameObject go, int index)
    {
        // index is the ListView row index and also the zero-based rank.
        RankItem item = rankItems[index];

        Transform tran = go.transform;
        Image head = tran.Find("wolfHead").GetOrAdd<Image>();
        string iconName = UtilRankUI.GetIconNameByLev(item.level);
        atlas.ChangeSprite(head, iconName);
        int starNum = UtilRankUI.GetStarNumByLev(item.level);
        int starTotal = UtilRankUI.GetStarTotalNum(item.level);
        tran.Find("wolfHead/boxThreeStar").SetActive(starTotal == 3);
        tran.Find("wolfHead/boxFourStar").SetActive(starTotal == 4);
        tran.Find("wolfHead/boxFiveStar").SetActive(starTotal == 5);
        Transform boxStar;
        // Star children come from the box that matches the total; any total other than 3 or 4 uses
        // the five-star box.
        switch (starTotal)
        {
            case 3:
                boxStar = tran.Find("wolfHead/boxThreeStar");
                break;
            case 4:
                boxStar = tran.Find("wolfHead/boxFourStar");
                break;
            default:
                boxStar = tran.Find("wolfHead/boxFiveStar");
                break;
        }
        for (int i = 0; i < starTotal; i++)
        {
            Image star = boxStar.GetChild(i).GetOrAdd<Image>();
            // With a star number of 2 and a total of 4, slots 0 and 1 get img_sys_star0 and slots
            // 2 and 3 get img_sys_star1.
            if (i <= starNum - 1)
            {
                atlas.ChangeSprite(star, "img_sys_star0");
            }
            else
            {
                atlas.ChangeSprite(star, "img_sys_star1");
            }
        }

        Text honorLev = go.transform.Find("honorLev").GetOrAdd<Text>();
        honorLev.text = UtilRankUI.GetChengHaoByLev(item.level);

        string iconName1 = UtilRankUI.GetIconByHeadName(item.portrait);
        RawImage touxiang = tran.Find("head/RawImage").GetComponent<RawImage>();

        // Uses the avatar only if UtilRankUI has already cached it for this uid; otherwise the
        // RawImage keeps its current texture.
        if (UtilRankUI.UtilRank.Touxiangs.ContainsKey(item.uid))
        {
            touxiang.texture = UtilRankUI.UtilRank.Touxiangs[item.uid];
        }
        tran.GetOrAdd<Button>().onClick.AddListener(() =>
        {
            // Opens the stranger profile for the player on this row.
            StrangerInformation.ShowUI(item.uid);
        });

        Text name = tran.Find("NameBg/Text").GetOrAdd<Text>();
        name.text = item.name;
        Text lev = tran.Find("lev").GetOrAdd<Text>();
        lev.text = item.level.ToString();
        Text winNum = tran.Find("win").GetOrAdd<Text>();
        Text loseNum = tran.Find("lose").GetOrAdd<Text>();
        Text winRate = tran.Find("winRate").GetOrAdd<Text>();
        Image top = tran.Find("rankNum/Image").GetOrAdd<Image>();
        Text rankNum = tran.Find("rankNum/Text").GetOrAdd<Text>();
        // Ranks 1 to 3 show a medal sprite, img_sys_1 to img_sys_3; from rank 4 on, the number
        // appears as text, so index 5 shows 6.
        bool isTop = index < 3;
        top.transform.SetActive(isTop);
        rankNum.transform.SetActive(!isTop);
        if (isTop)
        {
            atlas.ChangeSprite(top, "img_sys_" + (index + 1));
        }
        else
        {
            rankNum.text = (index + 1).ToString();
        }
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        Btn_Close.GetOrAdd<Button>().onClick.AddListener(OnClose);
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        Btn_Close.GetOrAdd<Button>().onClick.RemoveListener(OnClose);
        // The static event and the backend action are dropped here so a removed panel stops
        // rebuilding its list.
        onOpen -= SetList;
        GameBackend.getTopAnswerAction -= OnGetTopAnswer;
    }

    private void OnClose()
    {
        GUIManager.Instance.PopUI();
    }
    private void OnGetTopAnswer(List<RankItem> items, long cdMinute)
    {
        rankItems = items;
        SetList();
    }

    private void SetList()
    {
        // Binds the current rows to the ListView, with SetPrefab filling each visible row.
        listView.InitListView(rankItems, null, 0, SetPrefab);
    }

    public static void ShowUI(RankeType type = RankeType.Level)
    {
        // Requests fresh data before the panel is pushed; the answer is handled by
        // UtilRankUI.Answer and by subscribed panels.
        UtilRankUI.UtilRank.SenRequest();
        GUIManager.Instance.PushUI<RankUINew>("RankUINew", (script) =>
        {
            // The rank type is set on the script in the push callback.
            script.type = type;
        });
        // Raises onOpen so subscribed panels redraw from their current rows.
        if (onOpen != null)
        {
            onOpen();
        }
    }
}
