/*
 * Fills one row of a gift-sending log from a SendGiftLogData record and gives the row a click
 * handler. Awake caches the child transforms, so SetItem can only run after the row object has
 * woken. The handler is added when the row is enabled and removed when it is disabled, so it is
 * never registered twice.
 */
using protocol.v2;
using UnityEngine;
using UnityEngine.UI;

public class GiftDetailItem : BaseItem
{

    private Transform sender;
    private Transform sendTime;
    private Transform icon;
    private Transform giftName;
    private Transform charm;
    private Transform drop;
    /// <summary>
    /// Format string whose single placeholder receives extraItemNum in SetItem.
    /// </summary>
    private string dropstr = "爆钻x{0}";
    private void Awake()
    {
        sender = transform.Find("sender");
        sendTime = transform.Find("sendTime");
        icon = transform.Find("icon");
        giftName = transform.Find("giftName");
        charm = transform.Find("charm");
        drop = transform.Find("drop");
    }

    void Start()
    {

    }

    protected override void OnObjEnable()
    {
        base.OnObjEnable();
        transform.GetComponent<Button>().onClick.AddListener(OnClickItem);
    }

    protected override void OnObjDisable()
    {
        base.OnObjDisable();
        transform.GetComponent<Button>().onClick.RemoveListener(OnClickItem);
    }

    void Update()
    {

    }

    private void OnClickItem()
    {
        // The row's name is set by GiftDetailView.AddGiftDetailItem to page * 20 + n, so it parses
        // as an int; any non-numeric name would throw FormatException.
        int n = int.Parse(gameObject.name);
    }

    public void SetItem(SendGiftLogData data, AtlasCollection atlas)
    {
        sender.GetComponent<Text>().text = data.senderName;
        sendTime.GetComponent<Text>().text = DateUtil.GetTimeStr(data.time, "yyyy-M-d H:mm");
        atlas.ChangeSprite(icon.GetComponent<Image>(), "icon_" + data.giftId);

        giftName.GetComponent<Text>().text = ConfigManager.ItemConfigNew[data.giftId].name + "x" + data.num;
        // The charm shown is the per-gift charms times data.num, e.g. 5 charms × 3 gifts gives 15;
        // the label with the plus sign is used only when charms is positive.
        charm.GetComponent<Text>().text = (ConfigManager.GiftConfig.GetGiftDataByItemId(data.giftId).charms > 0 ? "魅力值+" : "魅力值") + ConfigManager.GiftConfig.GetGiftDataByItemId(data.giftId).charms * data.num;
        // The drop line is shown only when extra items came with the gift; otherwise it is hidden
        // so it never shows the template's text.
        if (data.extraItemNum > 0)
        {
            drop.SetActive(true);
            drop.GetComponent<Text>().text = string.Format(dropstr, data.extraItemNum);
        }
        else
        {
            drop.SetActive(false);
        }
    }
}
