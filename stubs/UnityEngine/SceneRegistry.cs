// Stands in for the Unity engine (the host): the objects of the loaded scene, blank placeholders for missing
// art and layout, and Instantiate's deep copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class SceneRegistry
    {
        static readonly List<GameObject> s_All = new List<GameObject>();
        static readonly List<GameObject> s_Roots = new List<GameObject>();

        public static void Add(GameObject go)
        {
            s_All.Add(go);
            s_Roots.Add(go);
        }

        public static void Remove(GameObject go)
        {
            s_All.RefRemove(go);
            s_Roots.RefRemove(go);
        }

        // Assets are kept out of the scene.
        public static void MakeAsset(GameObject go)
        {
            s_All.RefRemove(go);
            s_Roots.RefRemove(go);
        }

        public static void RootChanged(GameObject go, bool isRoot)
        {
            if (!isRoot)
                s_Roots.RefRemove(go);
            else if (s_All.RefContains(go) && !s_Roots.RefContains(go))
                s_Roots.Add(go);
        }

        public static int RootIndex(GameObject go)
        {
            return s_Roots.RefIndexOf(go);
        }

        public static GameObject[] Roots()
        {
            return s_Roots.ToArray();
        }

        public static GameObject[] LiveObjects()
        {
            return s_All.ToArray();
        }
    }

    internal static class Placeholders
    {
        // A blank prefab named after the asset: its nodes are made up as the code asks for them.
        public static GameObject CreatePrefab(string assetName)
        {
            GameObject go = new GameObject(assetName, true);
            go.m_IsAsset = true;
            go.m_Placeholder = true;
            SceneRegistry.MakeAsset(go);
            return go;
        }

        public static Transform CreatePath(Transform from, string path)
        {
            Transform t = from;
            foreach (string part in path.Split('/'))
            {
                if (part.Length == 0)
                    continue;
                Transform next = t.FindExisting(part);
                if (next == null)
                {
                    GameObject go = new GameObject(part, true);
                    go.m_Placeholder = true;
                    if (t.rootObject.m_IsAsset)
                        SceneRegistry.MakeAsset(go);
                    go.m_Transform.SetParent(t, false);
                    next = go.m_Transform;
                }
                t = next;
            }
            return t;
        }

        // A supplied component stands for the prefab's: a Text there has its (blank) font.
        public static Component Supply(GameObject go, Type type)
        {
            Component c = go.AddComponent(type);
            UI.Text text = c as UI.Text;
            if (text != null)
                text.font = new Font();
            return c;
        }

        // Missing UI and project components are supplied; Canvas, Camera, input modules and screens never.
        public static bool Supplies(Type type)
        {
            if (type.IsAbstract || type.IsInterface || !typeof(Component).IsAssignableFrom(type))
                return false;
            if (type == typeof(Canvas) || type == typeof(Camera) || typeof(EventSystems.BaseInputModule).IsAssignableFrom(type)
                || typeof(EventSystems.EventSystem).IsAssignableFrom(type))
                return false;
            if (type.Namespace == "UnityEngine.UI")
                return true;
            if (type.Assembly == typeof(Object).Assembly)
                return false;
            // A screen (a class that opens itself by a static ShowUI, or Show and its own name) is put on by the code that loads it,
            // so asking a node for one finds it only where it was added, as the code expects when it looks
            // for an open screen among the children.
            foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy))
            {
                if (m.Name == "ShowUI" || m.Name == "Show" + type.Name)
                    return false;
            }
            return true;
        }
    }

    internal static class Cloner
    {
        public static Object Clone(Object original)
        {
            if (original == null)
                throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject go = original as GameObject;
            Component comp = original as Component;
            if (go == null && comp == null)
            {
                // Any other Object is copied field by field with MemberwiseClone, so lists and
                // other reference fields are shared with the original, whereas Unity gives a
                // ScriptableObject clone its own copies of its serialized data.
                Object copy = (Object)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(original, null);
                copy.name = original.name + "(Clone)";
                return copy;
            }
            GameObject source = go ?? comp.m_GameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject clone = CloneTree(source, null, map);
            clone.name = source.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> p in map)
            {
                if (p.Key is Component && !(p.Key is Transform))
                    CopyFields((Component)p.Key, (Component)p.Value, map);
            }
            clone.m_Transform.m_LocalPosition = source.m_Transform.position;
            clone.m_Transform.m_LocalRotation = source.m_Transform.rotation;
            Lifecycle.LiveChanged(clone, false);
            return go != null ? clone : map[comp];
        }

        static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(source.name, source.m_Transform is RectTransform);
            go.m_Placeholder = source.m_Placeholder;
            go.layer = source.layer;
            go.m_ActiveSelf = source.m_ActiveSelf;
            if (parent != null)
            {
                SceneRegistry.RootChanged(go, false);
                go.m_Transform.m_Parent = parent;
                parent.m_Children.Add(go.m_Transform);
            }
            go.m_Transform.CopyLayout(source.m_Transform);
            map[source] = go;
            map[source.m_Transform] = go.m_Transform;
            foreach (Component c in source.m_Components)
            {
                if (c is Transform || c.m_Destroyed)
                    continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.m_GameObject = go;
                go.m_Components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in source.m_Transform.m_Children)
                CloneTree(child.m_GameObject, go.m_Transform, map);
            return go;
        }

        // Engine components copy all their state; scripts copy what Unity serializes.
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            bool engine = from.GetType().Assembly == typeof(Object).Assembly;
            for (Type t = from.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
            {
                bool engineType = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly && !engineType)
                        continue;
                    if (f.FieldType == typeof(GameObject) && f.Name == "m_GameObject")
                        continue;
                    // UnityEvent fields are skipped, so the clone keeps the events its constructor
                    // made and lacks the original's persistent listeners, which Unity copies.
                    if (typeof(Events.UnityEventBase).IsAssignableFrom(f.FieldType))
                        continue;
                    if (engineType)
                    {
                        if (f.Name == "m_Awoken" || f.Name == "m_Started" || f.Name == "m_StartQueued" || f.IsInitOnly)
                            continue;
                        // An engine component's fields are copied with shallow set: Objects are
                        // remapped into the clone, but lists, arrays and other reference values
                        // stay shared with the original, while a Unity clone's state is its own.
                        f.SetValue(to, CopyValue(f.GetValue(from), map, 0, true));
                        continue;
                    }
                    if (f.IsNotSerialized || (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null))
                        continue;
                    if (!Serializable(f.FieldType))
                        continue;
                    f.SetValue(to, CopyValue(f.GetValue(from), map, 0, false));
                }
            }
            to.EngineCloned();
        }

        static bool Serializable(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t))
                return true;
            if (t.IsArray)
                return t.GetArrayRank() == 1 && Serializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
                return Serializable(t.GetGenericArguments()[0]);
            if (t.Namespace == "UnityEngine" && t.IsValueType)
                return true;
            return !t.IsAbstract && !t.IsGenericType && t.IsSerializable && t.Namespace != "System" && !typeof(Delegate).IsAssignableFrom(t);
        }

        static object CopyValue(object v, Dictionary<Object, Object> map, int depth, bool shallow)
        {
            if (v == null)
                return null;
            Object o = v as Object;
            if (o != null)
            {
                Object mapped;
                return map.TryGetValue(o, out mapped) ? mapped : o;
            }
            if (shallow || depth > 7 || v is string || v.GetType().IsValueType)
                return v;
            Array array = v as Array;
            if (array != null)
            {
                Array copy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                    copy.SetValue(CopyValue(array.GetValue(i), map, depth + 1, false), i);
                return copy;
            }
            IList list = v as IList;
            if (list != null)
            {
                IList copy = (IList)Activator.CreateInstance(v.GetType());
                foreach (object item in list)
                    copy.Add(CopyValue(item, map, depth + 1, false));
                return copy;
            }
            object inst = Activator.CreateInstance(v.GetType(), true);
            for (Type t = v.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsNotSerialized || (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) || !Serializable(f.FieldType))
                        continue;
                    f.SetValue(inst, CopyValue(f.GetValue(v), map, depth + 1, false));
                }
            }
            return inst;
        }
    }
}
