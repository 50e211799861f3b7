/*
 * Empty MonoBehaviour with no fields and empty lifecycle methods.
 */
using UnityEngine;

public class PlayerRoomModel : MonoBehaviour {

	public PlayerRoomModel() {
	}

	void Start () {
	}
	void Update () {
	}
}
