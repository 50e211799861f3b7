/*
 * Shows the role-grab screen for a game room. ShowUI stores the InitRobJobNotify statically and
 * opens the panel. Awake registers the instance globally and with RoomUI and starts a seconds
 * countdown. InitUI builds at most four cards, reusing existing children of the card container
 * before cloning the template. JobNotify routes a grab result by card index to that card's
 * QiangShenFenItem, and OnDestroy unloads the room bundle.
 */
using UnityEngine;
using System.Collections;
using CALVADOR;
using protocol.v2;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using LuaFramework;
public class QiangShenFenUI : UIBase
{
    public static int mCountDownTime = 5;
    public static QiangShenFenUI inst;
    static List<Transform> mIdCard = new List<Transform>();

    Transform Ima_zhuanshi;
    Transform Comp_QiangShenFen;
    Transform Lbl_zuanshiNum;
    Transform Ima_Card;
    Transform Text_time;

    Transform mItem;
    private AtlasCollection atlas;

    static InitRobJobNotify mInitRobJobNotify;

    /// <summary>
    /// mInitRobJobNotify must be set by ShowUI before this runs. mIdCard is cleared so its indices
    /// match this screen's cards; UIBase.Start builds them once (InitUI).
    /// </summary>
    void Awake()
    {
        mIdCard.Clear();
        inst = this;
        RoomUI.mRobJob = this;
        Ima_zhuanshi = transform.Find("Ima_zhuanshi");
        Comp_QiangShenFen = transform.Find("Comp_QiangShenFen");
        Lbl_zuanshiNum = transform.Find("Ima_zuanshi/Lbl_zuanshiNum");
        atlas = transform.GetOrAdd<AtlasCollection>();
        mItem = transform.Find("Item");
        Text_time = transform.Find("Ima_Title/Text_Time");
        StartCoroutine(CountDownTime());
    }

    protected override void InitUI()
    {
        for (int i = 0; i < mInitRobJobNotify.jobCards.Count; i++)
        {
            // Only indices 0 to 3 are built, so with six job cards the last two get no card.
            if (i > 3)
            {
                break;
            }
            OnCreatIdCard(i);
        }
    }

    private void OnCreatIdCard(int _CardNum)
    {
        Transform _Trans=null;
        // Existing children are reused in order; a new clone is made only when the container has
        // no child at this index.
        if (Comp_QiangShenFen.childCount <= _CardNum)
        {
           _Trans= mItem.gameObject.CreatePrefab(Comp_QiangShenFen).transform;
        }else
        {
           _Trans=Comp_QiangShenFen.GetChild(_CardNum);
        }
        mIdCard.Add(_Trans);
        OnCreatCard(_Trans, _CardNum);
    }

    private void OnCreatCard(Transform _tran, int _CardNum)
    {
        int _IDNum = mInitRobJobNotify.jobCards[_CardNum].index;
        string _IdName = mInitRobJobNotify.jobCards[_CardNum].job.GetDescription();
        QiangShenFenItem _script = _tran.GetOrAdd<QiangShenFenItem>();
        int _id=-1;
        // Finds this card's position among the first four stored cards; since the card was just
        // appended, card 2 gets id 2.
        for (int i = 0; i < mIdCard.Count; i++)
        {
            if (i>3)
            {
                break;
            }
            if (_tran==mIdCard[i])
            {
                _id = i;
            }
        }
        _script.OnIDCard(_IDNum, _IdName, mInitRobJobNotify.jobCards[_CardNum].cost,_id);
    }

    public void OnClose()
    {
        Destroy(gameObject);
        inst = null;
    }

    public static void ShowUI(InitRobJobNotify _InitRobJobNotify)
    {
        mInitRobJobNotify = _InitRobJobNotify;
        GUIManager.Instance.ShowChildUIFormBundle<QiangShenFenUI>("langrensha/roomold", "QiangShenFenUI", null);
    }

    protected void OnDestroy()
    {
        ResourceManager _resManager = LuaHelper.GetResManager();
        _resManager.UnloadAssetBundle("langrensha/roomold");
    }

    public static void JobNotify(RobJobNotify _RobJobNotify)
    {
        // The notify index is used directly as a position in mIdCard, so it must be below the
        // number of cards built.
        QiangShenFenItem _script = mIdCard[_RobJobNotify.index].GetComponent<QiangShenFenItem>();
        // Only results for the local player are shown, so OnRobJob always receives true here.
        if (_RobJobNotify.self)
        {
            _script.OnRobJob(_RobJobNotify.self);
        }
    }

    IEnumerator CountDownTime()
    {
        int _time = mCountDownTime;
        while (_time>0)
        {
            yield return new WaitForSeconds(1f);
            // Shows the value before decrementing: starting from 5, the label reads 5S after one
            // second and 1S after five seconds, then the loop ends.
            int i = _time--;
            Text_time.SetText(i.ToString() + "S");
        }
    }
}
