/*
 * Asks for a four-digit room password before joining room idRoom, using a hidden InputField and
 * four digit boxes like the create dialog but with no off state. Awake caches the boxes, puts the
 * caret in the first one and focuses the input. Each text change redraws the boxes, and Enter
 * parses the digits and calls GameBackend.TryJoinTeam.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;
using System;

using CALVADOR;

/// <summary>
/// 输入房间密码
/// </summary>
public class RoomPwdDlg : UIBase
{

    Transform inputVirtual;
    Transform btnEnter;
    Transform btnClose;
    Transform boxKey_1;
    Transform boxKey_2;
    Transform boxKey_3;
    Transform boxKey_4;

    /// <summary>
    /// Static, so every instance shares it and it outlives the dialog; it is read only when Enter
    /// is pressed.
    /// </summary>
    public static int idRoom = 0;

    void Awake()
    {
        inputVirtual = transform.Find("inputVirtual");
        btnEnter = transform.Find("btnEnter");
        btnClose = transform.Find("btnClose");
        boxKey_1 = transform.Find("boxKey_1");
        boxKey_2 = transform.Find("boxKey_2");
        boxKey_3 = transform.Find("boxKey_3");
        boxKey_4 = transform.Find("boxKey_4");

        listKey.Add(boxKey_1);
        listKey.Add(boxKey_2);
        listKey.Add(boxKey_3);
        listKey.Add(boxKey_4);

        // Starts ready for typing: the caret is in box 0, the other boxes are blank and the input
        // has focus.
        SetBoxKeyCaret(0);
        SetBoxKeyEmpty(1);
        SetBoxKeyEmpty(2);
        SetBoxKeyEmpty(3);
        pwd = 0;
        inputVirtual.GetOrAdd<InputField>().ActivateInputField();
    }

    /// <summary>
    /// Caret, digit and blank looks follow the create dialog's boxes but without imgOff; an index
    /// at or past listKey.Count is ignored.
    /// </summary>
    private void SetBoxKeyCaret(int index)
    {
        if (listKey.Count > index)
        {
            listKey[index].Find("lblLine").SetActive(true);
            Transform tNum = listKey[index].Find("lblNum");
            tNum.SetActive(true);
            tNum.GetOrAdd<Text>().text = string.Empty;
        }
    }

    private void SetBoxKeyNum(int index, int num)
    {
        if (listKey.Count > index)
        {
            listKey[index].Find("lblLine").SetActive(false);
            Transform tNum = listKey[index].Find("lblNum");
            tNum.SetActive(true);
            tNum.GetOrAdd<Text>().text = num.ToString();
        }
    }

    private void SetBoxKeyEmpty(int index)
    {
        if (listKey.Count > index)
        {
            listKey[index].Find("lblLine").SetActive(false);
            Transform tNum = listKey[index].Find("lblNum");
            tNum.SetActive(true);
            tNum.GetOrAdd<Text>().text = string.Empty;
        }
    }

    protected override void OnAddListener()
    {
        btnEnter.GetOrAdd<Button>().onClick.AddListener(OnBtnEnter);
        btnClose.GetOrAdd<Button>().onClick.AddListener(OnBtnClose);
        inputVirtual.GetOrAdd<InputField>().onValueChanged.AddListener((a) =>
        {
            ValueChangeCheck();
        });
    }

    /// <summary>
    /// Shows the first four trimmed characters, one per box, with the caret after them, so "5"
    /// gives 5, caret, blank, blank. A non-digit character throws in int.Parse.
    /// </summary>
    private void ValueChangeCheck()
    {
        string value = inputVirtual.GetOrAdd<InputField>().text;
        value = value.Trim();
        if (value.Length > 4)
        {
            value = value.Substring(0, 4);
        }
        for (int i = 0; i < 4; i++)
        {
            if (i < value.Length)
            {
                SetBoxKeyNum(i, int.Parse(value[i].ToString()));
            }
            else if (i == value.Length)
            {
                SetBoxKeyCaret(i);
            }
            else
            {
                SetBoxKeyEmpty(i);
            }
        }
    }

    /// <summary>
    /// Public so that a caller can put the focus back on the hidden input.
    /// </summary>
    public void ActivateInputField()
    {
        inputVirtual.GetOrAdd<InputField>().ActivateInputField();
    }

    protected override void OnRemoveListener()
    {
        btnEnter.GetOrAdd<Button>().onClick.RemoveListener(OnBtnEnter);
        btnClose.GetOrAdd<Button>().onClick.RemoveListener(OnBtnClose);
    }

    /// <summary>
    /// Fewer than four trimmed characters shows a prompt and stops, and more than four are cut to
    /// four. int.Parse drops leading zeros, so "0007" is sent as 7.
    /// </summary>
    private void OnBtnEnter()
    {
        string value = inputVirtual.GetOrAdd<InputField>().text;
        value = value.Trim();
        if (value.Length < 4)
        {
            MessageBox.Prompt(L10N.Localize("房间密码必须为4个数字!"), 3f);
            return;
        }
        if (value.Length > 4)
        {
            value = value.Substring(0, 4);
        }
        pwd = int.Parse(value);

        GameBackend.TryJoinTeam(idRoom, true, pwd,true);
    }

    private void OnBtnClose()
    {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Opens RoomPwdDlg from langrensha/homeold with a null callback; idRoom is not set here.
    /// </summary>
    static public void ShowRoomPwdDlg()
    {
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<RoomPwdDlg>("langrensha/homeold", "RoomPwdDlg", null);
    }

    /// <summary>
    /// Unloads the bundle that ShowRoomPwdDlg opened the dialog from.
    /// </summary>
    protected void OnDestroy()
    {
        LuaFramework.ResourceManager resManager = LuaFramework.LuaHelper.GetResManager();
        resManager.UnloadAssetBundle("langrensha/homeold");

    }

    int pwd = 0;
    List<Transform> listKey = new List<Transform>();

}
