using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// One item of the shop tab of BuyDiamondUI: name and price; tapping it opens the buy dialog for
/// the item.
/// </summary>
public class Item_prpo : MonoBehaviour
{
    private ItemData data;
    private BuyHint buyHint;

    void Awake()
    {
        transform.GetOrAdd<uEventListener>().PointerClicked += OnClick;
    }

    void OnDestroy()
    {
        transform.GetOrAdd<uEventListener>().PointerClicked -= OnClick;
    }

    public void PropShop(ItemData data, BuyHint buyHint)
    {
        this.data = data;
        this.buyHint = buyHint;
        transform.Find("Text_Name").SetText(data.name);
        transform.Find("Btn_Buy/Text").SetText(data.price.ToString());
    }

    void OnClick(PointerEventData obj)
    {
        if (data == null)
        {
            return;
        }
        buyHint.BuyProp(transform.Find("Background/Icon").GetOrAdd<Image>().sprite, data);
        buyHint.gameObject.SetActive(true);
    }
}
