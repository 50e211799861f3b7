/*
 * Fills a container transform with count items. Existing children are reused in order, extra items
 * are instantiated as needed, and surplus children are hidden. The creator callback then sets up
 * each item with its index.
 */
using System;
using DG.Tweening;

using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// UI列表辅助类
/// </summary>
public class ListUIHelper
{
    /// <summary>
    /// 创建列表视图
    /// </summary>
    /// <param name="list">列表</param>
    /// <param name="prefab">预制</param>
    /// <param name="count">子对象数量</param>
    /// <param name="creator">列表项创建回调方法</param>
    public static void CreateListView(Transform list, Transform prefab, int count, Action<Transform, int> creator, bool isTempChild = true)
    {
        Transform tempChild = null;
        for (int i = 0; i < count; ++i)
        {
            Transform item = null;
            if (i < list.childCount)
            {
                item = list.GetChild(i);
                item.SetActive(true);
            }
            else
            {
                // The first new item is cloned from the prefab. When isTempChild is true, later
                // new items are cloned from that first clone; otherwise every new item comes from
                // the prefab.
                if (tempChild == null || isTempChild == false)
                {
                    item = GameObject.Instantiate(prefab) as Transform;
                    tempChild = item;
                }
                else
                {
                    item = GameObject.Instantiate(tempChild) as Transform;
                    // Direct children of the cloned item that carry any MonoBehaviour are turned
                    // back on. Children without one keep the active state they had on the clone
                    // source.
                    for (int j = 0; j < item.childCount; j++)
                    {
                        Transform child = item.GetChild(j);
                        if (child.GetComponent<MonoBehaviour>() != null)
                        {
                            child.SetActive(true);
                        }
                    }
                }

                item.SetActive(true);
                // Passing false keeps the item's local position, rotation and scale instead of
                // preserving its world placement.
                item.SetParent(list, false);
            }

            if (item && creator != null)
                creator(item, i);
        }

        // For example, a count of 3 with 5 children leaves children 3 and 4 inactive. They stay in
        // the list and are reused on a later call.
        for (int i = count; i < list.childCount; ++i)
        {
            list.GetChild(i).SetActive(false);
        }
    }
}
