/*
 * Shows a rules screen for one team mode. The static ShowUI stores the requested mode and asks
 * GUIManager for the prefab; Awake then caches the child transforms and calls PlayingMethod with
 * that stored mode. PlayingMethod hides role icons, tightens the night layout and trims camp rows
 * for the six- and nine-player modes, and UpdatePlayingMethod writes the title, camp counts and
 * win texts. The close button destroys the whole object.
 */
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;


public class PlayingMethodUI : UIBase
{
    #region UI Variable Define

    private Transform Text_Title;

    private Transform Text_jieshao;

    private Transform Text_langrenzhenying;

    private Transform Text_haorenzhenying;

    private Transform Com_Night;

    private Transform Com_Night_Ima_nvwu;

    private Transform Com_shenzhi_Ima_nvwu;

    private Transform Com_shenzhi_Ima_baichi;

    private Transform Com_pingmin;

    private Transform Text_Win_Losjieshao;

    private Transform But_Close;

    private VerticalLayoutGroup verticalLayoutGroup;

    #endregion

    /// <summary>
    /// Static so ShowUI can pass the mode before any instance exists. It is read in Awake, so it
    /// must be set before the prefab is created, and it keeps its last value between openings.
    /// </summary>
    static protocol.v2.CreateTeamType mMold;

    private Transform Btn_Close;

    private Transform Text_WolfWin;

    private void Awake()
    {
        Text_Title = this.transform.Find("Text_Title");
        Text_jieshao = this.transform.Find("Ima_wanfa/Text_jieshao");
        Text_langrenzhenying = this.transform.Find("Ima_wanfa/Text_langrenzhenying");
        Text_haorenzhenying = this.transform.Find("Ima_wanfa/Text_haorenzhenying");
        // These paths are relative to the good camp text, not to the screen root.
        Com_shenzhi_Ima_nvwu = Text_haorenzhenying.Find("Com_shenzhi/Ima_nvwu");
        Com_shenzhi_Ima_baichi = Text_haorenzhenying.Find("Com_shenzhi/Ima_baichi");
        Com_pingmin = Text_haorenzhenying.Find("Com_pingmin");
        Com_Night_Ima_nvwu = this.transform.Find("Ima_wanfa/Text_night/Com_Night/Ima_nvwu");
        Com_Night =  this.transform.Find("Ima_wanfa/Text_night/Com_Night");
        // Kept so Group can change the night list's padding and spacing in the six-player layout.
        verticalLayoutGroup = Com_Night.GetComponent<VerticalLayoutGroup>();
        Text_Win_Losjieshao = this.transform.Find("Ima_shengfu/Text_Win_Losjieshao");
        Btn_Close = this.transform.Find("But_Close");
        Text_WolfWin = this.transform.Find("Ima_shengfu/Image (1)/Text");

        // Placed after every Find above, because PlayingMethod uses all of the cached transforms.
        PlayingMethod(mMold);
    }

    protected override void OnAddListener()
    {
        TransformExtension.GetOrAdd<Button>(Btn_Close).onClick.AddListener(OnClose);
    }

    protected override void OnRemoveListener()
    {
        TransformExtension.GetOrAdd<Button>(Btn_Close).onClick.RemoveListener(OnClose);
    }

    void OnClose()
    {
        UnityEngine.Object.Destroy(gameObject);
    }

    ///<summary>
    ///自定义函数   玩法介绍界面
    ///</summary>
    public void PlayingMethod(protocol.v2.CreateTeamType _mold)
    {
        this.gameObject.SetActive(true);
        // For modes other than NORMAL_SIX and NORMAL_NINE, nothing is hidden and the prefab's texts
        // stay unchanged.
        switch(_mold)
        {
            // Six-player: hides both role icons and the night icon, then tightens the night list.
            // Camp(2) removes rows 3 and 2, and UpdatePlayingMethod(6) yields 6 / 3 = 2 per group.
            case protocol.v2.CreateTeamType.NORMAL_SIX:
                TransformExtension.SetActive(Com_shenzhi_Ima_nvwu,false);
                TransformExtension.SetActive(Com_shenzhi_Ima_baichi,false);
                TransformExtension.SetActive(Com_Night_Ima_nvwu,false);
                Group();
                Camp(2);
                UpdatePlayingMethod(6, "6人快速局");
                break;
            // Nine-player: hides only one role icon and keeps the night layout. Camp(3) removes
            // only row 3, and 9 / 3 = 3 per group.
            case protocol.v2.CreateTeamType.NORMAL_NINE:
                TransformExtension.SetActive(Com_shenzhi_Ima_baichi,false);
                Camp(3);
                UpdatePlayingMethod(9, "9人娱乐局");
                break;
        }
    }

    /// <summary>
    /// Builds every text from the player count. _Num / 3 is the count shown for wolves, for special
    /// roles and for ordinary villagers, so 6 gives "2" and 9 gives "3". _Name goes into the title,
    /// intro and win-rule texts.
    /// </summary>
    void UpdatePlayingMethod(int _Num,string _Name)
    {
        TransformExtension.SetText(Text_Title, _Name);
        TransformExtension.SetText(Text_jieshao, _Name + "包括狼人阵营和好人阵营");
        string _Num1 = (_Num / 3).ToString();
        string _nwp = "狼人阵营：包括" + _Num1 + "名狼人";
        TransformExtension.SetText(Text_langrenzhenying, _nwp);
        // Only a count of exactly 9 gets the longer role list with the extra named role; any other
        // count, including 6, uses the shorter list.
        if(_Num == 9)
        {
            string _nwnp = "好人阵营：包括" + _Num1 + "名神职人员\n预言家、女巫、猎人，\n以及" +_Num1+"名普通村民";
            TransformExtension.SetText(Text_haorenzhenying, _nwnp);
        }
        else
        {
            string _nwnp = "好人阵营：包括" + _Num1 + "名神职人员\n预言家、猎人，\n以及" + _Num1 + "名普通村民";
            TransformExtension.SetText(Text_haorenzhenying, _nwnp);
        }
        TransformExtension.SetText(Text_WolfWin, "狼人胜利条件：狼人杀死所有好人");
        TransformExtension.SetText(Text_Win_Losjieshao,_Name +"采取屠城模式");
    }

    /// <summary>
    /// Uses fixed values of 20 top padding and 40 spacing, and is called only in the six-player
    /// branch.
    /// </summary>
    void Group()
    {
        verticalLayoutGroup.padding.top = 20;
        verticalLayoutGroup.spacing = 40;
    }

    /// <summary>
    /// Hides child indices from 3 down to _Num in both the wolf camp text and the villager row, so
    /// indices 0 to _Num-1 stay visible. Camp(2) hides 3 and 2, Camp(3) hides only 3, and any value
    /// above 3 hides nothing. Both parents need at least four children.
    /// </summary>
    void Camp(int _Num)
    {
        for (int i = 3; i > _Num-1; i--)
        {
            TransformExtension.SetActive(Text_langrenzhenying.GetChild(i),false);
            TransformExtension.SetActive(Com_pingmin.GetChild(i), false);
        }
    }

    /// <summary>
    /// 显示UI
    /// </summary>
    public static void ShowUI(protocol.v2.CreateTeamType _mold)
    {
        // Assigned before ShowChildUI because the new instance's Awake reads it.
        mMold = _mold;
        GUIManager.Instance.ShowChildUI<PlayingMethodUI>("PlayingMethodUI", null);
    }
}
