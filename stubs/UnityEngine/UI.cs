// Stands in for the Unity engine (the host): UnityEngine.UI, the UI components. Nothing is drawn; their state
// is kept, and Button, Toggle and InputField raise their events as the console screen touches them.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        public Color color { get; set; } = Color.white;

        public bool raycastTarget { get; set; } = true;

        public virtual Material material { get; set; }

        public RectTransform rectTransform
        {
            get { return Lifecycle.MakeRect(gameObject); }
        }

        /// <summary>
        /// Image does not override this here, so it does nothing for an image either, whereas
        /// Unity's Image resizes its rect to the sprite.
        /// </summary>
        public virtual void SetNativeSize()
        {
        }

        /// <summary>
        /// Unlike Unity, which fades the rendered alpha over duration and leaves color as it was,
        /// this stub writes alpha into color at once and ignores duration and ignoreTimeScale.
        /// </summary>
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            Color c = color;
            c.a = alpha;
            color = c;
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Text : MaskableGraphic, ILayoutElement
    {
        string m_Text = "";

        public virtual string text
        {
            get { return m_Text; }
            set { m_Text = value ?? ""; }
        }

        public Font font { get; set; }

        public int fontSize { get; set; } = 14;

        public TextAnchor alignment { get; set; }

        // No font metrics here: a rough width of the laid-out text.
        public float preferredWidth
        {
            get { return m_Text.Length * fontSize * 0.6f; }
        }

        public float preferredHeight
        {
            get { return (m_Text.Split('\n').Length) * fontSize * 1.2f; }
        }
    }

    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }

        public bool preserveAspect { get; set; }

        public float fillAmount { get; set; } = 1f;
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }

        public Rect uvRect { get; set; } = new Rect(0f, 0f, 1f, 1f);
    }

    public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public bool interactable { get; set; } = true;

        // A selectable takes the press from its parents, as in Unity; nothing is drawn, so nothing changes.
        public virtual void OnPointerDown(PointerEventData eventData)
        {
        }

        public virtual void OnPointerUp(PointerEventData eventData)
        {
        }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick
        {
            get { return m_OnClick; }
            set { m_OnClick = value; }
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
                return;
            if (IsActive() && interactable)
                m_OnClick.Invoke();
        }

        internal override void EngineCloned()
        {
            m_OnClick = new ButtonClickedEvent();
        }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        public class ToggleEvent : UnityEvent<bool>
        {
        }

        ToggleEvent m_OnValueChanged = new ToggleEvent();
        ToggleGroup m_Group;
        bool m_IsOn;

        public ToggleEvent onValueChanged
        {
            get { return m_OnValueChanged; }
            set { m_OnValueChanged = value; }
        }

        public ToggleGroup group
        {
            get { return m_Group; }
            set
            {
                if (m_Group != null)
                    m_Group.m_Toggles.RefRemove(this);
                m_Group = value;
                if (m_Group != null && !m_Group.m_Toggles.RefContains(this))
                    m_Group.m_Toggles.Add(this);
                if (m_Group != null && m_IsOn)
                    m_Group.NotifyToggleOn(this);
            }
        }

        public bool isOn
        {
            get { return m_IsOn; }
            set { Set(value, true); }
        }

        void Set(bool value, bool sendCallback)
        {
            if (m_IsOn == value)
                return;
            m_IsOn = value;
            if (m_Group != null && gameObject.activeInHierarchy)
            {
                if (m_IsOn || (!m_Group.AnyTogglesOn() && !m_Group.allowSwitchOff))
                {
                    m_IsOn = true;
                    m_Group.NotifyToggleOn(this);
                }
            }
            if (sendCallback)
                m_OnValueChanged.Invoke(m_IsOn);
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
                return;
            if (enabled && gameObject.activeInHierarchy && interactable)
                isOn = !isOn;
        }

        internal override void EngineCloned()
        {
            m_OnValueChanged = new ToggleEvent();
            ToggleGroup g = m_Group;
            m_Group = null;
            group = g;
        }
    }

    public class ToggleGroup : UIBehaviour
    {
        internal List<Toggle> m_Toggles = new List<Toggle>();

        internal bool allowSwitchOff;

        internal void NotifyToggleOn(Toggle toggle)
        {
            foreach (Toggle t in m_Toggles.ToArray())
            {
                if (t != toggle && t.isOn)
                    t.isOn = false;
            }
        }

        internal bool AnyTogglesOn()
        {
            return m_Toggles.Exists(t => t.isOn);
        }

        internal override void EngineCloned()
        {
            m_Toggles = new List<Toggle>();
        }
    }

    public class InputField : Selectable
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        public class SubmitEvent : UnityEvent<string>
        {
        }

        public class OnChangeEvent : UnityEvent<string>
        {
        }

        string m_Text = "";
        SubmitEvent m_OnEndEdit = new SubmitEvent();
        OnChangeEvent m_OnValueChanged = new OnChangeEvent();

        public string text
        {
            get { return m_Text; }
            set
            {
                string v = value ?? "";
                if (m_Text == v)
                    return;
                m_Text = v;
                m_OnValueChanged.Invoke(v);
            }
        }

        public SubmitEvent onEndEdit
        {
            get { return m_OnEndEdit; }
            set { m_OnEndEdit = value; }
        }

        public OnChangeEvent onValueChanged
        {
            get { return m_OnValueChanged; }
            set { m_OnValueChanged = value; }
        }

        /// <summary>
        /// Empty in this stub; in Unity this focuses the field so it takes keyboard input.
        /// </summary>
        public void ActivateInputField()
        {
        }

        // What typing does: the text changes, then editing ends.
        internal void Type(string value)
        {
            text = value;
            m_OnEndEdit.Invoke(m_Text);
        }

        internal override void EngineCloned()
        {
            m_OnEndEdit = new SubmitEvent();
            m_OnValueChanged = new OnChangeEvent();
        }
    }

    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float>
        {
        }

        float m_Value;
        SliderEvent m_OnValueChanged = new SliderEvent();

        public float minValue { get; set; }

        public float maxValue { get; set; } = 1f;

        public float value
        {
            get { return m_Value; }
            set
            {
                float v = Math.Max(minValue, Math.Min(maxValue, value));
                if (v == m_Value)
                    return;
                m_Value = v;
                m_OnValueChanged.Invoke(v);
            }
        }

        public SliderEvent onValueChanged
        {
            get { return m_OnValueChanged; }
            set { m_OnValueChanged = value; }
        }

        internal override void EngineCloned()
        {
            m_OnValueChanged = new SliderEvent();
        }
    }

    public class ScrollRect : UIBehaviour
    {
        public RectTransform content { get; set; }

        /// <summary>
        /// Only stored in this stub; in Unity setting either normalized position moves content
        /// within the view.
        /// </summary>
        public float verticalNormalizedPosition { get; set; }

        public float horizontalNormalizedPosition { get; set; }
    }

    public interface ILayoutElement
    {
        float preferredHeight { get; }
    }

    public abstract class LayoutGroup : UIBehaviour, ILayoutElement
    {
        // Laid out children stacked with the padding around them.
        public virtual float preferredHeight
        {
            get
            {
                // Sums the rect heights of active RectTransform children for every group,
                // horizontal and grid too, and leaves spacing out; Unity's horizontal group takes
                // the tallest child, its vertical group adds spacing between children, and both
                // work from the children's preferred sizes.
                float h = padding.top + padding.bottom;
                foreach (Transform child in transform)
                {
                    RectTransform r = child as RectTransform;
                    if (r != null && child.gameObject.activeSelf)
                        h += r.rect.height;
                }
                return h;
            }
        }

        public RectOffset padding { get; set; } = new RectOffset();
    }

    public class GridLayoutGroup : LayoutGroup
    {
        public Vector2 cellSize { get; set; } = new Vector2(100f, 100f);

        public Vector2 spacing { get; set; }
    }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        public float spacing { get; set; }
    }

    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
    }

    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
    }

    public class LayoutElement : UIBehaviour, ILayoutElement
    {
        public float preferredWidth { get; set; } = -1f;

        public float preferredHeight { get; set; } = -1f;

        public float flexibleWidth { get; set; } = -1f;
    }

    public class ContentSizeFitter : UIBehaviour
    {
        public enum FitMode
        {
            Unconstrained,
            MinSize,
            PreferredSize
        }

        /// <summary>
        /// Only stored; unlike Unity, no fitter here resizes its RectTransform.
        /// </summary>
        public FitMode horizontalFit { get; set; }

        public FitMode verticalFit { get; set; }
    }

    public class CanvasScaler : UIBehaviour
    {
        public enum ScaleMode
        {
            ConstantPixelSize,
            ScaleWithScreenSize,
            ConstantPhysicalSize
        }

        public enum ScreenMatchMode
        {
            MatchWidthOrHeight,
            Expand,
            Shrink
        }

        public ScaleMode uiScaleMode { get; set; }

        public ScreenMatchMode screenMatchMode { get; set; }

        public Vector2 referenceResolution { get; set; } = new Vector2(800f, 600f);
    }

    public class GraphicRaycaster : UIBehaviour
    {
    }

    public class VertexHelper
    {
        /// <summary>
        /// Nothing in this stub adds to this list, so currentVertCount stays 0 and both index calls
        /// throw; Unity's VertexHelper is filled from the mesh it is given.
        /// </summary>
        readonly List<UIVertex> m_Vertices = new List<UIVertex>();

        public int currentVertCount
        {
            get { return m_Vertices.Count; }
        }

        public void PopulateUIVertex(ref UIVertex vertex, int i)
        {
            vertex = m_Vertices[i];
        }

        public void SetUIVertex(UIVertex vertex, int i)
        {
            m_Vertices[i] = vertex;
        }
    }

    public abstract class BaseMeshEffect : UIBehaviour
    {
        public abstract void ModifyMesh(VertexHelper vh);
    }
}

namespace UnityEngine
{
    public enum TextAnchor
    {
        UpperLeft,
        UpperCenter,
        UpperRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        LowerLeft,
        LowerCenter,
        LowerRight
    }

    public enum FontStyle
    {
        Normal,
        Bold,
        Italic,
        BoldAndItalic
    }

    public struct UIVertex
    {
        public Vector3 position;
        public Color32 color;
        public Vector2 uv1;
    }
}
