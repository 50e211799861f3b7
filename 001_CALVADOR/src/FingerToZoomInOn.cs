using System;
using UnityEngine;

/// <summary>
/// Two-finger pinch zoom on its object. OperatorAction(true) is raised when a pinch starts and
/// OperatorAction(false) when it ends. The size stays between minScale and maxScale times the size
/// the object had when the component was added; disabling the component ends the pinch and
/// restores that size.
/// </summary>
public class FingerToZoomInOn : MonoBehaviour
{
    public event Action<bool> OperatorAction;

    public float minScale = 1f;
    public float maxScale = 3f;

    bool zooming;
    float startDistance;
    float startScale = 1f;
    Vector3 originalScale;

    void Awake()
    {
        originalScale = transform.localScale;
    }

    void Update()
    {
        if (Input.touchCount == 2)
        {
            float distance = Vector2.Distance(Input.GetTouch(0).position, Input.GetTouch(1).position);
            if (!zooming)
            {
                zooming = true;
                startDistance = distance;
                startScale = transform.localScale.x / originalScale.x;
                if (OperatorAction != null)
                {
                    OperatorAction(true);
                }
            }
            else if (startDistance > 0)
            {
                // Fingers twice as far apart as at the start give twice the starting size.
                float scale = Mathf.Clamp(startScale * distance / startDistance, minScale, maxScale);
                transform.localScale = new Vector3(originalScale.x * scale, originalScale.y * scale, originalScale.z);
            }
        }
        else if (zooming)
        {
            EndZoom();
        }
    }

    void EndZoom()
    {
        zooming = false;
        if (OperatorAction != null)
        {
            OperatorAction(false);
        }
    }

    void OnDisable()
    {
        if (zooming)
        {
            EndZoom();
        }
        transform.localScale = originalScale;
    }
}
