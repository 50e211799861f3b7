/*
 * Fills one shop list cell with the item's price and sets the currency icon to the gem or gold
 * sprite from the owning ShopUI's atlas.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopItemClick : MonoBehaviour {
    private Image Img_money;
    private Transform Lbl_num;

    void Awake() {
        Img_money = transform.Find("Img_money").GetComponent<Image>();
        Lbl_num = transform.Find("Lbl_num");
    }

    void Start() {

    }

    /// <summary>
    /// Relies on Awake having cached Lbl_num and Img_money, and on _shopUI.atlasCollection having
    /// been set in ShopUI's Awake.
    /// </summary>
    public void SetData(ItemInfo _itemInfo, ShopUI _shopUI) {
        Lbl_num.SetText(_itemInfo.price.ToString());
        if (_itemInfo.IsNeedGem) {
            _shopUI.atlasCollection.ChangeSprite(Img_money, "baoshi");
        }
        else {
            _shopUI.atlasCollection.ChangeSprite(Img_money, "jinbi");
        }
    }
}
