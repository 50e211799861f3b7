using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Forwards a click on its GameObject to onClick, handing over the GameObject clicked. Only one
/// handler is kept: assigning onClick replaces the previous one.
/// </summary>
public class EventTriggerListener : MonoBehaviour, IPointerClickHandler
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    public void OnPointerClick(PointerEventData eventData)
    {
        if (onClick != null)
        {
            onClick(gameObject);
        }
    }
}
