/*
 * Forwards the sibling Toggle's value changes to toggleEvent, inverted when nagative is set.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Toggle))]
public class ToggleEventForward : MonoBehaviour {

  public Toggle.ToggleEvent toggleEvent;
  public bool nagative = false;

  void Awake() {
    Toggle toggle = GetComponent<Toggle>();
    toggle.onValueChanged.AddListener(OnToggleValueChanged);
  }

  void OnToggleValueChanged(bool value) {
    if (nagative) {
      value = !value;
    }
    
    toggleEvent.Invoke(value);
  }
}
