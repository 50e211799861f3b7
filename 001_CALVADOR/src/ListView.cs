using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Fills its children from a data list, one row per entry. Rows are built from the given prefab,
/// or from the first child when none is given; existing rows are reused by position and surplus
/// rows hidden, as ListUIHelper.CreateListView does.
/// </summary>
public class ListView : MonoBehaviour
{
    IList data;
    int startIndex;
    Action<GameObject, object> onItemUpdate;
    Action<GameObject, int> onItemIndexUpdate;

    /// <summary>
    /// Each row gets its data entry.
    /// </summary>
    public void InitListView(IList data, Action<GameObject, object> onItemUpdate)
    {
        this.onItemUpdate = onItemUpdate;
        this.onItemIndexUpdate = null;
        Build(data, null, 0);
    }

    /// <summary>
    /// Rows are made for the entries from startIndex on, and each row gets the index of its entry
    /// in data.
    /// </summary>
    public void InitListView(IList data, GameObject prefab, int startIndex, Action<GameObject, int> onItemUpdate)
    {
        this.onItemUpdate = null;
        this.onItemIndexUpdate = onItemUpdate;
        Build(data, prefab, startIndex);
    }

    /// <summary>
    /// Runs the row callback again on every shown row, for data that changed in place.
    /// </summary>
    public void RefreshAll()
    {
        int count = RowCount();
        for (int i = 0; i < count && i < transform.childCount; i++)
        {
            UpdateItem(transform.GetChild(i).gameObject, i);
        }
    }

    void Build(IList data, GameObject prefab, int startIndex)
    {
        this.data = data;
        this.startIndex = Mathf.Max(startIndex, 0);
        Transform template = prefab != null ? prefab.transform : (transform.childCount > 0 || RowCount() > 0 ? transform.GetChild(0) : null);
        if (template == null)
        {
            return;
        }
        ListUIHelper.CreateListView(transform, template, RowCount(), (item, i) =>
        {
            UpdateItem(item.gameObject, i);
        }, false);
    }

    int RowCount()
    {
        if (data == null)
        {
            return 0;
        }
        return Mathf.Max(data.Count - startIndex, 0);
    }

    void UpdateItem(GameObject item, int row)
    {
        int index = startIndex + row;
        if (onItemUpdate != null)
        {
            onItemUpdate(item, data[index]);
        }
        if (onItemIndexUpdate != null)
        {
            onItemIndexUpdate(item, index);
        }
    }
}
