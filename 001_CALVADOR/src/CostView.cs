/*
 * Shows a cost as an icon image followed by a text amount in a horizontal row. GetOrCreateCostView
 * reuses a CostView found under a parent, or builds one with a horizontal layout group and a
 * content size fitter. The public setters pass a child name and an icon key to SetCost, which
 * finds or adds the matching Image and Text children, sets the sprite, size and amount, and shows
 * both. Reset hides every child so that a later call shows only what it sets. Setters return the
 * view so calls can be chained.
 */
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;


public class CostView : MonoBehaviour
{
    public enum CostIconSize
    {
        Normal,
        Small,
        ContainerSize
    }

    public Vector2 size = Vector2.zero;

    public int FontSize;

    /// <summary>
    /// A count of zero or less returns at once, so nothing is created or shown; SetCostGold works
    /// the same way.
    /// </summary>
    public CostView SetCostLanZuan(int count, CostIconSize _size = CostIconSize.Small)
    {
        if (count > 0)
        {
            SetCost("BindDiamond", "baoshi", count.ToString(), _size);
        }
        return this;
    }

    public CostView SetCostGold(int count, CostIconSize _size = CostIconSize.Small)
    {
        if (count > 0)
        {
            SetCost("GoldStar", "jinbi", count.ToString(), _size);
        }
        return this;
    }

  /// <summary>
  /// This only deactivates the children. SetCost finds them again by name and turns them back on.
  /// </summary>
  public CostView Reset()
  {
    for (int i = 0; i < transform.childCount; i++)
    {
      transform.GetChild(i).SetActive(false);
    }
    return this;
  }

  /// <summary>
  /// None and any unlisted currency leave the view unchanged. Both known cases use the Small icon
  /// size.
  /// </summary>
  public void SetCostByCurrency(CurrencyType currencyType, int cost)
  {
    switch (currencyType)
    {
      case CurrencyType.None:
        break;
      case CurrencyType.Coin:
        SetCostGold(cost);
        break;
      case CurrencyType.Gem:
        SetCostLanZuan(cost);
        break;
      default:
        break;
    }
  }

  public void SetCostByItem(ItemInfo item, int count = 1, int dayIndex = 0)
  {
  }

  private void SetCost(string childName, string icon, string cost, CostIconSize _iconSize)
    {
        // Children are looked up by name, so these names must match the ones assigned when the
        // children are created below.
        Image image = transform.GetChildComponent<Image>(childName);
        Text text = transform.GetChildComponent<Text>(icon + "Text");
        if (image == null)
        {
            image = transform.AddChild<Image>();
            image.name = childName;
        }
        if (text == null)
        {
            text = transform.AddChild<Text>();
            // If the GUI manager has no default font, the built-in Arial font is used.
            text.font = GUIManager.Instance.DefaultFont ?? Resources.GetBuiltinResource(typeof(Font), "Arial.ttf") as Font;
            text.name = icon + "Text";
            // FontSize is read only when the label is first created. Changing it later has no
            // effect on an existing label.
            text.fontSize = FontSize;

            text.alignment = TextAnchor.MiddleLeft;
        }
        image.preserveAspect = true;
        image.transform.SetActive(false);
        image.sprite = AtlasCollection.FindSprite(icon);

        switch (_iconSize)
        {
            case CostIconSize.Small:
                // Small fixes the layout size at 46 by 32 and also stores it in the public size
                // field. The other cases leave size unchanged.
                size = new Vector2(46, 32);
                LayoutElement tle = image.transform.GetOrAdd<LayoutElement>();
                tle.preferredHeight = size.y;
                tle.preferredWidth = size.x;
                break;
            case CostIconSize.Normal:
                // Normal sizes the image to the sprite's own pixel size.
                image.SetNativeSize();
                break;
            case CostIconSize.ContainerSize:
                LayoutElement le = image.transform.GetOrAdd<LayoutElement>();
                // ContainerSize copies the parent's sizeDelta, so the view's parent must be a
                // RectTransform.
                le.preferredHeight = (transform.parent as RectTransform).sizeDelta.y;
                le.preferredWidth = (transform.parent as RectTransform).sizeDelta.x;
                break;
        }
        image.transform.SetActive(true);
        text.transform.SetActive(true);


        text.text = cost;
    }

    public static CostView GetOrCreateCostView(Transform parent, CostViewAlignment alignment= CostViewAlignment.Center, int fontSize =22)
    {
        // Inactive children are searched too, so a hidden view is reused rather than duplicated.
        // The fontSize argument applies only to a newly created view.
        CostView view = parent.GetComponentInChildren<CostView>(true);
        if (view == null)
        {
            view = CreateCostView(parent, alignment);
            view.FontSize = fontSize;
        }

        return view;
    }

    private static CostView CreateCostView(Transform parent, CostViewAlignment alignment)
    {
        GameObject go = new GameObject("CostView");
        if (alignment == CostViewAlignment.Left)
        {
            RectTransform rt = go.AddComponent<RectTransform>();
            // A pivot at x 0 keeps the left edge in place, so the row grows to the right as the
            // fitter widens it.
            rt.pivot = new Vector2(0, 0.5f);
        }
        go.transform.SetParent(parent, false);
        // The fitter sizes the object to the layout group's preferred size, so it follows the
        // width of the icon and text.
        ContentSizeFitter sizeFitter = go.AddComponent<ContentSizeFitter>();
        sizeFitter.horizontalFit = ContentSizeFitter.FitMode.PreferredSize;
        sizeFitter.verticalFit = ContentSizeFitter.FitMode.PreferredSize;
        HorizontalLayoutGroup hlGroup = go.AddComponent<HorizontalLayoutGroup>();
        hlGroup.spacing = 1;
        CostView costView = go.AddComponent<CostView>();
        return costView;
    }
    public static void CreateItemCostView(Transform parent, ItemInfo itemInfo, int costIndex, int count =1, CostViewAlignment alignment = CostViewAlignment.Center, int fontSize = 22)
    {
    }
}
