// Stands in for the Unity engine (the host): UnityEngine.Object, the base of everything the engine owns.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        static int s_NextId = 1;
        readonly int m_InstanceId = s_NextId++;
        string m_Name = "";
        internal bool m_Destroyed;

        public virtual string name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.m_Destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn)
                return an && bn;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        public override bool Equals(object other)
        {
            if (other == null)
                return IsNull(this);
            Object o = other as Object;
            return o != null && this == o;
        }

        public override int GetHashCode()
        {
            return m_InstanceId;
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj))
                return;
            EngineLoop.ScheduleDestroy(obj, t);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj))
                return;
            EngineLoop.DestroyNow(obj);
        }

        /// <summary>
        /// The flag is ignored, so an asset is destroyed either way, while Unity refuses to destroy
        /// an asset unless allowDestroyingAssets is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            DestroyImmediate(obj);
        }

        /// <summary>
        /// A nested object's root is marked here, while Unity only takes a root GameObject, or a
        /// component on one, and warns otherwise.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject;
            if (go == null && target is Component)
                go = ((Component)target).gameObject;
            if (go != null)
                go.transform.root.gameObject.m_DontDestroyOnLoad = true;
        }

        // Anything the loop destroys calls this once; subclasses unhook themselves.
        internal virtual void OnDestroyedByEngine()
        {
            m_Destroyed = true;
        }

        public static Object Instantiate(Object original)
        {
            return Cloner.Clone(original);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Cloner.Clone(original);
        }

        // The copy keeps its local position, rotation and scale under the new parent.
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            T clone = Instantiate(original);
            Transform transform = clone is GameObject go ? go.transform : ((Component)(Object)clone).transform;
            transform.SetParent(parent, false);
            return clone;
        }
    }
}

namespace UnityEngine
{
    // The engine's own lists hold objects by reference: destroyed objects all compare equal to null.
    internal static class RefList
    {
        public static int RefIndexOf<T>(this List<T> list, T item) where T : class
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (ReferenceEquals(list[i], item))
                    return i;
            }
            return -1;
        }

        public static bool RefContains<T>(this List<T> list, T item) where T : class
        {
            return list.RefIndexOf(item) >= 0;
        }

        public static void RefRemove<T>(this List<T> list, T item) where T : class
        {
            int i = list.RefIndexOf(item);
            if (i >= 0)
                list.RemoveAt(i);
        }
    }
}
