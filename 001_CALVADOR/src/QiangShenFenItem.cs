/*
 * Drives one role card in the role-grab screen. OnIDCard fills the card with cost, role name and a
 * role-specific sprite. It then looks in the player's bag for the matching grab-card item and, if
 * one is found, shows that item's count in place of the diamond cost. A click sends a
 * job-selection request carrying the card's slot number. OnRobJob shows the win or lose marker and
 * refreshes the bag count when the player held such items.
 */
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;
using UnityEngine.EventSystems;
using protocol.v2;

public class QiangShenFenItem : MonoBehaviour
{
    Transform Ima_Card;
    Transform Ima_CardDark;
    Transform Ima_CardBright;

    Transform Ima_zuanshi;
    Transform Lbl_zuanshiNum;
    Transform Text_Name;
    Transform Ima_StatusWin;
    Transform Ima_StatusLose;

    Transform Ima_RobJobProp;
    Transform Text_PropCount;

    AtlasCollection atlas;
    string mIdCard;
    string mIdCardDark;
    string mIdCardBright;

    int mJob;
    AtlasCollection PropRobJob;

    public string JobName;
    int RobJobCardNum;
    void Awake() {
        Ima_Card = transform.Find("Ima_Card");
        Ima_CardDark = transform.Find("Ima_CardDark");
        Ima_CardBright = transform.Find("Ima_CardBright");
        Ima_zuanshi = transform.Find("Ima_zuanshi");
        Lbl_zuanshiNum = transform.Find("Ima_zuanshi/Lbl_zuanshiNum");
        Text_Name = transform.Find("Text_Name");

        atlas = transform.GetOrAdd<AtlasCollection>();

        Ima_StatusWin = transform.Find("Ima_StatusWin");
        Ima_StatusLose = transform.Find("Ima_StatusLose");
        Ima_RobJobProp = transform.Find("Ima_RobJobProp");
        // Text_PropCount is looked up under Ima_RobJobProp, so that child must exist when Awake
        // runs.
        Text_PropCount = Ima_RobJobProp.Find("Text_PropCount");
        transform.GetOrAdd<uEventListener>().PointerClicked += Onclick;
        // Prop icons come from the atlas on the parent container, not from this card's own atlas.
        PropRobJob = transform.parent.GetOrAdd<AtlasCollection>();
    }

    public void OnIDCard(int _IdNum, string _IdName, int _cost, int _job)
    {
        // _job is the card's slot number assigned by QiangShenFenUI; Onclick sends it back with
        // the selection request.
        mJob = _job;
        JobName = _IdName;
        gameObject.SetActive(true);
        Lbl_zuanshiNum.SetText(_cost.ToString());
        Text_Name.SetText(_IdName);
        // Each of the six recognised role names sets three sprite names, but only mIdCard is
        // applied below; an unmatched name keeps whatever names the previous call set.
        switch (_IdName)
        {
            case "女巫":
                mIdCard = "nvWu";
                mIdCardDark = "darknvwu";
                mIdCardBright = "brightnvwu";
                break;
            case "猎人":
                mIdCard = "lieRen";
                mIdCardDark = "darklieren";
                mIdCardBright = "brightlieren";
                break;
            case "预言家":
                mIdCard = "yuYanJia";
                mIdCardDark = "darkyuyanjia";
                mIdCardBright = "brightyuyanjia";
                break;
            case "白痴":
                mIdCard = "baiCi";
                mIdCardDark = "darkbaichi";
                mIdCardBright = "brightbaichi";
                break;
            case "狼人":
                mIdCard = "langRen";
                mIdCardDark = "darklang";
                mIdCardBright = "brightlang";
                break;
            case "平民":
                mIdCard = "pingMing";
                mIdCardDark = "darknongmin";
                mIdCardBright = "brightnongmin";
                break;
            default:
                break;
        }
        atlas.ChangeSprite(Ima_Card.GetOrAdd<Image>(), mIdCard);
        JobProp();
    }

    public void RobJobProp()
    {
        // Bag item config names are the role name with a fixed suffix appended, so the lookup is
        // an exact string match on that combined name.
        string _PropName = JobName + "抢身份卡";
        ItemData item = null;
        PackageItemChangeData itemData = null;
        // Stops at the first bag entry whose config name matches; that entry's finalNum becomes
        // the displayed count.
        foreach (var _item in BagDataManager.Instance.mBagData)
        {
            ItemData _itemData = BagDataManager.Instance.findConfigItemById(_item.configItemId);
            if (_itemData.name.Equals(_PropName))
            {
                itemData = _item;
                item = _itemData;
                break;
            }
        }
        if (item != null)
        {
            // The small icon sprite name is built from the config image id, so image id 12 gives
            // "icon_12_s".
            PropRobJob.ChangeSprite(Ima_RobJobProp.GetOrAdd<Image>(), "icon_" + item.imageId + "_s");
            RobJobCardNum = itemData.finalNum;
            Text_PropCount.SetText("X  " + RobJobCardNum.ToString());
            Ima_RobJobProp.SetActive(true);
            // When the item is owned, the prop count display replaces the diamond cost display.
            Ima_zuanshi.SetActive(false);
        }
        else
        {
            // With no matching item only the label changes; the prop and diamond nodes keep their
            // current visibility.
            Text_PropCount.SetText("X  0");
        }
    }

    public void JobProp() {
        // Looks the prop nodes up again on each call before refreshing the count.
        Ima_RobJobProp = transform.Find("Ima_RobJobProp");
        Text_PropCount = Ima_RobJobProp.Find("Text_PropCount");
        RobJobProp();
    }

    void Onclick(PointerEventData obj)
    {
        Debug.Log(JobName);
        Debug.Log(mJob);
        GameBackend.PlayerExecRequest(PlayerExecType.SelectJob, mJob);
    }

    public void OnRobJob(bool _bool)
    {
        Debug.Log(JobName);
        Ima_StatusLose.SetActive(!_bool);
        Ima_StatusWin.SetActive(_bool);
        // Recounts only when a grab card was held at the last lookup, so that card's count on
        // screen is brought up to date.
        if (RobJobCardNum!=0)
        {
            RobJobProp();
        }
    }

}
