using protocol.v2;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// One backpack cell of BuyDiamondUI. Tapping a filled cell opens the use dialog, the rename
/// dialog for the rename card, or the claim form for a physical ("实物") prize; an empty cell does
/// nothing.
/// </summary>
public class Item_bag : MonoBehaviour
{
    private BuyHint buyHint;
    private AtlasCollection atlas;
    private BuyEntity buyEntity;
    private PackageItemChangeData item;

    void Awake()
    {
        transform.GetOrAdd<uEventListener>().PointerClicked += OnClick;
    }

    void OnDestroy()
    {
        transform.GetOrAdd<uEventListener>().PointerClicked -= OnClick;
    }

    /// <summary>
    /// Hands the cell the dialogs and atlas of its window.
    /// </summary>
    public void FindGameObj(BuyHint buyHint, AtlasCollection atlas, BuyEntity buyEntity)
    {
        this.buyHint = buyHint;
        this.atlas = atlas;
        this.buyEntity = buyEntity;
    }

    /// <summary>
    /// Shows the entry's icon and count.
    /// </summary>
    public void UpdateProp(PackageItemChangeData item)
    {
        this.item = item;
        ItemData prop = BagDataManager.Instance.findConfigItemById(item.configItemId);
        atlas.ChangeSprite(transform.Find("Background/Icon"), "icon_" + prop.imageId);
        transform.Find("Background/Num").SetText(item.finalNum.ToString());
    }

    /// <summary>
    /// Empties the cell for reuse.
    /// </summary>
    public void Clear()
    {
        item = null;
        atlas.ChangeSprite(transform.Find("Background/Icon"), null);
        transform.Find("Background/Num").SetText(string.Empty);
    }

    void OnClick(PointerEventData obj)
    {
        if (item == null)
        {
            return;
        }
        ItemData prop = BagDataManager.Instance.findConfigItemById(item.configItemId);
        if (prop.type == "实物")
        {
            buyEntity.Id(item.id, prop.name);
            buyEntity.gameObject.SetActive(true);
        }
        else if (item.configItemId == (int)ENUM_PropID.HighRename)
        {
            // The rename card asks for the new name, which goes with the use request.
            ChangeName changeName = GetComponentInParent<BuyDiamondUI>().transform.Find("ChangeName").GetOrAdd<ChangeName>();
            changeName.gameObject.SetActive(true);
            changeName.SetItemId(item.id);
        }
        else
        {
            buyHint.UseProp(transform.Find("Background/Icon").GetOrAdd<Image>().sprite, item);
            buyHint.gameObject.SetActive(true);
        }
    }
}
