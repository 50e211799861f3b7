/*
 * Represents one entry in a room list. Awake caches its label transforms, SetData stores the room
 * info and the owning MainUI, and a click shows a loading indicator and asks GameBackend to enter
 * that room.
 */
using UnityEngine;
using UnityEngine.UI;

public class RoomClickButton : MonoBehaviour {

    private protocol.v2.BaseRoomInfo baseRoomInfo;
    MainUI mainUI;

    Transform Lbl_roomNum;
    Transform Lbl_PlayerNum;
    Transform Lbl_HouseName;
    Transform Lbl_Waiting;
    Transform Lbl_Playing;
    Transform Comp_role;
	// Use this for initialization

    private void Awake()
    {
        Lbl_roomNum = transform.Find("Lbl_roomNum");
        Lbl_PlayerNum = transform.Find("Lbl_PlayerNum");
        Lbl_HouseName = transform.Find("Lbl_HouseName");
        Lbl_Waiting = transform.Find("Lbl_Waiting");
        Lbl_Playing = transform.Find("Lbl_Playing");
        Comp_role = transform.Find("Comp_role");
    }

	void Start () {
        // The click handler is attached in Start. SetData must have run before any click, or
        // baseRoomInfo is still null.
        transform.GetOrAdd<uEventListener>().PointerClicked += OnButtonClick;
	}
	
	// Update is called once per frame
	void Update () {

	}

    public void SetData(protocol.v2.BaseRoomInfo info, MainUI _mainUI)
    {
        baseRoomInfo = info;
        mainUI = _mainUI;
    }

    void OnButtonClick(UnityEngine.EventSystems.PointerEventData data)
    {
        LoadingIndicator.Show(string.Empty);
        // Uses the roomId from the most recent SetData call.
        GameBackend.RequestEnterRoom(baseRoomInfo.roomId);
    }
}
