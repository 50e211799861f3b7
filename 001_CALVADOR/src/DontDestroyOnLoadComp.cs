using UnityEngine;

// Keeps this object alive across scene loads
public class DontDestroyOnLoadComp : MonoBehaviour {

	void Awake () {
		// Only the root of a hierarchy is kept alive, so this belongs on a root object.
		DontDestroyOnLoad (gameObject);
	}
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
