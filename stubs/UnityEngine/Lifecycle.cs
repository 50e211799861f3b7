// Stands in for the Unity engine (the host): how scripts are created, woken, enabled, destroyed, and how
// messages find their methods by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Messages
    {
        static readonly Dictionary<Type, Dictionary<string, MethodInfo[]>> s_Cache = new Dictionary<Type, Dictionary<string, MethodInfo[]>>();

        // The methods of this name, most-derived class first, at any access level.
        static MethodInfo[] Lookup(Type type, string name)
        {
            Dictionary<string, MethodInfo[]> byName;
            if (!s_Cache.TryGetValue(type, out byName))
                s_Cache[type] = byName = new Dictionary<string, MethodInfo[]>();
            MethodInfo[] found;
            if (!byName.TryGetValue(name, out found))
            {
                List<MethodInfo> list = new List<MethodInfo>();
                for (Type t = type; t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
                {
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (m.Name == name && !m.IsGenericMethodDefinition)
                            list.Add(m);
                    }
                }
                byName[name] = found = list.ToArray();
            }
            return found;
        }

        public static bool Has(Component target, string name)
        {
            return Lookup(target.GetType(), name).Length > 0;
        }

        // Calls the message; an IEnumerator it returns runs as a coroutine when asked for.
        public static object Send(Component target, string name, params object[] args)
        {
            foreach (MethodInfo m in Lookup(target.GetType(), name))
            {
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length != args.Length)
                    continue;
                try
                {
                    return m.Invoke(target, args);
                }
                catch (TargetInvocationException e)
                {
                    Debug.LogException(e.InnerException ?? e);
                    return null;
                }
            }
            return null;
        }

        // A lifecycle message: an IEnumerator Start runs as a coroutine.
        public static void Call(MonoBehaviour target, string name, params object[] args)
        {
            if (!Has(target, name))
                return;
            IEnumerator routine = Send(target, name, args) as IEnumerator;
            if (routine != null)
                Coroutines.Start(target, routine, null);
        }
    }

    internal static class Lifecycle
    {
        public static Component AddComponent(GameObject go, Type type)
        {
            if (type == typeof(Transform))
                return go.m_Transform;
            if (type == typeof(RectTransform))
                return MakeRect(go);
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type t in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                {
                    if (t != null && go.FindComponent(t) == null && !t.IsAbstract)
                        AddComponent(go, t);
                }
            }
            if (typeof(UI.Graphic).IsAssignableFrom(type) || typeof(UI.Selectable).IsAssignableFrom(type))
                MakeRect(go);
            Component c = (Component)Activator.CreateInstance(type, true);
            c.m_GameObject = go;
            go.m_Components.Add(c);
            if (go.isLive)
                Wake(c);
            return c;
        }

        // A GameObject that gets UI turns its Transform into a RectTransform.
        internal static RectTransform MakeRect(GameObject go)
        {
            RectTransform rt = go.m_Transform as RectTransform;
            if (rt != null)
                return rt;
            Transform old = go.m_Transform;
            rt = new RectTransform();
            rt.m_GameObject = go;
            rt.CopyLayout(old);
            rt.m_Parent = old.m_Parent;
            if (old.m_Parent != null)
                old.m_Parent.m_Children[old.m_Parent.m_Children.RefIndexOf(old)] = rt;
            rt.m_Children.AddRange(old.m_Children);
            foreach (Transform child in rt.m_Children)
                child.m_Parent = rt;
            go.m_Components[go.m_Components.RefIndexOf(old)] = rt;
            go.m_Transform = rt;
            old.m_Destroyed = true;
            return rt;
        }

        // Awake and, when enabled, OnEnable; Start waits for the next frame.
        internal static void Wake(Component c)
        {
            Behaviour b = c as Behaviour;
            if (b == null)
            {
                c.EngineAwake();
                return;
            }
            if (!b.m_Awoken)
            {
                b.m_Awoken = true;
                b.EngineAwake();
                MonoBehaviour mb = b as MonoBehaviour;
                if (mb != null)
                    Messages.Call(mb, "Awake");
                if (!c.m_GameObject.isLive || c.m_Destroyed)
                    return;
            }
            if (b.enabled)
                Enable(b);
        }

        internal static void Enable(Behaviour b)
        {
            b.EngineEnable();
            MonoBehaviour mb = b as MonoBehaviour;
            if (mb == null)
                return;
            Messages.Call(mb, "OnEnable");
            if (!mb.m_Started && !mb.m_StartQueued)
            {
                mb.m_StartQueued = true;
                EngineLoop.s_PendingStart.Add(mb);
            }
        }

        internal static void Disable(Behaviour b)
        {
            b.EngineDisable();
            MonoBehaviour mb = b as MonoBehaviour;
            if (mb != null)
                Messages.Call(mb, "OnDisable");
        }

        // Called after anything that may change whether a GameObject is active in the scene.
        internal static void LiveChanged(GameObject go, bool was)
        {
            bool now = go.isLive;
            if (was == now)
                return;
            if (now)
                Activate(go, true);
            else
                Deactivate(go, true);
        }

        // The root of the change may itself have just been switched off; below it only active objects change.
        static void Activate(GameObject go, bool root)
        {
            if (!root && !go.m_ActiveSelf)
                return;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (!c.m_Destroyed && go.isLive)
                    Wake(c);
            }
            foreach (Transform child in go.m_Transform.m_Children.ToArray())
                Activate(child.m_GameObject, false);
        }

        static void Deactivate(GameObject go, bool root)
        {
            if (!root && !go.m_ActiveSelf)
                return;
            foreach (Transform child in go.m_Transform.m_Children.ToArray())
                Deactivate(child.m_GameObject, false);
            foreach (Component c in go.m_Components.ToArray())
            {
                Behaviour b = c as Behaviour;
                if (b != null && !b.m_Destroyed && b.m_Awoken && b.enabled)
                    Disable(b);
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null)
                    Coroutines.Stop(mb, r => true);
            }
        }

        /// <summary>
        /// Everything here happens at once, as with Unity's DestroyImmediate; Unity's
        /// Object.Destroy waits until the end of the current frame.
        /// </summary>
        internal static void Destroy(Object obj)
        {
            if (obj.m_Destroyed)
                return;
            GameObject go = obj as GameObject;
            if (go != null)
            {
                bool live = go.isLive;
                if (live)
                    Deactivate(go, true);
                DestroyTree(go);
                Transform t = go.m_Transform;
                if (t.m_Parent != null)
                    t.m_Parent.m_Children.RefRemove(t);
                else
                    SceneRegistry.RootChanged(go, false);
                t.m_Parent = null;
                return;
            }
            Component c = obj as Component;
            if (c != null)
            {
                if (c is Transform)
                {
                    Debug.LogError("Destroying the transform component is not permitted.");
                    return;
                }
                Behaviour b = c as Behaviour;
                if (b != null && b.m_Awoken && b.enabled && c.m_GameObject.isLive)
                    Disable(b);
                DestroyComponent(c);
                c.m_GameObject.m_Components.RefRemove(c);
                return;
            }
            obj.OnDestroyedByEngine();
        }

        static void DestroyTree(GameObject go)
        {
            foreach (Transform child in go.m_Transform.m_Children.ToArray())
                DestroyTree(child.m_GameObject);
            foreach (Component c in go.m_Components.ToArray())
                DestroyComponent(c);
            go.OnDestroyedByEngine();
        }

        static void DestroyComponent(Component c)
        {
            if (c.m_Destroyed)
                return;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                Coroutines.Stop(mb, r => true);
                Invokes.Cancel(mb, null);
                if (mb.m_Awoken)
                    Messages.Call(mb, "OnDestroy");
            }
            c.OnDestroyedByEngine();
        }
    }
}
