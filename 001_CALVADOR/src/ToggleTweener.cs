/*
 * Toggles the uTweener only when the value changes, so repeated calls don't reverse it.
 */
using UnityEngine;
using uTools;

[RequireComponent(typeof(uTweener))]
public class ToggleTweener : MonoBehaviour
{
  public bool isChecked = false;
  
  public void Toggle(bool value) {
    if (isChecked == value) return;
    isChecked = value;
    GetComponent<uTweener>().Toggle();
  }
}
