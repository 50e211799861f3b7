using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds one copy of prefabObj under itself per data entry. Cleanup destroys the copies it made;
/// other children, such as a template kept in the content, are left alone.
/// </summary>
public class MyListView : MonoBehaviour
{
    public GameObject prefabObj;

    List<GameObject> items = new List<GameObject>();

    public void Cleanup()
    {
        foreach (var item in items)
        {
            if (item)
            {
                item.transform.SetParent(null, false);
                Destroy(item);
            }
        }
        items.Clear();
    }

    /// <summary>
    /// Appends rows for data (null adds none) and hands each new row its entry.
    /// </summary>
    public void InitListView(IList data, Action<GameObject, object> onItemUpdate)
    {
        if (data == null || prefabObj == null)
        {
            return;
        }
        foreach (var entry in data)
        {
            GameObject item = StaticFuntion.CreatePrefab(prefabObj, transform);
            item.SetActive(true);
            items.Add(item);
            if (onItemUpdate != null)
            {
                onItemUpdate(item, entry);
            }
        }
    }
}
