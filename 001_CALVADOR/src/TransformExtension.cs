/*
 * Chainable Transform, GameObject and Canvas helpers for Unity UI. Setters look up one component
 * and change it, then return the transform so calls can be chained. The Text and Slider setters do
 * nothing when the transform or the component is absent. Other helpers create or find children,
 * convert between screen and world points, walk or clean up hierarchies, and forward pointer and
 * drag events from one object to another using rebuilt PointerEventData.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public static class TransformExtension
{
    /// <summary>
    /// A component is added only when GetComponent finds none on this object.
    /// </summary>
    public static T GetOrAdd<T>(this Transform trans) where T : Component
    {
        T t = trans.GetComponent<T>();
        if (t == null && trans)
        {
            t = trans.gameObject.AddComponent<T>();
        }
        return t;
    }
    /// <summary>
    /// Find matches a direct child name or a slash-separated path. Returns null when either the
    /// transform or the child is missing.
    /// </summary>
    public static T GetChildComponent<T>(this Transform trans, string childName) where T : Component
    {
        if (trans)
        {
            Transform t = trans.Find(childName);
            if (t)
                return t.GetComponent<T>();
        }
        return null;
    }
    public static Transform SetText(this Transform trans, string text)
    {
        if (trans)
        {
            Text com = trans.GetComponent<Text>();
            if (com)
            {
                com.text = text;
            }
        }
        return trans;
    }
    /// <summary>
    /// Returns the InputField's current text. The passed-in text is returned only as a fallback
    /// when the transform is missing.
    /// </summary>
    public static string GetText(this Transform trans, string text)
    {
        if (trans)
        {
            var texttemp = trans.GetComponent<InputField>();
            text = texttemp.text;
        }
        return text;
    }
    public static Transform SetTextColor(this Transform trans, Color32 color)
    {
        if (trans)
        {
            Text com = trans.GetComponent<Text>();
            if (com)
            {
                com.color = color;
            }
        }
        return trans;
    }
    public static Transform SetSliderMinMax(this Transform trans, float min, float max)
    {
        if (trans)
        {
            Slider com = trans.GetComponent<Slider>();
            if (com)
            {
                com.minValue = min;
                com.maxValue = max;
            }
        }
        return trans;
    }
    public static Transform SetSliderValue(this Transform trans, float v)
    {
        if (trans)
        {
            Slider com = trans.GetComponent<Slider>();
            if (com)
            {
                com.value = v;
            }
        }
        return trans;
    }
    public static Transform SetActive(this Transform trans, bool active)
    {
        if (trans)
        {
            trans.gameObject.SetActive(active);
        }
        return trans;
    }
    /// <summary>
    /// Affects direct children only; grandchildren keep their own active flags.
    /// </summary>
    public static Transform SetChildrenActive(this Transform trans, bool active)
    {
        if (trans)
        {
            for (int i = 0; i < trans.childCount; i++)
            {
                trans.GetChild(i).SetActive(active);
            }
        }
        return trans;
    }
    /// <summary>
    /// GetComponentsInChildren also includes this transform's own components. With no argument, it
    /// skips inactive objects.
    /// </summary>
    public static Transform SetEnable<T>(this Transform trans, bool enabled) where T : Behaviour
    {
        if (trans)
        {
            T[] comps = trans.GetComponentsInChildren<T>();
            for (int i = 0; i < comps.Length; i++)
            {
                T comp = comps[i];
                comp.enabled = enabled;
            }
        }
        return trans;
    }
    public static Transform SetSprite(this Transform trans, Sprite sprite)
    {
        if (trans)
        {
            Image image = trans.GetComponent<Image>();
            image.sprite = sprite;
        }
        return trans;
    }

    /// <summary>
    /// The sprite is looked up by name through AtlasCollection.FindSprite and assigned to this
    /// object's Image.
    /// </summary>
    public static Transform SetSprite(this Transform trans, string spriteName)
    {
        if (trans)
        {
            trans.GetComponent<Image>().sprite = AtlasCollection.FindSprite(spriteName);
        }
        return trans;
    }
    // 获得子节点，没有则创建
    public static Transform GetOrAddChild(this Transform trans, string childName)
    {
        if (trans)
        {
            // Only an existing child with this name or path is reused; otherwise a new empty child
            // is made.
            Transform t = trans.Find(childName);
            if (t == null)
            {
                t = trans.AddChild(childName);
            }
            return t;
        }
        return trans.AddChild(childName);
    }
    public static Transform AddChild(this Transform trans, string childName)
    {
        GameObject go = new GameObject(childName);
        // Passing false for worldPositionStays keeps the new object's default local values, which
        // are zero position, identity rotation and unit scale, relative to the parent.
        go.transform.SetParent(trans, false);
        return go.transform;
    }
    public static T AddChild<T>(this Transform trans) where T : Component
    {
        // The child is named after the component type, so AddChild<Image>() creates a child called
        // "Image" that holds an Image.
        return trans.AddChild(typeof(T).Name).gameObject.AddComponent<T>();
    }
    public static Transform AddChild(this Transform trans, GameObject prefab)
    {
        GameObject go = GameObject.Instantiate(prefab) as GameObject;
        // The clone keeps the prefab's local position, rotation and scale under the new parent
        // instead of its world placement.
        go.transform.SetParent(trans, false);
        return go.transform;
    }

    /// <summary>
    /// Uses the nearest Canvas above or on this transform. Outside any canvas, it projects through
    /// Camera.main.
    /// </summary>
    public static Vector3 GetScreenPoint(this Transform trans)
    {
        Canvas canvas = trans.GetComponentInParent<Canvas>();
        if (canvas)
        {
            Camera cam = canvas.worldCamera;
            // A camera is only used for camera or world-space canvases that have one assigned.
            if (cam && canvas.renderMode != RenderMode.ScreenSpaceOverlay)
            {
                return cam.WorldToScreenPoint(trans.position);
            }
            else
            {
                // On an overlay canvas, or one with no camera, a UI element's world position is
                // already in screen pixels.
                return trans.position;
            }
        }
        else
        {
            return Camera.main.WorldToScreenPoint(trans.position);
        }
    }
    /// <summary>
    /// Converts a screen point into a world point on the canvas's plane. A null canvas gives
    /// Vector3.zero.
    /// </summary>
    public static Vector3 GetWorldPositionFromScreenPoint(this Canvas canvas, Vector3 screenPos)
    {
        if (canvas)
        {
            if (canvas.renderMode == RenderMode.ScreenSpaceOverlay)
            {
                var worldPos = Vector3.zero;
                // Overlay canvases must pass a null camera to RectTransformUtility; other render
                // modes pass the canvas's world camera.
                RectTransformUtility.ScreenPointToWorldPointInRectangle(canvas.GetComponent<RectTransform>(), new Vector2(screenPos.x, screenPos.y), null, out worldPos);
                return worldPos;
            }
            else
            {
                var worldPos = Vector3.zero;
                RectTransformUtility.ScreenPointToWorldPointInRectangle(canvas.GetComponent<RectTransform>(), new Vector2(screenPos.x, screenPos.y), canvas.worldCamera, out worldPos);
                return worldPos;
            }
        }
        else
        {
            return Vector3.zero;
        }
    }
    public static void DestroyChildren(this Transform trans)
    {
        if (trans)
        {
            // Destroy takes effect at the end of the frame, so childCount stays the same during
            // this loop and every index stays valid.
            for (int i = 0; i < trans.childCount; i++)
            {
                GameObject.Destroy(trans.GetChild(i).gameObject);
            }
            // Detaching makes childCount 0 at once, so code running later in the same frame no
            // longer sees the doomed children.
            trans.DetachChildren();
        }
    }
    /// <summary>
    /// Forwards click, down, up, enter and exit events from this object to target. ExecuteHierarchy
    /// runs each event on target, or on its nearest ancestor that handles it.
    /// </summary>
    public static GameObject ConnectObjectClickEvent(this GameObject from, GameObject target)
    {
        var listener = from.GetOrAdd<uEventListener>();
        listener.Reset();

        // Each forwarded event is a copy built by CloneEventData, so the handler sees target as
        // the pressed and entered object, not the original source.
        listener.PointerClicked += (arg) =>
        {
            ExecuteEvents.ExecuteHierarchy(target, CloneEventData(arg, target), ExecuteEvents.pointerClickHandler);
        };
        listener.PointerDown += (arg) =>
        {
            ExecuteEvents.ExecuteHierarchy(target, CloneEventData(arg, target), ExecuteEvents.pointerDownHandler);
        };
        listener.PointerUp += (arg) =>
        {
            ExecuteEvents.ExecuteHierarchy(target, CloneEventData(arg, target), ExecuteEvents.pointerUpHandler);
        };
        listener.PointerEntered += (arg) =>
        {
            ExecuteEvents.ExecuteHierarchy(target, CloneEventData(arg, target), ExecuteEvents.pointerEnterHandler);
        };
        listener.PointerExited += (arg) =>
        {
            ExecuteEvents.ExecuteHierarchy(target, CloneEventData(arg, target), ExecuteEvents.pointerExitHandler);
        };
        return from;
    }

    /// <summary>
    /// Forwards begin-drag, drag and end-drag events to target in the same way as the click
    /// forwarding. Each handler returns true after dispatching.
    /// </summary>
    public static GameObject ConnectDragEvent(this GameObject from, GameObject target)
    {
        var listener = from.GetOrAdd<uDragEventListener>();
        listener.Reset();
        listener.BeginDrag += (arg) =>
        {
            ExecuteEvents.ExecuteHierarchy(target, CloneEventData(arg, target), ExecuteEvents.beginDragHandler);
            return true;
        };
        listener.EndDrag += (arg) =>
        {
            ExecuteEvents.ExecuteHierarchy(target, CloneEventData(arg, target), ExecuteEvents.endDragHandler);
            return true;
        };
        listener.Drag += (arg) =>
        {
            ExecuteEvents.ExecuteHierarchy(target, CloneEventData(arg, target), ExecuteEvents.dragHandler);
            return true;
        };
        return from;
    }
    /// <summary>
    /// Copies the pointer state from arg, such as button, positions, delta, raycasts and click
    /// data. Every object reference in the new data points at target, and the data is tied to
    /// EventSystem.current.
    /// </summary>
    private static PointerEventData CloneEventData(PointerEventData arg, GameObject target)
    {
        PointerEventData eventData = new PointerEventData(EventSystem.current)
        {
            button = arg.button,

            clickCount = arg.clickCount,
            clickTime = arg.clickTime,

            delta = arg.delta,
            dragging = arg.dragging,

            eligibleForClick = arg.eligibleForClick,

            hovered = arg.hovered,

            pointerCurrentRaycast = arg.pointerCurrentRaycast,
            pointerDrag = target,
            pointerEnter = target,
            pointerId = arg.pointerId,
            pointerPress = target,
            pointerPressRaycast = arg.pointerPressRaycast,

            position = arg.position,
            pressPosition = arg.pressPosition,

            rawPointerPress = target,

            scrollDelta = arg.scrollDelta,

            selectedObject = target,
            useDragThreshold = arg.useDragThreshold
        };

        return eventData;
    }

    /// <summary>
    /// Uses the first Animation found on this object or its children. It only plays when a clip
    /// with that name exists, and sets the clip's wrap mode to Loop before starting it.
    /// </summary>
    public static GameObject PlayAnimationLoop(this GameObject gameObject, string animation)
    {
        var animationOld = gameObject.transform.GetComponentInChildren<Animation>();
        if ((animationOld != null) && (animation != null) && (animationOld[animation] != null))
        {
            animationOld[animation].wrapMode = WrapMode.Loop;
            animationOld.Play(animation);
        }
        return gameObject;
    }

    /// <summary>
    /// Returns this object's own T if it has one. Otherwise it returns the first match found by
    /// searching each child's subtree in index order.
    /// </summary>
    public static T GetComponentInChildren<T>(this Transform obj, bool includeActive) where T : Component
    {
        if (obj)
        {
            T comp = obj.GetComponent<T>();
            if (comp)
            {
                return comp;
            }
            for (int i = 0; i < obj.childCount; i++)
            {
                comp = obj.GetChild(i).GetComponentInChildren<T>(true);
                if (comp != null)
                {
                    return comp;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// operate receives each transform with the depth budget left at that level. A budget of -1
    /// never reaches 0, so the whole tree is visited.
    /// </summary>
    public static void TraverseHierarchy(this Transform root, Action<Transform, int> operate, int depthLimit = -1)
    {
        if (operate != null)
        {
            operate(root, depthLimit);
            // For example, with a limit of 1 the root is visited with 1, its children with 0, and
            // the walk stops there.
            if (depthLimit == 0) return;
            // Children are visited from the last index to the first.
            for (int i = root.childCount - 1; i >= 0; --i)
            {
                TraverseHierarchy(root.GetChild(i), operate, depthLimit - 1);
            }
        }
    }

    /// <summary>
    /// Enables or disables every T collider on this transform and its active descendants.
    /// </summary>
    public static Transform SetBoxColliderEnable<T>(this Transform trans, bool enabled) where T : Collider
    {
        if (trans)
        {
            T[] comps = trans.GetComponentsInChildren<T>();
            for (int i = 0; i < comps.Length; i++)
            {
                T comp = comps[i];
                comp.enabled = enabled;
            }
        }
        return trans;
    }

    /// <summary>
    /// Returns true when target is this transform's parent or any ancestor above it. For example, a
    /// grandparent matches on the second step up. A null target also returns true, because the
    /// upward walk ends on null.
    /// </summary>
    public static bool FindInParents(this Transform trans, Transform target){
        Transform temp = trans.transform.parent;
        if(target != temp){
            while(temp != null){
            temp = temp.transform.parent;
            if(target == temp)
                return true;
            }
        }
        else{
            return true;
        }
        return false;
    }
	/// <summary>
	/// Resets local scale, position and rotation, so the transform sits exactly on its parent's
	/// origin and axes.
	/// </summary>
	public static void Rest(this Transform trans){
		trans.localScale = Vector3.one;
		trans.localPosition = Vector3.zero;
		trans.localRotation = Quaternion.identity;

	}
}
