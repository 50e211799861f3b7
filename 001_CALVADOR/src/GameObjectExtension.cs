/*
 * GameObject helpers for finding or adding components, placing prefab clones under a parent, and
 * creating prefabs. A null or destroyed object gives null back instead of being touched.
 */
using UnityEngine;

public static class GameObjectExtension
{
    /// <summary>
    /// Returns the existing T, or adds one only when none is found, so repeated calls never stack
    /// duplicates.
    /// </summary>
    public static T GetOrAdd<T>(this GameObject go) where T : Component
    {
        if (!go)
        {
            return null;
        }

        T t = go.GetComponent<T>();
        if (t == null)
        {
            t = go.AddComponent<T>();
        }
        return t;
    }
    /// <summary>
    /// Checks the object itself first, then walks up one parent at a time and stops at the first T
    /// found; gives null at the root.
    /// </summary>
    public static T FindInParents<T>(this GameObject go) where T : Component
    {
        if (go == null) return null;

        T comp = go.GetComponent<T>();

        if (comp == null)
        {
            Transform t = go.transform.parent;
            while (t != null && comp == null)
            {
                comp = t.gameObject.GetComponent<T>();
                t = t.parent;
            }
        }

        return comp;
    }
    /// <summary>
    /// The clone is parented with world position kept, then its local position, rotation and scale
    /// are reset, so it sits at the parent's origin on the parent's layer. With a null parent the
    /// clone stays at the root with the prefab's own values.
    /// </summary>
    public static GameObject AddChild(this GameObject parent, GameObject prefab)
    {
        GameObject go = GameObject.Instantiate(prefab) as GameObject;

        if (go != null && parent != null)
        {
            Transform t = go.transform;
            t.SetParent(parent.transform);

            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    /// <summary>
    /// StaticFuntion.CreatePrefab called on the prefab.
    /// </summary>
    public static GameObject CreatePrefab(this GameObject prefab, Transform parent)
    {
        return StaticFuntion.CreatePrefab(prefab, parent);
    }

    /// <summary>
    /// StaticFuntion.CreatePrefabSetZero called on the prefab.
    /// </summary>
    public static GameObject CreatePrefabSetZero(this GameObject prefab, Transform parent)
    {
        return StaticFuntion.CreatePrefabSetZero(prefab, parent);
    }
}
