// Stands in for the Unity engine (the host): UnityEngine.EventSystems, pointer and drag events and how they
// reach their handlers.
using System;
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler
    {
    }

    public interface IPointerEnterHandler : IEventSystemHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }

    public interface IPointerExitHandler : IEventSystemHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }

    public interface IPointerDownHandler : IEventSystemHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler : IEventSystemHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public interface IPointerClickHandler : IEventSystemHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public interface IBeginDragHandler : IEventSystemHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }

    public interface IDragHandler : IEventSystemHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IEndDragHandler : IEventSystemHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }

    public class BaseEventData
    {
        /// <summary>
        /// This stub ignores the EventSystem argument, so selectedObject is a plain property and
        /// selects nothing; Unity keeps the EventSystem and routes selectedObject through it.
        /// </summary>
        public BaseEventData(EventSystem eventSystem)
        {
        }

        public GameObject selectedObject { get; set; }
    }

    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
    }

    public class PointerEventData : BaseEventData
    {
        public enum InputButton
        {
            Left,
            Right,
            Middle
        }

        public PointerEventData(EventSystem eventSystem) : base(eventSystem)
        {
        }

        public InputButton button { get; set; }

        public int clickCount { get; set; }

        public float clickTime { get; set; }

        public Vector2 delta { get; set; }

        public bool dragging { get; set; }

        public bool eligibleForClick { get; set; }

        public List<GameObject> hovered { get; set; } = new List<GameObject>();

        public RaycastResult pointerCurrentRaycast { get; set; }

        public RaycastResult pointerPressRaycast { get; set; }

        public GameObject pointerDrag { get; set; }

        public GameObject pointerEnter { get; set; }

        public GameObject pointerPress { get; set; }

        public GameObject rawPointerPress { get; set; }

        public int pointerId { get; set; }

        public Vector2 position { get; set; }

        public Vector2 pressPosition { get; set; }

        public Vector2 scrollDelta { get; set; }

        public bool useDragThreshold { get; set; }
    }

    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

        public static EventFunction<IPointerEnterHandler> pointerEnterHandler
        {
            get { return (h, e) => h.OnPointerEnter((PointerEventData)e); }
        }

        public static EventFunction<IPointerExitHandler> pointerExitHandler
        {
            get { return (h, e) => h.OnPointerExit((PointerEventData)e); }
        }

        public static EventFunction<IPointerDownHandler> pointerDownHandler
        {
            get { return (h, e) => h.OnPointerDown((PointerEventData)e); }
        }

        public static EventFunction<IPointerUpHandler> pointerUpHandler
        {
            get { return (h, e) => h.OnPointerUp((PointerEventData)e); }
        }

        public static EventFunction<IPointerClickHandler> pointerClickHandler
        {
            get { return (h, e) => h.OnPointerClick((PointerEventData)e); }
        }

        public static EventFunction<IBeginDragHandler> beginDragHandler
        {
            get { return (h, e) => h.OnBeginDrag((PointerEventData)e); }
        }

        public static EventFunction<IDragHandler> dragHandler
        {
            get { return (h, e) => h.OnDrag((PointerEventData)e); }
        }

        public static EventFunction<IEndDragHandler> endDragHandler
        {
            get { return (h, e) => h.OnEndDrag((PointerEventData)e); }
        }

        // The handlers of T on this object that are enabled and active.
        static List<T> Handlers<T>(GameObject go) where T : IEventSystemHandler
        {
            List<T> result = new List<T>();
            if (go == null || !go.activeInHierarchy)
                return result;
            foreach (Component c in go.m_Components)
            {
                if (c.m_Destroyed || !(c is T))
                    continue;
                Behaviour b = c as Behaviour;
                if (b != null && !b.enabled)
                    continue;
                result.Add((T)(object)c);
            }
            return result;
        }

        public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            List<T> handlers = Handlers<T>(target);
            foreach (T h in handlers)
            {
                try
                {
                    functor(h, eventData);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
            return handlers.Count > 0;
        }

        // Runs on the first object, from root upwards, that has a handler, and returns it.
        public static GameObject ExecuteHierarchy<T>(GameObject root, BaseEventData eventData, EventFunction<T> callbackFunction) where T : IEventSystemHandler
        {
            for (Transform t = root != null ? root.transform : null; t != null; t = t.m_Parent)
            {
                if (Execute(t.m_GameObject, eventData, callbackFunction))
                    return t.m_GameObject;
            }
            return null;
        }

        /// <summary>
        /// This is internal here but public in Unity, with the same walk from root up to the first
        /// object with an enabled handler of T.
        /// </summary>
        internal static GameObject GetEventHandler<T>(GameObject root) where T : IEventSystemHandler
        {
            for (Transform t = root != null ? root.transform : null; t != null; t = t.m_Parent)
            {
                if (Handlers<T>(t.m_GameObject).Count > 0)
                    return t.m_GameObject;
            }
            return null;
        }
    }

    public abstract class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive()
        {
            return isActiveAndEnabled;
        }
    }

    public class EventSystem : UIBehaviour
    {
        static readonly List<EventSystem> s_Systems = new List<EventSystem>();

        /// <summary>
        /// Unity can also set current, which moves that EventSystem to the front of its list; this
        /// stub has only the getter.
        /// </summary>
        public static EventSystem current
        {
            get { return s_Systems.Count > 0 ? s_Systems[0] : null; }
        }

        internal override void EngineEnable()
        {
            s_Systems.Add(this);
        }

        internal override void EngineDisable()
        {
            s_Systems.RefRemove(this);
        }
    }

    public abstract class BaseInputModule : UIBehaviour
    {
    }

    public abstract class PointerInputModule : BaseInputModule
    {
    }

    /// <summary>
    /// This class is empty here, so no module reads mouse or touch input and pointer events come
    /// only from direct calls such as ConsoleScreen's click; Unity's modules raise them every
    /// frame.
    /// </summary>
    public class StandaloneInputModule : PointerInputModule
    {
    }

    public class TouchInputModule : PointerInputModule
    {
    }
}
