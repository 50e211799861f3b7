// Stands in for the Unity engine (the host): Transform and RectTransform, the hierarchy.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform m_Parent;
        internal readonly List<Transform> m_Children = new List<Transform>();
        internal Vector3 m_LocalPosition = Vector3.zero;
        internal Quaternion m_LocalRotation = Quaternion.identity;
        internal Vector3 m_LocalScale = Vector3.one;

        internal Transform()
        {
        }

        internal GameObject rootObject
        {
            get
            {
                Transform t = this;
                while (t.m_Parent != null)
                    t = t.m_Parent;
                return t.m_GameObject;
            }
        }

        public Transform root
        {
            get { return rootObject.m_Transform; }
        }

        public Transform parent
        {
            get { return m_Parent; }
            set { SetParent(value, true); }
        }

        public int childCount
        {
            get { return m_Children.Count; }
        }

        public Transform GetChild(int index)
        {
            // Inside a placeholder the missing children are made up as the code asks for them.
            while (index >= m_Children.Count && m_GameObject.m_Placeholder && !m_Destroyed)
                Placeholders.CreatePath(this, m_Children.Count.ToString());
            if (index < 0 || index >= m_Children.Count)
                throw new UnityException("Transform child out of bounds");
            return m_Children[index];
        }

        public void SetParent(Transform parent)
        {
            SetParent(parent, true);
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (parent == m_Parent)
                return;
            for (Transform t = parent; t != null; t = t.m_Parent)
            {
                if (t == this)
                    return;
            }
            Vector3 pos = position;
            Quaternion rot = rotation;
            Vector3 scale = lossyScale;
            bool was = m_GameObject.isLive;
            if (m_Parent != null)
                m_Parent.m_Children.RefRemove(this);
            else
                SceneRegistry.RootChanged(m_GameObject, false);
            m_Parent = parent;
            if (parent != null)
                parent.m_Children.Add(this);
            else
                SceneRegistry.RootChanged(m_GameObject, true);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 ps = parent != null ? parent.lossyScale : Vector3.one;
                m_LocalScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
            }
            Lifecycle.LiveChanged(m_GameObject, was);
        }

        static float Div(float a, float b)
        {
            return b == 0f ? 0f : a / b;
        }

        public int GetSiblingIndex()
        {
            return m_Parent != null ? m_Parent.m_Children.RefIndexOf(this) : SceneRegistry.RootIndex(m_GameObject);
        }

        public void SetAsLastSibling()
        {
            // A root object keeps its place among the scene roots, where Unity moves it to the end
            // of the scene's root list.
            if (m_Parent == null)
                return;
            m_Parent.m_Children.RefRemove(this);
            m_Parent.m_Children.Add(this);
        }

        public void DetachChildren()
        {
            foreach (Transform child in m_Children.ToArray())
                child.SetParent(null, true);
        }

        // Finds a descendant by a path of names separated by '/'.
        internal Transform FindExisting(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                if (part.Length == 0)
                    continue;
                Transform next = null;
                foreach (Transform child in t.m_Children)
                {
                    if (child.m_GameObject.name == part)
                    {
                        next = child;
                        break;
                    }
                }
                if (next == null)
                    return null;
                t = next;
            }
            return t;
        }

        public Transform Find(string n)
        {
            Transform found = FindExisting(n);
            // Inside a placeholder, a path that is not found is created instead of giving null as
            // Unity does.
            if (found == null && m_GameObject.m_Placeholder && !m_Destroyed)
                found = Placeholders.CreatePath(this, n);
            return found;
        }

        public Transform FindChild(string n)
        {
            return Find(n);
        }

        public IEnumerator GetEnumerator()
        {
            return m_Children.ToArray().GetEnumerator();
        }

        public Vector3 localPosition
        {
            get { return m_LocalPosition; }
            set { m_LocalPosition = value; }
        }

        public Quaternion localRotation
        {
            get { return m_LocalRotation; }
            set { m_LocalRotation = value; }
        }

        public Vector3 localScale
        {
            get { return m_LocalScale; }
            set { m_LocalScale = value; }
        }

        internal Vector3 lossyScale
        {
            get
            {
                if (m_Parent == null)
                    return m_LocalScale;
                return Vector3.Scale(m_Parent.lossyScale, m_LocalScale);
            }
        }

        public Quaternion rotation
        {
            get { return m_Parent == null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
            set { m_LocalRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
        }

        public Vector3 position
        {
            get
            {
                if (m_Parent == null)
                    return m_LocalPosition;
                return m_Parent.position + m_Parent.rotation * Vector3.Scale(m_Parent.lossyScale, m_LocalPosition);
            }
            set
            {
                if (m_Parent == null)
                {
                    m_LocalPosition = value;
                    return;
                }
                Vector3 v = Quaternion.Inverse(m_Parent.rotation) * (value - m_Parent.position);
                Vector3 s = m_Parent.lossyScale;
                m_LocalPosition = new Vector3(Div(v.x, s.x), Div(v.y, s.y), Div(v.z, s.z));
            }
        }

        internal virtual void CopyLayout(Transform other)
        {
            m_LocalPosition = other.m_LocalPosition;
            m_LocalRotation = other.m_LocalRotation;
            m_LocalScale = other.m_LocalScale;
        }
    }

    public sealed class RectTransform : Transform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);

        internal Vector2 m_AnchorMin = new Vector2(0.5f, 0.5f);
        internal Vector2 m_AnchorMax = new Vector2(0.5f, 0.5f);
        internal Vector2 m_SizeDelta = new Vector2(100f, 100f);
        internal Vector2 m_Pivot = new Vector2(0.5f, 0.5f);

        internal RectTransform()
        {
        }

        public Vector2 anchorMin
        {
            get { return m_AnchorMin; }
            set { m_AnchorMin = value; }
        }

        public Vector2 anchorMax
        {
            get { return m_AnchorMax; }
            set { m_AnchorMax = value; }
        }

        public Vector2 sizeDelta
        {
            get { return m_SizeDelta; }
            set { m_SizeDelta = value; }
        }

        public Vector2 pivot
        {
            get { return m_Pivot; }
            set { m_Pivot = value; }
        }

        Vector2 parentSize
        {
            get
            {
                RectTransform p = m_Parent as RectTransform;
                if (p == null)
                    return new Vector2(Screen.width, Screen.height);
                Rect r = p.rect;
                return new Vector2(r.width, r.height);
            }
        }

        public Rect rect
        {
            get
            {
                Vector2 ps = parentSize;
                float w = m_SizeDelta.x + ps.x * (m_AnchorMax.x - m_AnchorMin.x);
                float h = m_SizeDelta.y + ps.y * (m_AnchorMax.y - m_AnchorMin.y);
                return new Rect(-m_Pivot.x * w, -m_Pivot.y * h, w, h);
            }
        }

        public Vector2 offsetMin
        {
            // Offsets are measured from localPosition and sizeDelta alone, with no anchor term, so
            // they match Unity only when the anchors meet at one point lying on the parent's
            // pivot, as with the default centred anchors and pivot.
            get { return new Vector2(m_LocalPosition.x - m_SizeDelta.x * m_Pivot.x, m_LocalPosition.y - m_SizeDelta.y * m_Pivot.y); }
            set
            {
                Vector2 max = offsetMax;
                m_SizeDelta = new Vector2(max.x - value.x, max.y - value.y);
                m_LocalPosition = new Vector3(value.x + m_SizeDelta.x * m_Pivot.x, value.y + m_SizeDelta.y * m_Pivot.y, m_LocalPosition.z);
            }
        }

        public Vector2 offsetMax
        {
            get { return new Vector2(m_LocalPosition.x + m_SizeDelta.x * (1f - m_Pivot.x), m_LocalPosition.y + m_SizeDelta.y * (1f - m_Pivot.y)); }
            set
            {
                Vector2 min = offsetMin;
                m_SizeDelta = new Vector2(value.x - min.x, value.y - min.y);
                m_LocalPosition = new Vector3(min.x + m_SizeDelta.x * m_Pivot.x, min.y + m_SizeDelta.y * m_Pivot.y, m_LocalPosition.z);
            }
        }

        internal override void CopyLayout(Transform other)
        {
            base.CopyLayout(other);
            RectTransform r = other as RectTransform;
            if (r == null)
                return;
            m_AnchorMin = r.m_AnchorMin;
            m_AnchorMax = r.m_AnchorMax;
            m_SizeDelta = r.m_SizeDelta;
            m_Pivot = r.m_Pivot;
        }
    }
}
