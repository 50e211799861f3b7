/*
 * Provides helpers for GameObjects and components that return null or do nothing when the object
 * is missing. They cover child lookup, getting or adding a component, destroying only a live
 * object, setting a layer over a whole subtree and searching up the parent chain. The if (go) and
 * if (obj) tests use UnityEngine.Object's boolean conversion, which is false both for null
 * references and for destroyed objects.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CALVADOR
{
    public static class UnitySafeExtension
    {
        /// <summary>
        /// childPath goes to Transform.Find, so it may be a slash-separated path relative to go,
        /// such as "Body/Head".
        /// </summary>
        public static GameObject FindChild(this GameObject go, string childPath)
        {
            if (go)
            {
                Transform trans = go.transform.Find(childPath);
                if (trans)
                {
                    return trans.gameObject;
                }

                return null;
            }

            return null;
        }

        /// <summary>
        /// Returns the component already attached when there is one, otherwise adds a new one, and
        /// returns null when go is missing.
        /// </summary>
        public static T GetOrAddComponent<T>(this GameObject go) where T : Component
        {
            if (go)
            {
                T component = go.GetComponent<T>();
                if (component)
                {
                    return component;
                }

                return go.AddComponent<T>();
            }

            return null;
        }

        public static bool TryDestroy<T>(this T obj) where T : Object
        {
            if (obj)
            {
                // Unity delays the actual destruction until after the current update loop, so obj
                // still tests true for the rest of this frame.
                Object.Destroy(obj);
                return true;
            }

            return false;
        }

        public static void SetLayerRecursively(this GameObject go, int layer) 
        { 
            if (go)
            {
                go.layer = layer;

                var t = go.transform;
                // Recursion into each child sets the layer on every descendant as well as go.
                for (int i = 0,imax = t.childCount; i < imax; ++i)
                {
                    SetLayerRecursively(t.GetChild(i).gameObject, layer);
                }
            }
        }

        /// <summary>
        /// Appends every T found from this object up to the root, nearest first, without clearing
        /// results; a null list is logged and nothing is collected.
        /// </summary>
        public static void GetComponentsInParents<T>(this GameObject gameObject, List<T> results)
            where T : Component
        {
            if (results == null)
            {
                Debug.LogError(" need a list to collect parent components");
                return;
            }

            var transform = gameObject.transform;
            while (transform != null)
            {
                // GetComponent returns only the first T on each transform, so each level adds at
                // most one entry.
                var target = transform.GetComponent<T>();
                if (target != null)
                {
                    results.Add(target);
                }

                transform = transform.parent;
            }
        }

        /// <summary>
        /// Checks this object itself first, then each ancestor, and returns the nearest T, or null
        /// when none has one.
        /// </summary>
        public static T GetComponentInParents<T>(this GameObject gameObject)
            where T : Component
        {
            var transform = gameObject.transform;
            while (transform != null)
            {
                var target = transform.GetComponent<T>();
                if (target != null)
                {
                    return target;
                }

                transform = transform.parent;
            }

            return null;
        }
    }

}
