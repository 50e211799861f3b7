/*
 * Shows a short-lived room notice for PlayerState.死亡, 验人, 白痴翻牌 or 竞选结果. ShowUI loads the prefab
 * and fills in the seat list, the state and the good/bad result, and InitUI then branches on the
 * state. Each branch clones the head-picture template under Parent for the listed players, draws
 * seat numbers as digit sprites and sets a state image from the atlas. A null player list shows a
 * no-death or no-sheriff placeholder instead. The panel destroys itself after three seconds and
 * unloads its bundle when destroyed.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// One player shown in the notice: uid and portrait feed the head picture, and sitNo becomes the
/// drawn seat number.
/// </summary>
public class DeathData
{
    public int uid;
    public string portrait;
    public int sitNo;

    public static DeathData NewData(){
        return new DeathData();
    }
}


public class DeathInformationUI : RoomTipUI
{
    #region 组件
    private Transform TextTitle;
    private Transform Comp_ImgHeadPic;
    private Transform Parent;
    private Transform Text;//第几位
    private Transform ImageState;//死亡 
    private Transform SilentNigh;//预制体
    private Transform ImageJinghui;//预制体 静辉
    private Transform Sheriff;//预制体 票警
    private AtlasCollection atlas;
    #endregion

    #region 属性
    /// <summary>
    /// The same list object passed to ShowUI; null means there is nobody to show.
    /// </summary>
    private List<DeathData> playerInfos = new List<DeathData>();

    /// <summary>
    /// Seat numbers copied from playerInfos in list order, so index i pairs with playerInfos[i]
    /// until death() sorts the list.
    /// </summary>
    private List<int> numbers = new List<int>();//几号位

    PlayerState Info;

    PlayerJobGoodOrBad GoodOrBad;
    #endregion



    private void Awake()
    {
        Destroy(gameObject, 3f);
        Text = transform.Find("Text");
        Comp_ImgHeadPic = transform.Find("Comp_ImgHeadPic");
        Parent = transform.Find("Parent");
        ImageState = transform.Find("ImageState");
        SilentNigh = transform.Find("SilentNigh");
        Sheriff = transform.Find("Sheriff");
        ImageJinghui = SilentNigh.Find("ImageJinghui");
        TextTitle = transform.Find("TextTitle");
        atlas = GetComponent<AtlasCollection>();
    }

    protected override void InitUI()
    {
        // States other than these four leave the loaded prefab without any content filled in.
        switch (Info)
        {
            case PlayerState.死亡:
                death();
                break;
            case PlayerState.验人:
                examine();
                break;
            case PlayerState.白痴翻牌:
                draw();
                break;
            case PlayerState.竞选结果:
                runForResult();
                break;
        }
    }

    /// <summary>
    /// 竞选结果
    /// </summary>
    private void runForResult()
    {
        TextTitle.SetText("竞选结果");

        // A null list falls back to the no-sheriff placeholder; otherwise the first player is
        // shown as elected.
        if (playerInfos != null)
        {
            var obj=prefabItem(playerInfos[0]);
            obj.transform.Find("policeshield").SetActive(true);
            // numbers[0] is the first player's seat, because ShowUI copies the seats in the same
            // order.
            ImageNumber(numbers[0], obj.transform);
            atlas.ChangeSprite(ImageState, "img_room_m_dangxuanjingzhang");
            ImageState.GetComponent<Image>().SetNativeSize();
        }
        else
            NoDeathOrNoJingzhang();

    }

    /// <summary>
    /// 翻拍牌
    /// </summary>
    private void draw()
    {
        TextTitle.SetText("发动技能");
        var obj = prefabItem(playerInfos[0]);
        ImageNumber(numbers[0], obj.transform);
        atlas.ChangeSprite(ImageState, "img_room_m_baichifanpai");

        ImageState.GetComponent<Image>().SetNativeSize();
    }

    /// <summary>
    /// 验人
    /// </summary>
    private void examine()
    {
        TextTitle.SetText("验人信息");
        var obj = prefabItem(playerInfos[0]);
        ImageNumber(numbers[0], obj.transform);
        string name=null;
        switch (GoodOrBad)
        {
            case PlayerJobGoodOrBad.好人:
                name = "img_room_m_haoren";
                break;
            case PlayerJobGoodOrBad.狼人:
                name = "img_room_m_langren";
                break;
        }
        atlas.ChangeSprite(ImageState, name);
        ImageState.GetComponent<Image>().SetNativeSize();
        Destroy(gameObject, 3);
    }


    private GameObject prefabItem( DeathData _info)
    {
        // Clones the hidden head-picture template into Parent and activates it, so each call adds
        // one more entry.
        GameObject parent = StaticFuntion.CreatePrefabSetZero(Comp_ImgHeadPic.gameObject, Parent);
        parent.SetActive(true);
        parent.GetOrAdd<HeadPicShow_C>().ShowHeadPic(_info.uid, _info.portrait, null, string.Empty);
        return parent;
    }

    //没有死亡
    private void NoDeathOrNoJingzhang()
    {
        GameObject prefab = null;
        // Only 死亡 and 竞选结果 get a placeholder; any other state only resizes the current state
        // image.
        if (Info == PlayerState.死亡)
        {
            atlas.ChangeSprite(ImageState, "img_room_m_wurensiwang");

            prefab = StaticFuntion.CreatePrefabSetZero(SilentNigh.gameObject, Parent);
            prefab.SetActive(true);
        }
        else if (Info == PlayerState.竞选结果)
        {
            TextTitle.SetText("竞选结果");
            atlas.ChangeSprite(ImageState, "img_room_m_wurendangxuan");

            prefab = StaticFuntion.CreatePrefabSetZero(Sheriff.gameObject, Parent);
            prefab.SetActive(true);
        }
        ImageState.GetComponent<Image>().SetNativeSize();
    }

    //死亡
    private void death()
    {
        TextTitle.SetText("死亡信息");

        // A null list shows the no-death placeholder.
        if (playerInfos == null)
        {
            NoDeathOrNoJingzhang();
            return;
        }

        List<Transform> pos = new List<Transform>();
        // numbers is sorted ascending, and pos follows the same seat order. The two are paired by
        // index below.
        numbers.Sort();//排序
        base.InitUI();
        // Cloning in seat order keeps pos aligned with the sorted numbers: seats 7 and 3 give
        // numbers [3, 7] and pos [seat 3, seat 7].
        foreach (var item in playerInfos.OrderBy(p => p.sitNo))
        {
            var obj = prefabItem(item);
            pos.Add(obj.transform);
        }

        if (numbers.Count > 1)//多个人
        {
            // If the counts differ, no seat numbers are drawn.
            if (numbers.Count == pos.Count)
            {
                for (int i = 0; i < numbers.Count; i++)
                {
                    ImageNumber(numbers[i], pos[i]);
                }
            }
        }
        else if (numbers.Count == 1)//一个人
        {
            ImageNumber(numbers[0], pos[0]);

        }

    }



    /// <summary>
    /// Splits the seat into tens and units and uses each digit as an index into atlas.collection.
    /// Seat 12 gives decade 1 and unit 2, so two images are shown. Seat 7 gives decade 0, so the
    /// units image is hidden and the tens image shows 7.
    /// </summary>
    private void ImageNumber( int _numbers,Transform obj)
    {
        int decade = _numbers / 10;  //整十部分
        int theUnit = _numbers % 10; //个位部分

        Transform imgDec = obj.Find("Number/ImageDecade");
        Transform imgUnits = obj.Find("Number/ImageTheUnit");
        imgDec.SetActive(true);
        imgUnits.SetActive(true);

        if (decade != 0)
        {
            imgDec.GetComponent<Image>().sprite = atlas.collection[decade];
            imgUnits.GetComponent<Image>().sprite = atlas.collection[theUnit];
        }
        else
        {
            imgUnits.SetActive(false);
            imgDec.GetComponent<Image>().sprite = atlas.collection[theUnit];
        }
    }



    #region 提供静态方法打开UI
    /// <summary>
    /// The callback copies each target's sitNo in order, or clears numbers when targets is null,
    /// and stores the state and good/bad result that InitUI reads.
    /// </summary>
    public static void ShowUI(List<DeathData> targets, PlayerState info,PlayerJobGoodOrBad playerJobGoodOrBad=PlayerJobGoodOrBad.好人)
    {
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<DeathInformationUI>("langrensha/roomold", "DeathInformationUI", (script) =>
        {
            Debug.LogWarning(info);
            script.playerInfos = targets;
            //添加数据
            if (targets != null)
            {
                List<int> nombers = new List<int>();
                foreach (var item in targets)
                    nombers.Add(item.sitNo);
                script.numbers = nombers;
            }
            else if (script.numbers != null)
                script.numbers.Clear();
            script.Info = info;
            Debug.LogWarning(script.Info);
            script.GoodOrBad = playerJobGoodOrBad;
        });
    }
    #endregion


    /// <summary>
    /// Releases the shared langrensha/roomold bundle once this notice is destroyed.
    /// </summary>
    protected void OnDestroy()
    {
        LuaFramework.ResourceManager manager = LuaFramework.LuaHelper.GetResManager();
        manager.UnloadAssetBundle("langrensha/roomold");
    }

}
