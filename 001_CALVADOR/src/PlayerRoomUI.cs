/*
 * UIBase screen whose hooks are all empty; ShowUI loads it through GUIManager by the name
 * PlayerRoomUI.
 */
using UnityEngine;
using CALVADOR;

public class PlayerRoomUI : UIBase
{
	private PlayerRoomModel playerRoomModel;


    void Awake() {
	}

    protected override void InitUI() { 
	}

    protected override void OnAddListener() {
	}

    protected override void OnRemoveListener() {
	}

    public static void ShowUI()
    {
        GUIManager.Instance.LoadUI<PlayerRoomUI>("PlayerRoomUI", null, false);
    }
}
