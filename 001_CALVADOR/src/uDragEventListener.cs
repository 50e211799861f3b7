using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Turns the drag events the EventSystem sends to its GameObject into C# events. A handler returns
/// true when it has dealt with the drag; with no handler, or one returning false, the event goes on
/// to the nearest parent that handles it (a ScrollRect around the item keeps scrolling).
/// </summary>
public class uDragEventListener : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public event Func<PointerEventData, bool> BeginDrag;
    public event Func<PointerEventData, bool> Drag;
    public event Func<PointerEventData, bool> EndDrag;

    /// <summary>
    /// Drops every handler.
    /// </summary>
    public uDragEventListener Reset()
    {
        BeginDrag = null;
        Drag = null;
        EndDrag = null;
        return this;
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        if (BeginDrag == null || !BeginDrag(eventData))
        {
            PassToParent(eventData, ExecuteEvents.beginDragHandler);
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (Drag == null || !Drag(eventData))
        {
            PassToParent(eventData, ExecuteEvents.dragHandler);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (EndDrag == null || !EndDrag(eventData))
        {
            PassToParent(eventData, ExecuteEvents.endDragHandler);
        }
    }

    void PassToParent<T>(PointerEventData eventData, ExecuteEvents.EventFunction<T> handler) where T : IEventSystemHandler
    {
        if (transform.parent != null)
        {
            ExecuteEvents.ExecuteHierarchy(transform.parent.gameObject, eventData, handler);
        }
    }
}
