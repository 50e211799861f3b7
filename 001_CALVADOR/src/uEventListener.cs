using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Turns the pointer events the EventSystem sends to its GameObject into C# events, so screens can
/// add and remove handlers with += and -=. parameter carries caller data that handlers read back
/// through PointerEventData.pointerPress.
/// </summary>
public class uEventListener : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler
{
    /// <summary>
    /// Seconds the pointer must stay down before TouchAndHold is raised.
    /// </summary>
    public const float HoldTime = 0.5f;

    public event Action<PointerEventData> PointerClicked;
    public event Action<PointerEventData> PointerDown;
    public event Action<PointerEventData> PointerUp;
    public event Action<PointerEventData> PointerEntered;
    public event Action<PointerEventData> PointerExited;
    /// <summary>
    /// Raised once per press, HoldTime seconds after PointerDown if the pointer is still down.
    /// </summary>
    public event Action TouchAndHold;

    public object parameter;

    bool pressed;
    float pressTime;

    /// <summary>
    /// Drops every handler, so a reused item does not stack the handlers of its earlier uses.
    /// parameter is kept: callers often set it before resetting.
    /// </summary>
    public uEventListener Reset()
    {
        PointerClicked = null;
        PointerDown = null;
        PointerUp = null;
        PointerEntered = null;
        PointerExited = null;
        TouchAndHold = null;
        pressed = false;
        return this;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (PointerClicked != null)
        {
            PointerClicked(eventData);
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        pressed = true;
        pressTime = Time.time;
        if (PointerDown != null)
        {
            PointerDown(eventData);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        pressed = false;
        if (PointerUp != null)
        {
            PointerUp(eventData);
        }
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (PointerEntered != null)
        {
            PointerEntered(eventData);
        }
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (PointerExited != null)
        {
            PointerExited(eventData);
        }
    }

    void Update()
    {
        if (pressed && Time.time - pressTime >= HoldTime)
        {
            pressed = false;
            if (TouchAndHold != null)
            {
                TouchAndHold();
            }
        }
    }

    void OnDisable()
    {
        pressed = false;
    }
}
