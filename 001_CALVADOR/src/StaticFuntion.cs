/*
 * Instantiates prefabs under a parent transform, either keeping the prefab's local pose or passing
 * the instance's transform to Rest.
 */
using UnityEngine;

public class StaticFuntion : MonoBehaviour
{
        public static GameObject CreatePrefab(GameObject prefab, Transform parent)
        {
                try
                {
                        // Local position, scale and rotation are copied from the prefab after
                        // parenting, so the instance keeps the prefab's local pose under the new
                        // parent. Any exception logs the parent name and yields null.
                        GameObject go = GameObject.Instantiate(prefab) as GameObject;
                        go.transform.parent = parent;
                        go.transform.localPosition = prefab.transform.localPosition;
                        go.transform.localScale = prefab.transform.localScale;
                        go.transform.localRotation = prefab.transform.localRotation;
                        return go;
                }
                catch
                {
                        Debug.LogWarning(parent.name);


                }
                return null;

        }

        public static GameObject CreatePrefabSetZero(GameObject prefab, Transform parent)
        {
                // There is no exception handling here, so a failure propagates to the caller.
                GameObject go = GameObject.Instantiate(prefab) as GameObject;
        go.transform.SetParent(parent);
                go.transform.Rest();
                return go;
        }

}
