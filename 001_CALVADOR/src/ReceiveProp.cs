/*
 * Shows a reward popup listing received items. A caller fills itemList with item and count pairs.
 * On Start, AddProp clones the propItem template for each pair under the grid. SetUIState then
 * grows the grid and background and moves the confirm button down by one cell height per extra row
 * of three. The confirm button destroys the cloned rows and then the popup.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class PropItem
{
    public ItemData item;
    public int num;
}

public class ReceiveProp : UIBase
{
    /// <summary>
    /// Static reference set in Awake to the most recently awakened popup.
    /// </summary>
    new public static ReceiveProp instance;

    /// <summary>
    /// Must be filled before Start runs, because AddProp reads it only once, at that point.
    /// </summary>
    public List<PropItem> itemList = new List<PropItem>();

    private RectTransform bg;
    private RectTransform propList;
    private RectTransform confirm;
    private GameObject propItem;
    private AtlasCollection atlas;

    private void Awake()
    {
        instance = this;

        bg = transform.Find("bg").GetComponent<RectTransform>();
        propList = transform.Find("propList").GetComponent<RectTransform>();
        confirm = transform.Find("confirm").GetComponent<RectTransform>();
        propItem = transform.Find("propItem").gameObject;
        confirm.GetComponent<EventTriggerListener>().onClick = OnCloseBtnClick;
        atlas = transform.GetComponent<AtlasCollection>();
    }

    private void Start()
    {
        AddProp();
    }

    private void Update()
    {

    }

    public void AddProp()
    {
        foreach (var item in itemList)
        {
            GameObject go = GameObject.Instantiate(propItem.gameObject);
            // The icon sprite name is icon_ plus the item's image id; the label shows the count
            // and the name on two lines, for example "+3" above the name.
            atlas.ChangeSprite(go.transform.Find("icon"), "icon_" + item.item.imageId);
            go.transform.Find("text").GetComponent<UnityEngine.UI.Text>().text = "+" + item.num + "\n" + item.item.name;
            go.transform.parent = propList;
            // Assigning transform.parent keeps the world transform, so scale is reset to one and
            // local z to zero afterwards.
            go.transform.localScale = Vector3.one;
            go.transform.localPosition = new Vector3(
                   go.transform.localPosition.x,
            go.transform.localPosition.y,
                   0f
                 );
        }
        SetUIState();
    }

    /// <summary>
    /// Height grows in steps of one cell height per extra row of three. With 7 entries, propList
    /// gains 2 cells ((7-1)/3+1 = 3 rows), and bg and confirm move by the same 2 cells.
    /// </summary>
    private void SetUIState()
    {
        int count = propList.childCount;
        float orginSize = propList.GetComponent<UnityEngine.UI.GridLayoutGroup>().cellSize.y;
        // Zero or one child counts as one row and adds no height; 3 children give 1 row and 4 give
        // 2.
        int lineNum = count <= 1 ? 1 : (count - 1) / 3 + 1;
        propList.sizeDelta = new Vector2(propList.sizeDelta.x, propList.sizeDelta.y + orginSize * (lineNum - 1));
        bg.sizeDelta = new Vector2(bg.sizeDelta.x, bg.sizeDelta.y + orginSize * (lineNum - 1));
        confirm.localPosition = new Vector3(
           confirm.localPosition.x,
           confirm.localPosition.y - orginSize * (lineNum - 1),
           0
            );
    }

    private void OnCloseBtnClick(GameObject go)
    {
        propList.DestroyChildren();
        Destroy(gameObject);
    }
}
