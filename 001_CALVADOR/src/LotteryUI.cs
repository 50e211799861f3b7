/*
 * Drives a lottery wheel panel. Awake caches child controls and the twelve wheel slots, loads
 * every item config into _allProps, and subscribes HandleAnswer to Lottery_Logic_Message. Server
 * answers flow through HandleAnswer, which refreshes the slots and free-draw count from a
 * LotteryUIAnswer, or starts the Play coroutine for a successful LotteryDrawAnswer. Play steps a
 * highlight line across the slots and then invokes act, whose PlayEndHandle opens the tanChuang
 * popup and fills it via ShowRewardEnd. Button handlers send draw requests of 1 or 10 through
 * GameBackend, and isTen records the last size so the popup's repeat button matches it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using protocol.v2;

public class LotteryUI : UIBase
{
    AtlasCollection _atlas;
    Transform _trans;
    int _shareRewardTimes;
    int _inviteRewardTimes;
    /// <summary>
    /// Twelve wheel slots in the child order of bg, indexed in step with the server's configItems
    /// list.
    /// </summary>
    List<IdvenItem> _allItems;
    /// <summary>
    /// Every item config keyed by item id; each lookup below throws if a server item id has no
    /// entry.
    /// </summary>
    Dictionary<int, ItemData> _allProps;

    

    Button _oneBtn;
    Button _tenBtn;
    Button _roleBtn;
    Button _erweima;
    Button _closeBtn;
    Text _freeCount;
    Text _time;
    Text textBtnOne;
    Image imageDiamon_5zuan;

    //actin panel
    Transform _tanChuang;
    Button _again;
    Button _exitTanchuang;
    Image tenReward;
    /// <summary>
    /// Popup slots keyed 0 to 9, matching the first ten children of tenReward.
    /// </summary>
    Dictionary<int, IdvenItem> rewardsImages;
    uTools.uTweenScale tweenScle;
    GridLayoutGroup lay;
    Image bg;

    Image erweimaImage;
    Button _shareBtn;
    uTools.uTweenScale erweimaTween;
    Text yaoqingma;

    Text shareBtn_name;

    Image imageRole;
    Button closeRoleBtn;

    Image image_shiwu;
    Text shiwuDes;

    Button btn_GetShiwu;

    Text tishi;

    int mTest = 1024;

	// 转盘结束回调
    System.Action<LotteryDrawAnswer> act;


    

   
   

    /// <summary>
    /// Set by onShareEnd and cleared by onErWeiMa; it decides whether the share button shares or
    /// closes the panel.
    /// </summary>
    bool isComplete = false;  //分享是否结束

    /// <summary>
    /// Records whether the last draw request was for ten; onAgain repeats that size, and
    /// ShowRewardEnd only relabels the repeat button when it agrees with the answer's times.
    /// </summary>
    bool isTen = false;

	/// <summary>
	/// 打开背包请求（via 实物）
	/// </summary>
	public delegate void EventOpenBack();
	/// <summary>
	/// 打开背包请求事件（via 实物）
	/// </summary>
	public static event EventOpenBack openBackage;

    #region 【覆盖UI基类】

    /// <summary>
    /// Order matters: _trans and _allItems must exist before AddItemInfo, and _allProps is filled
    /// before HandleAnswer is subscribed so incoming answers can look up items.
    /// </summary>
    void Awake()
    {
        _trans = transform;
		_trans.localScale = Vector3.one;
        _allItems = new List<IdvenItem>();
        _atlas = GetComponent<AtlasCollection>();
        AddItemInfo();
        InitAllProps();
        InitAllControl();
        act += PlayEndHandle;
        Lottery_Logic_Message.Instance.answer += HandleAnswer;
    }
    #endregion

    //array all controls
    public void InitAllControl()
    {
        _oneBtn = _trans.Find("startOne").GetComponent<Button>();
        _tenBtn = _trans.Find("startTen").GetComponent<Button>();
        _roleBtn = _trans.Find("roleBtn").GetComponent<Button>();
        _erweima = _trans.Find("erweima").GetComponent<Button>();
        _closeBtn = _trans.Find("closeBtn").GetComponent<Button>();
        _freeCount = _trans.Find("freeCount/count").GetComponent<Text>();
        _time = _trans.Find("time").GetComponent<Text>();
        textBtnOne = _trans.Find("startOne/freeText").GetComponent<Text>();
        textBtnOne.gameObject.SetActive(false);
        imageDiamon_5zuan = _trans.Find("startOne/diamon").GetComponent<Image>();
        imageDiamon_5zuan.gameObject.SetActive(false);
        _tanChuang = _trans.Find("tanChuang");
        tweenScle = _trans.GetComponent<uTools.uTweenScale>();
        
        _again = _tanChuang.Find("again").GetComponent<Button>();
        _exitTanchuang = _tanChuang.Find("sure").GetComponent<Button>();
        tenReward = _tanChuang.Find("tenReward").GetComponent<Image>();
        bg = _tanChuang.Find("bg").GetComponent<Image>();

        rewardsImages = new Dictionary<int, IdvenItem>();
        // Requires at least ten children under tenReward; a child without IdvenItem gets one
        // added, and Init must run before InitRewardPopup reads its fields.
        for (int j = 0; j < 10; j++)
        {
            IdvenItem item = tenReward.transform.GetChild(j).GetComponent<IdvenItem>();
            if (item==null)
            {
                item = tenReward.transform.GetChild(j).gameObject.AddComponent<IdvenItem>();
            }
            rewardsImages.Add(j, item);
            item.Init();
            item.gameObject.SetActive(false);
        }
        // Runs after the loop so every popup slot is already cached and initialized.
        InitRewardPopup();
        lay = _tanChuang.Find("tenReward").GetComponent<GridLayoutGroup>();
        tishi = _tanChuang.transform.Find("tishi").GetComponent<Text>();
        _tanChuang.gameObject.SetActive(false);

        erweimaImage = _trans.Find("Image_ErWeiMa").GetComponent<Image>();
        erweimaTween = _trans.Find("Image_ErWeiMa").GetComponent<uTools.uTweenScale>();
        _shareBtn = _trans.Find("Image_ErWeiMa/shareBtn").GetComponent<Button>();
        shareBtn_name = _shareBtn.transform.Find("Text").GetComponent<Text>();
        yaoqingma = _trans.Find("Image_ErWeiMa/yaoqingma").GetComponent<Text>();
        erweimaImage.gameObject.SetActive(false);


        imageRole = _trans.Find("roleData").GetComponent<Image>();
        closeRoleBtn = _trans.Find("roleData/closeRoleBtn").GetComponent<Button>();


        image_shiwu = _trans.Find("ShiWuReward").GetComponent<Image>();

        shiwuDes = _trans.Find("ShiWuReward/Text").GetComponent<Text>();

        btn_GetShiwu = _trans.Find("ShiWuReward/GetShiWuBtn").GetComponent<Button>();

        image_shiwu.gameObject.SetActive(false);

        imageRole.gameObject.SetActive(false);

    }
    //initialize close popup which is for ten items
    public void InitRewardPopup()
    {
        foreach (var item in rewardsImages.Values)
        {
           
            // Popup slots start with no highlight line, no price, a native-size icon and their own
            // background image disabled.
            item._imageLine.gameObject.SetActive(false);
            item._priceBg.gameObject.SetActive(false);
            item._rewardCorn.SetNativeSize();
            item.transform.GetComponent<Image>().enabled = false;
        }
    }



    public void InitAllProps()
    {
        _allProps = new Dictionary<int, ItemData>();
        // Duplicate ids in the config would make Dictionary.Add throw.
        foreach (var item in ConfigManager.ItemConfigNew)
        {
            _allProps.Add(item.Value.id, item.Value);
        }
    }
    protected override void InitUI()
    {
        base.InitUI();
    }
    public void AddItemInfo()
    {
        Transform bgTrans = _trans.Find("bg");
        // Expects twelve children under bg; GetChild throws if fewer exist.
        for (int i = 0; i < 12; i++)
        {
            Transform t = bgTrans.GetChild(i);
            IdvenItem item = t.GetComponent<IdvenItem>();
            if (item == null)
            {
                item = t.gameObject.AddComponent<IdvenItem>();
            }
            item.Init();
            item._rewardCorn.SetNativeSize();
            _allItems.Add(item);
            item._imageLine.gameObject.SetActive(false);
        }
    }

    public override void OnEnable()
    {
        base.OnEnable();
        // When the Lottery flag is set, opening the panel also shows the erweima panel at once.
        if (DataPool.Instance.GetBoolVar("Lottery"))
        {
            onErWeiMa();
        }
    }
    //initialize all UI elements
    public void InitAllRewardItem(LotteryUIAnswer answer)
    {
        List<LotteryConfigItem> uIconfigItems = answer.configItems;
        int dailyFreeTimes = answer.dailyFreeTimes;
        int shareRewardTimes = answer.shareRewardTimes;
        int inviteRewardTimes = answer.inviteRewardTimes;
        int n = 0;




        // Slots are filled in server order, configItems[n] into _allItems[n], so more than twelve
        // entries would run past the list.
        foreach (LotteryConfigItem item in uIconfigItems)
        {
            ItemData props = _allProps[item.itemId];
            // Only item 502 shows a price; every other slot hides its price background.
            if (props.id == 502)
            {
                _allItems[n].gameObject.SetActive(true);
                _allItems[n]._priceNum.text = string.Format("{0}元", props.price);
            }
            else
            {
                _allItems[n]._priceBg.gameObject.SetActive(false);
            }
            if (props.type == "双倍经验卡" || props.type == "经验保护卡")
            {
                // These two types show only the first six characters of the name; a shorter name
                // makes Substring throw.
                string str = props.name.Substring(0, 6);
                _allItems[n]._rewardName.text = str;
            }
            else
            {
                _allItems[n]._rewardName.text = props.name;
            }
            _atlas.ChangeSprite(_allItems[n]._rewardCorn, "icon_" + props.imageId);
            // Item 800's icon is scaled to 0.3, all others to 0.5.
            if (props.id == 800)
            {
                _allItems[n]._rewardCorn.transform.localScale = new Vector3(0.3f, 0.3f, 1f);
            }
            else
            {
                _allItems[n]._rewardCorn.transform.localScale = new Vector3(0.5f, 0.5f, 1f);
            }
            
            n++;
        }

        // Example: 1 daily, 0 share and 2 invite give 3, so the one-draw button shows its free
        // label and the counter reads 3; a total of 0 hides the label and shows the diamond icon
        // instead.
        int freeTimes = dailyFreeTimes + shareRewardTimes + inviteRewardTimes;
        if (freeTimes >0)
        {
            textBtnOne.gameObject.SetActive(true);
            textBtnOne.text = "免费";
            imageDiamon_5zuan.gameObject.SetActive(false);
        }
        else
        {
            textBtnOne.gameObject.SetActive(false);
            imageDiamon_5zuan.gameObject.SetActive(true);
        }
        _freeCount.text = freeTimes.ToString();
    }

    IEnumerator Play(LotteryDrawAnswer ans)
    {
        // Both draw buttons stay disabled until PlayEndHandle re-enables them, so no new request
        // can start during the spin.
        _oneBtn.enabled = false;
        _tenBtn.enabled = false;
        // Random.Range with ints excludes the upper bound, so the highlight stops on a slot from
        // index 6 to 10 and never reaches index 11.
        int countRan = Random.Range(6 ,11);
        int i = 0;
        while (i <= countRan)
        {
            
            _allItems[i]._imageLine.gameObject.SetActive(true);
            // A near-zero wait, so each highlight step lasts about one frame.
            yield return new WaitForSeconds(0.00001f);
            _allItems[i]._imageLine.gameObject.SetActive(false);
            // Only the final step fires act, which opens the popup with the results.
            if (i == countRan)
            {
                if (act!=null)
                {
                    act(ans);
                }
                yield return null;
            }
            i++;
        }//while 
       
    }
    
    void PlayEndHandle(LotteryDrawAnswer answer)
    {
        _oneBtn.enabled = true;
        _tenBtn.enabled = true;
        StopCoroutine("Play");
        _tanChuang.gameObject.SetActive(true);
        // answer.times decides whether one or ten popup slots are shown.
        ShowRewardEnd(answer.rewards , answer.times);
    }
    protected override void OnAddListener()
    {
        _oneBtn.onClick.AddListener(onStartone);
        _tenBtn.onClick.AddListener(onTen);
        _roleBtn.onClick.AddListener(onRole);
        _erweima.onClick.AddListener(onErWeiMa);
        _closeBtn.onClick.AddListener(onClose);
        _again.onClick.AddListener(onAgain);
        _exitTanchuang.onClick.AddListener(onExit);
        _shareBtn.onClick.AddListener(onShare);
        closeRoleBtn.onClick.AddListener(onCloseRule);
        btn_GetShiwu.onClick.AddListener(onOpenBackage);
        base.OnAddListener();
        // A static subscription; OnRemoveListener detaches it together with HandleAnswer.
        ShareManager.shareEnd += onShareEnd;

    }
    void onShareEnd(bool iscom)
    {
        // isComplete is set even when iscom is false, so the share button becomes a close button
        // either way; only a completed share is reported to GameBackend.
        isComplete = true;
        shareBtn_name.text = "返回";
        Debug.Log("分享成功");
        if (iscom)
        {
            GameBackend.RequestShare();
        }
        
    }
    void onOpenBackage()
    {
        // Hides the shiwu panel, opens BuyDiamondUI, then raises openBackage for any subscribers.
        image_shiwu.gameObject.SetActive(false);
        BuyDiamondUI.ShowUI();
        if (openBackage != null)
        {
            openBackage();
        }
    }

    protected override void OnRemoveListener()
    {
        //remove all button listeners 
        _oneBtn.onClick.RemoveListener(onStartone);
        _tenBtn.onClick.RemoveListener(onTen);
        _roleBtn.onClick.RemoveListener(onRole);
        _erweima.onClick.RemoveListener(onErWeiMa);
        _closeBtn.onClick.RemoveListener(onClose);
        _again.onClick.RemoveListener(onAgain);
        _exitTanchuang.onClick.RemoveListener(onExit);
        _shareBtn.onClick.RemoveListener(onShare);
        closeRoleBtn.onClick.RemoveListener(onCloseRule);
        // HandleAnswer was attached in Awake, so it is detached here rather than in OnAddListener.
        Lottery_Logic_Message.Instance.answer -= HandleAnswer;
        ShareManager.shareEnd -= onShareEnd;
    }
    //button handler
    public void onCloseRule()
    {
        imageRole.gameObject.SetActive(false);
    }
#region 分享
    void onShare()
    {
        // The first press shares; once onShareEnd has set isComplete, the same button hides the
        // erweima panel.
        if (!isComplete)
        {
            ShareManager.ShareLangRenSha("一群萌萌哒狼友正在开房，你还不赶快加入？", string.Empty);
        }
        if (isComplete)
        {
            erweimaImage.gameObject.SetActive(false);
        }
        
    }
    #endregion
    void onExit()
    {
        _tanChuang.gameObject.SetActive(false);
    }
    void  onAgain()
    {
        _tanChuang.gameObject.SetActive(false);
        // Repeats the size of the last draw request.
        if (isTen)
        {
            GameBackend.RewardRequest(10);
        }
        if (!isTen)
        {
            GameBackend.RewardRequest(1);
        }
        
       
        
    }
    public void onClose()
    {
        // Destroys the whole panel rather than hiding it.
        Destroy(this.gameObject);
    }
    void onErWeiMa()
    {
        erweimaImage.gameObject.SetActive(true);
        // Shows the local UID in yaoqingma and resets share state so the button shares again.
        yaoqingma.text = DataPool.Instance.LocalUID.ToString();
        isComplete = false;
        shareBtn_name.text = "分享";

    }
    void onRole()
    {
        imageRole.gameObject.SetActive(true);
       
    }

    void onTen()
    {

        isTen = true;
        GameBackend.RewardRequest(10);
    }
    void onStartone()
    {
        
        isTen = false;
        GameBackend.RewardRequest(1);
    }
    //client answer handler
    public void HandleAnswer(ProtoBuf.IExtensible answer)
    {
        // Answers arrive from Lottery_Logic_Message as any protobuf message; only three types are
        // handled and all others are ignored.
        if (answer is LotteryUIAnswer)
        {
            LotteryUIAnswer ans = answer as LotteryUIAnswer;
            // Kept as fields, while the wheel itself is redrawn straight from the answer.
            _shareRewardTimes = ans.shareRewardTimes;
            _inviteRewardTimes = ans.inviteRewardTimes;
            InitAllRewardItem(ans);
          
        }
        else
        {            
            if (answer is LotteryDrawAnswer)
            {
                LotteryDrawAnswer ans = answer as LotteryDrawAnswer;
                // Error code 1 starts the spin and refreshes the wheel from the nested uiAnswer;
                // the popup waits for Play to finish.
                if (ans.errorCode==(LotteryDrawAnswerErrorCode)1)
                {
                    StartCoroutine(Play(ans));
                    InitAllRewardItem(ans.uiAnswer);
                }
				if (ans.errorCode == (LotteryDrawAnswerErrorCode)2)
				{
					// Error code 2 shows an auto message box; confirming it opens BuyDiamondUI and
					// raises buyZuanShi.
					MessageBox.AutoMsgBox("钻石不足 请充值", false, false, (x) => { if (x){ BuyDiamondUI.ShowUI(); if (buyZuanShi != null) { buyZuanShi(); }; } }, 100f);
				}

			}
            if (answer is ShareInviteCodeAnswer)
            {
                
                ShareInviteCodeAnswer ans = answer as ShareInviteCodeAnswer;
                // A state of 0 requests the wheel data from GameBackend again.
                if (ans.state==0)
                {
                    GameBackend.LotteryUI_Request(false);
                }
                
            }
            
        }

    }
    // once shared ,start a delay period
    IEnumerator TwoClose(float time)
    {
        // Hides the erweima panel after the given number of seconds.
        yield return new WaitForSeconds(time);
        erweimaImage.gameObject.SetActive(false);
    }


	/// <summary>
	/// 选择是否购买事件
	/// </summary>
	static MsgSelectHandler ua;
	/// <summary>
	/// 选择购买事件的执行函数
	/// </summary>
	public static EventOpenBack buyZuanShi;


	//show draw ten items reward

	void ShowRewardEnd(List<LotteryConfigItem> items, int times)
    {
       
        // For times 1 only slot 0 is filled from items[0] and the other slots are hidden; any
        // times other than 1 or 10 leaves the popup unchanged.
        if (times==1)
        {
            // The repeat label and background only change when the request size agrees with times.
            if (!isTen)
            {
                bg.enabled = true;
                _again.transform.FindChild("Text").GetComponent<Text>().text = "再抽1次5钻";
            }
            for (int i = 0; i < 10; i++)
            {
                if (i==0)
                {
                    rewardsImages[i].gameObject.SetActive(true);
                    rewardsImages[i]._rewardName.text = _allProps[items[i].itemId].name;
                    _atlas.ChangeSprite(rewardsImages[i]._rewardCorn, "icon_" + _allProps[items[i].itemId].imageId);
                    // A shiwu-type reward also opens the shiwu panel naming it.
                    if (_allProps[items[0].itemId].type == "实物")
                    {
                        image_shiwu.gameObject.SetActive(true);
                        shiwuDes.text = "恭喜您在幸运大转盘中抽到了" + _allProps[items[0].itemId].name;
                    }
                    rewardsImages[0]._rewardCorn.preserveAspect = true;
                    rewardsImages[0]._rewardCorn.rectTransform.sizeDelta = new Vector2(73,95);
                }
                else
                {
                    rewardsImages[i].gameObject.SetActive(false);
                }
               
            }
        }
        // For times 10 items[0] to items[9] are read, so the list needs ten entries.
        if (times==10)
        {
            if (isTen)
            {
                bg.enabled = false;
                _again.transform.FindChild("Text").GetComponent<Text>().text = "再抽10次50钻";
            }
           
            for (int i = 0; i < 10; i++)
            {
                rewardsImages[i]._rewardCorn.transform.localScale = Vector3.one;
                rewardsImages[i].gameObject.SetActive(true);
                _atlas.ChangeSprite(rewardsImages[i]._rewardCorn, "icon_" + _allProps[items[i].itemId].imageId);
                rewardsImages[i]._rewardName.text = _allProps[items[i].itemId].name;
                // Diamond item 800 keeps its sprite's native size; other diamonds and all
                // non-diamond items get a 73 by 95 box, the non-diamond ones also preserving
                // aspect.
                if (_allProps[items[i].itemId].type == "钻石")
                {
                    if (_allProps[items[i].itemId].id==800)
	                {
                        rewardsImages[i]._rewardCorn.SetNativeSize();
	                }
                    else
                    {
                        rewardsImages[i]._rewardCorn.rectTransform.sizeDelta = new Vector2(73, 95);                    
                    }
                }
                else
                {
                    rewardsImages[i]._rewardCorn.preserveAspect = true;
                    rewardsImages[i]._rewardCorn.rectTransform.sizeDelta = new Vector2(73, 95);
                }
                // With several shiwu rewards each overwrites the text, so the panel names the last
                // one.
                if (_allProps[items[i].itemId].type == "实物")
                {
                    image_shiwu.gameObject.SetActive(true);
                    shiwuDes.text = "恭喜您在幸运大转盘中抽到了"+_allProps[items[i].itemId].name;
                }
            }
        }
    }
   
    
}
