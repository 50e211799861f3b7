/*
 * Drives one gift button in the give-gift panel. Selection is shared through
 * GiveGiftUImodel.GiftSelected: a press raises it with this gift's id, and every item compares
 * that id with its own to show or hide its highlight. Init must run before the first press,
 * because the handlers read data.
 */
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;

public class GiftItemUI : MonoBehaviour
{
    private Transform ImageSelected;

    private ItemData data;
    Image ImageGift;
    Text TextCost;

    private int GiftItemID;

    void Awake()
    {
        TextCost = transform.Find("ImageGift/TextCost").GetComponent<Text>();
        transform.GetOrAdd<uEventListener>().PointerDown += GiveGift;
        transform.GetOrAdd<uEventListener>().TouchAndHold += TouchAndHold;
        transform.GetOrAdd<uEventListener>().PointerUp += PointUp;
        ImageSelected = transform.Find("ImageSelected");
        GiveGiftUImodel.Instance.GiftSelected += GiftSelectedItem;
    }

    private void OnDestroy()
    {
        GiveGiftUImodel.Instance.GiftSelected -= GiftSelectedItem;
        transform.GetOrAdd<uEventListener>().PointerDown -= GiveGift;
        transform.GetOrAdd<uEventListener>().TouchAndHold -= TouchAndHold;
        transform.GetOrAdd<uEventListener>().PointerUp -= PointUp;
    }


    private void GiftSelectedItem(int obj)
    {
        if (obj == GiftItemID)
        {
            ImageSelected.SetActive(true);
        }
        else
        {
            ImageSelected.SetActive(false);
        }
    }
    public void Init(ItemData _data)
    {
        this.data = _data;
        this.GiftItemID = data.id;
        TextCost.text = data.price.ToString();
    }

    private void GiveGift(PointerEventData obj)
    {
        if (GiveGiftUImodel.Instance.GiftSelected != null)
        {
            GiveGiftUImodel.Instance.GiftSelected(data.id);
        }
        // Gifts priced 10 or less are sent at once with quantity 1; dearer ones are only recorded
        // as the pending gift, which GiveGiftUI's give button later sends with the entered count.
        if (data.price <= 10)
        {
            GiveGiftUImodel.Instance.OnSendRewardRequest(data.id, 1);
        }
        else
        {
            GiveGiftUImodel.Instance.mGiveGiftID = data.id;
        }


    }

    private void PointUp(PointerEventData obj)
    {
        GetComponentInParent<GiveGiftUI>().ShowGiftDetail(false);
    }

    /// <summary>
    /// Holding shows the detail panel of the enclosing GiveGiftUI, and PointUp hides it again.
    /// </summary>
    private void TouchAndHold()
    {
        GetComponentInParent<GiveGiftUI>().ShowGiftDetail(true, GiftItemID);
    }

}
