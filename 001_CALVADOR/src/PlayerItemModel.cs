/*
 * Empty MonoBehaviour with no fields and empty lifecycle methods.
 */
using UnityEngine;

public class PlayerItemModel : MonoBehaviour {

	public PlayerItemModel() {
	}

	void Start () {
	}
	
	void Update () {
	}
}
