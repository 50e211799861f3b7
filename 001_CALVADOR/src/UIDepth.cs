/*
 * Applies order once at Start. For UI it sets an overriding sorting order on a Canvas, adding one
 * if missing; otherwise it sets the order on every Renderer below, itself included.
 */
using UnityEngine;

public class UIDepth : MonoBehaviour {

  public int order = 0;
  
  public bool isUI = true;

  void Start()
  {
    if (isUI) {
      Canvas canvas = GetComponent<Canvas>();
      if (canvas == null) {
        canvas = gameObject.AddComponent<Canvas>(); 
      }
      canvas.overrideSorting = true;
      canvas.sortingOrder = order;
    } else {
      Renderer[] renderers = GetComponentsInChildren<Renderer>();
      foreach (Renderer r in renderers) r.sortingOrder = order;
    }
  }
}
