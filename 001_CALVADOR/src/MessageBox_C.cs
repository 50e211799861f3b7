/*
 * Runs a popup message box: each Init variant writes the message into the "Message/Text" child and
 * looks up the "OkButton" and "CancelButton" children. Most variants wire those clicks to
 * InvokeHandler, passing true for OK and false for Cancel. InvokeHandler then calls whichever
 * callback the chosen Init stored. Some variants also destroy the popup after a delay, hide
 * Cancel, relabel the buttons or show a toggle. The object survives scene loads, and every
 * destruction path sets MessageBox.b to true.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 创建弹出菜单
/// </summary>
public class MessageBox_C : MonoBehaviour
{
    /// <summary>
    /// Stored by the variants that take a MsgSelectHandler, and called with only the OK or Cancel
    /// result.
    /// </summary>
    MsgSelectHandler msgEvent;
    /// <summary>
    /// Stored only by the variant that takes a parameter, and called with the result plus that
    /// parameter.
    /// </summary>
    MsgSelectHandlerWithParameter msgEventWithParameter;
    /// <summary>
    /// With time 3 the popup is destroyed after 3 seconds even if no button is clicked, while a
    /// time of 0 or less keeps it open until a click; a missing button is skipped.
    /// </summary>
    internal void Init(string text, bool LookOrDo, MsgSelectHandler msgEvent, float time = 0f)
    {
        this.msgEvent = msgEvent;
        transform.Find("Message/Text").SetText(text);
        Button buttonCancel = transform.GetChildComponent<Button>("CancelButton");
        Button buttonOk = transform.GetChildComponent<Button>("OkButton");
        if (buttonCancel)
        {
            buttonCancel.onClick.AddListener(() => { InvokeHandler(false); });
        }
        if (buttonOk)
        {
            buttonOk.onClick.AddListener(() => { InvokeHandler(true); });
        }
        if (time > 0)
        {
            Destroy(gameObject, time);
        }
    }
    internal void Init_C(string text, bool LookOrDo, MsgSelectHandler msgEvent, float time = 0f)
    {
        this.msgEvent = msgEvent;
        transform.Find("Message/Text").SetText(text);
        Button buttonCancel = transform.GetChildComponent<Button>("CancelButton");
        Button buttonOk = transform.GetChildComponent<Button>("OkButton");
        //添加移除取消
        buttonCancel.transform.SetActive(false);
        Vector3 vec3 = buttonOk.transform.localPosition;
        buttonOk.transform.localPosition = new Vector3(0, vec3.y, vec3.z);
        if (buttonOk)
        {
            buttonOk.onClick.AddListener(() => { InvokeHandler(true); });
        }
    }

    public void InitConsume(string content,ConsumeType consumeType,MsgSelectHandler handler)
    {
        transform.Find("Message/Text").SetText(content);
        msgEvent = handler;
        Button buttonCancel = transform.GetChildComponent<Button>("CancelButton");
        Button buttonOk = transform.GetChildComponent<Button>("OkButton");
        // Activates the toggle; checking it adds consumeType to MessageBox.buzaitishi, while
        // unchecking adds or removes nothing.
        transform.Find("Toggle").SetActive(true).GetComponent<Toggle>().onValueChanged.AddListener(delegate (bool check) { if (check) {MessageBox.buzaitishi.Add(consumeType); } });
        if (buttonCancel)
        {
            buttonCancel.onClick.AddListener(() => { InvokeHandler(false); });
        }
        if (buttonOk)
        {
            buttonOk.onClick.AddListener(() => { InvokeHandler(true); });
        }
        
    }
    /// <summary>
    /// Only sets the text; no buttons are wired and no timer is set.
    /// </summary>
    internal void Init(string text,string type)
    {
        transform.Find("Message/Text").SetText(text);

    }
    /// <summary>
    /// 初始化提示信息例子
    /// </summary>
    /// <param name="text"></param>
    /// <param name="time"></param>
    internal void Init(string text, float time = 1.0f)
    {
        transform.Find("Message/Text").SetText(text);

        // With the default time the message disappears after one second without any input.
        UnityEngine.Object.Destroy(gameObject, time);
    }

    //带参数的
    internal void Init(string text, bool LookOrDo, MsgSelectHandlerWithParameter msgEvent, object parameter, float time = 0f)
    {
        this.msgEventWithParameter = msgEvent;
        transform.Find("Message/Text").SetText(text);
        Button buttonCancel = transform.GetChildComponent<Button>("CancelButton");
        Button buttonOk = transform.GetChildComponent<Button>("OkButton");
        if (buttonCancel)
        {
            // The parameter is captured by the closure and handed back unchanged to the callback.
            buttonCancel.onClick.AddListener(() => { InvokeHandler(false, parameter); });
        }
        if (buttonOk)
        {
            buttonOk.onClick.AddListener(() => { InvokeHandler(true, parameter); });
        }
    }

    internal void Init3(string text, string buttonName1, string buttonName2, bool LookOrDo, MsgSelectHandler msgEvent, float time = 0f)
    {
        this.msgEvent = msgEvent;
        transform.Find("Message/Text").SetText(text);
        Button buttonCancel = transform.GetChildComponent<Button>("CancelButton");
        // buttonName1 labels OK and buttonName2 labels Cancel.
        buttonCancel.transform.Find("Text").GetComponent<Text>().text = buttonName2;
        Button buttonOk = transform.GetChildComponent<Button>("OkButton");
        buttonOk.transform.Find("Text").GetComponent<Text>().text = buttonName1;
        if (buttonCancel)
        {
            buttonCancel.onClick.AddListener(() => { InvokeHandler(false); });
        }
        if (buttonOk)
        {
            buttonOk.onClick.AddListener(() => { InvokeHandler(true); });
        }
    }

    private void InvokeHandler(bool isOkClicked, object parameter = null)
    {
        MessageBox.b = true;
        // Unity defers the actual destruction to the end of the frame, so the callbacks below
        // still run on a live object.
        Destroy(gameObject);

        // Both callbacks are checked, so whichever Init set one gets it called.
        if (msgEvent != null)
        {
            msgEvent(isOkClicked);
        }
        if (msgEventWithParameter != null)
        {
            msgEventWithParameter(isOkClicked, parameter);
        }
    }

    void OnDestroy()
    {
        // Also covers the timed Destroy, where no click reaches InvokeHandler.
        MessageBox.b = true;
    }

    void Awake()
    {
        // The popup outlives scene changes, so only a click or a timer removes it.
        DontDestroyOnLoad(gameObject);
    }

}
