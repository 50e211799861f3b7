/*
 * Holds references to a player item's widgets, meant to be assigned in the Unity inspector. These
 * are background and frame variants for male, female and self, number and name text, a handle
 * button, status markers, and mirrored left and right side panels. Only KillNumber has behaviour.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerItemUI : MonoBehaviour
{
	//******************玩家头像  背景***********************//
	public Transform Ima_nan_diban;
	public Transform Ima_nv_diban;
	public Transform Ima_self_diban;
	public Transform Ima_nan_kuang;
	public Transform Ima_nv_kuang;
	public Transform Ima_self_kuang;
	//****************玩家个人信息********************//
	public Text Text_Num;
	public Text Text_Name;
	//****************按钮********************//
	public Button Btn_Handle;
	public Image Ima_Btn_handle;
	//****************图片信息*****************//
	public Transform Ima_Wolf_Kill;
	public Transform Ima_Death;
	public Transform Ima_Leave;
	public Transform Ima_RoomHost;
	public Transform Ima_Ready;
	public Transform Speak;
	public Transform Ima_Lock;
	public Transform Ima_Nobaby;
	//****************右边信息栏**********************//
	public GameObject Right;
	public Transform KillRight;
	public Text     Text_Kill_Right;
	public Transform Ima_shangjing_Right;
	public Transform jinghui_Right;
	public Transform UP_Right;
	public Transform Dwon_Right;
	public Transform Ima_Job_Right;
	//*****************左边信息栏**********************//
	public GameObject Left;
	public Transform KillLift;
	public Text Text_Kill_Lift;
	public Transform Ima_shangjing_Lift;
	public Transform UP_Lift;
	public Transform Dwon_Lift;
	public Transform jinghui_Lift;
	public Transform Ima_Job_Lift;

	PlayerItemModel playerItemModel;
	void Start () {
	}
	//*****************设置狼人杀人数************************//
	public void KillNumber(string _number)
	{
		// Writes the same text to both side panels so whichever one is shown agrees; "3" becomes
		// "3" followed by the 号 suffix.
		Text_Kill_Lift.text = _number + "号";
		Text_Kill_Right.text = _number + "号";
	}
	void Update () {
	}
}
