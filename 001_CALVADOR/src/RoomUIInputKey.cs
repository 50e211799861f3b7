/*
 * Chat input bar. The send button passes the text of the child InputField to Lua as a
 * RoomChatRequest command, and the hide button deactivates the bar. Listeners are added in
 * OnEnable and removed in OnDisable, so re-enabling the bar does not register them twice.
 */
using UnityEngine;
using UnityEngine.UI;

public class RoomUIInputKey : MonoBehaviour
{
    private Transform btnSend;
    private Transform btnHide;
    private Transform input;
    private void Awake()
    {
        btnSend = transform.Find("btnSend");
        btnHide = transform.Find("btnHide");
        input = transform.Find("input");
    }
    private void OnEnable()
    {
        btnSend.GetComponent<Button>().onClick.AddListener(BtnSendClick);
        btnHide.GetComponent<Button>().onClick.AddListener(BtnHideClick);
    }

    private void OnDisable()
    {
        btnSend.GetComponent<Button>().onClick.RemoveListener(BtnSendClick);
        btnHide.GetComponent<Button>().onClick.RemoveListener(BtnHideClick);
    }
    private void Start()
    {

    }
    private void Update()
    {

    }

    private void BtnSendClick()
    {
        // Sends the text as typed, including an empty string. The field is not cleared afterwards.
        BridgeFrame.MidBridge.SendCmdToLua("RoomChatRequest", input.GetComponentInChildren<InputField>().text);
    }

    private void BtnHideClick()
    {
        gameObject.SetActive(false);
    }
}
