// Stands in for the Unity engine (the host): GameObject, its components and its active state.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal Transform m_Transform;
        internal bool m_ActiveSelf = true;
        internal bool m_DontDestroyOnLoad;
        // A prefab asset: not in the scene, its scripts don't run.
        internal bool m_IsAsset;
        // A blank node standing in for missing art and layout.
        internal bool m_Placeholder;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, false)
        {
        }

        internal GameObject(string name, bool rect)
        {
            this.name = name;
            m_Transform = rect ? new RectTransform() : new Transform();
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            SceneRegistry.Add(this);
        }

        public Transform transform
        {
            get { return m_Transform; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        /// <summary>
        /// Any int is stored here, while Unity accepts only layers 0 to 31 and logs an error for
        /// any other value.
        /// </summary>
        public int layer { get; set; }

        public bool activeSelf
        {
            get { return m_ActiveSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_Transform; t != null; t = t.m_Parent)
                {
                    if (!t.m_GameObject.m_ActiveSelf)
                        return false;
                }
                return true;
            }
        }

        // Active in the scene: its scripts get their messages.
        internal bool isLive
        {
            get { return !m_Destroyed && !m_Transform.rootObject.m_IsAsset && activeInHierarchy; }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value)
                return;
            bool was = isLive;
            m_ActiveSelf = value;
            Lifecycle.LiveChanged(this, was);
        }

        public static GameObject Find(string name)
        {
            if (name.IndexOf('/') >= 0)
            {
                string path = name.TrimStart('/');
                string first = path.Split('/')[0];
                bool rootOnly = name.StartsWith("/");
                foreach (GameObject go in SceneRegistry.LiveObjects())
                {
                    if (go.name != first || !go.activeInHierarchy || (rootOnly && go.m_Transform.m_Parent != null))
                        continue;
                    int slash = path.IndexOf('/');
                    Transform found = go.m_Transform.FindExisting(path.Substring(slash + 1));
                    if (found != null && found.gameObject.activeInHierarchy)
                        return found.gameObject;
                }
                return null;
            }
            foreach (GameObject go in SceneRegistry.LiveObjects())
            {
                if (go.name == name && go.activeInHierarchy)
                    return go;
            }
            return null;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            return Lifecycle.AddComponent(this, componentType);
        }

        internal Component FindComponent(Type type)
        {
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && type.IsInstanceOfType(c))
                    return c;
            }
            return null;
        }

        // Inside a placeholder hierarchy, a missing UI or project component is added on demand.
        internal Component FindOrSupply(Type type)
        {
            Component c = FindComponent(type);
            if (c == null && m_Placeholder && Placeholders.Supplies(type))
                c = Placeholders.Supply(this, type);
            return c;
        }

        public T GetComponent<T>()
        {
            return (T)(object)FindOrSupply(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            return FindOrSupply(type);
        }

        internal T[] GetComponents<T>()
        {
            List<T> result = new List<T>();
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && c is T)
                    result.Add((T)(object)c);
            }
            return result.ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            return GetComponentInChildren<T>(false);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            Component c = FindInChildren(typeof(T), includeInactive);
            if (c == null && m_Placeholder && Placeholders.Supplies(typeof(T)))
                c = Placeholders.Supply(this, typeof(T));
            return (T)(object)c;
        }

        internal Component FindInChildren(Type type, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy)
                return null;
            Component c = FindComponent(type);
            if (c != null)
                return c;
            foreach (Transform child in m_Transform.m_Children)
            {
                c = child.m_GameObject.FindInChildren(type, includeInactive);
                if (c != null)
                    return c;
            }
            return null;
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> result = new List<T>();
            CollectInChildren(result, includeInactive);
            return result.ToArray();
        }

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result)
        {
            result.Clear();
            CollectInChildren(result, includeInactive);
        }

        void CollectInChildren<T>(List<T> result, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy)
                return;
            result.AddRange(GetComponents<T>());
            foreach (Transform child in m_Transform.m_Children)
                child.m_GameObject.CollectInChildren(result, includeInactive);
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = m_Transform; t != null; t = t.m_Parent)
            {
                if (!t.m_GameObject.activeInHierarchy)
                    continue;
                Component c = t.m_GameObject.FindComponent(typeof(T));
                if (c != null)
                    return (T)(object)c;
            }
            return default(T);
        }

        internal override void OnDestroyedByEngine()
        {
            base.OnDestroyedByEngine();
            SceneRegistry.Remove(this);
        }
    }
}
