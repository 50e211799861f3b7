using UnityEngine;

/// <summary>
/// Base of list items. Enabling and disabling the item's GameObject calls OnObjEnable and
/// OnObjDisable, where items add and remove their listeners.
/// </summary>
public class BaseItem : MonoBehaviour
{
    protected void OnEnable()
    {
        OnObjEnable();
    }

    protected void OnDisable()
    {
        OnObjDisable();
    }

    protected virtual void OnObjEnable()
    {
    }

    protected virtual void OnObjDisable()
    {
    }
}
