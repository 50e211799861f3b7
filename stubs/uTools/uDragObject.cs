// Stands in for uTools' uDragObject: lets the pointer drag the object around.
using UnityEngine;
using UnityEngine.EventSystems;

namespace uTools
{
    public class uDragObject : MonoBehaviour, IDragHandler
    {
        public void OnDrag(PointerEventData eventData)
        {
            transform.position += (Vector3)eventData.delta;
        }
    }
}
