/*
 * Binds one reward slot's icon, name, price background, price text and highlight line, found by
 * child path. LotteryUI uses it for the twelve wheel slots and the ten popup slots.
 */
using UnityEngine;
using UnityEngine.UI;
using protocol.v2;


public class IdvenItem : UIBase
{
    public Image _rewardCorn;
    public Text _rewardName;
    public Image _priceBg;
    public Text _priceNum;
    public Image _imageLine;

    public int idIcon;
    public int id;
    public Transform _trans;

    public IdvenItem() { }

    /// <summary>
    /// Must run before any field is read; a missing child path makes GetComponent throw.
    /// </summary>
    public void Init() 
    {
        _trans = transform;
        _rewardCorn = _trans.Find("idven_Icon").GetComponent<Image>();
        _rewardName = _trans.Find("rewardName").GetComponent<Text>();
        _priceBg = _trans.Find("price_bg").GetComponent<Image>();
        _priceNum = _trans.Find("price_bg/priceName").GetComponent<Text>();
        _imageLine = _trans.Find("line").GetComponent<Image>();
    }
}
