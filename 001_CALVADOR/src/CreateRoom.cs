/*
 * Builds a room-creation dialog with size toggles (6, 9, 12) and an optional four-digit password,
 * shown one digit per key box and fed from a hidden InputField. Awake caches the child transforms
 * and greys out every key box. OnBtnSwitch turns the password on or off, and while it is on each
 * edit of the input redraws the boxes through ValueChangeCheck. btnCreateOk turns the toggles and
 * password into GameBackend.CreateRoomRequest, and OnCreateRoomAnswer, subscribed only while
 * enabled, switches to RoomMode once a room id arrives. Destroying the dialog unloads its asset
 * bundle.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;
using System;


using protocol.v2;
using CALVADOR;


public class CreateRoom : UIBase
{

    /// <summary>
    /// Child transforms are found by name in Awake, so a child renamed in the prefab leaves its
    /// field null.
    /// </summary>
    Transform boxToggleModel;
    Transform btnSwitch;
    Transform inputVirtual;
    Transform Btn_guanbi;
    Transform toggle_6;
    Transform toggle_9;
    Transform toggle_12;
    Transform btnCreate;

    /// <summary>
    /// The four digit boxes, one per password digit; Awake adds them to listKey in this order,
    /// which is the index every SetBoxKey method uses.
    /// </summary>
    Transform boxKey_1;
    Transform boxKey_2;
    Transform boxKey_3;
    Transform boxKey_4;

    void Awake()
    {
         boxToggleModel = transform.Find("boxToggleModel");
         btnSwitch = transform.Find("btnSwitch");
         inputVirtual = transform.Find("inputVirtual");
         Btn_guanbi = transform.Find("Btn_guanbi");
         // The size toggles are children of boxToggleModel, not of the dialog root, so they are
         // looked up under it.
         toggle_6 = boxToggleModel.Find("toggle_6");
         toggle_9 = boxToggleModel.Find("toggle_9");
         toggle_12 = boxToggleModel.Find("toggle_12");
         // The toggles are there to click before create is pressed, one size on at a time.
         toggle_6.GetOrAdd<Toggle>().group = boxToggleModel.GetOrAdd<ToggleGroup>();
         toggle_9.GetOrAdd<Toggle>().group = boxToggleModel.GetOrAdd<ToggleGroup>();
         toggle_12.GetOrAdd<Toggle>().group = boxToggleModel.GetOrAdd<ToggleGroup>();
         btnCreate = transform.Find("btnCreate");

         boxKey_1 = transform.Find("boxKey_1");
         boxKey_2 = transform.Find("boxKey_2");
         boxKey_3 = transform.Find("boxKey_3");
         boxKey_4 = transform.Find("boxKey_4");

         listKey.Add(boxKey_1);
         listKey.Add(boxKey_2);
         listKey.Add(boxKey_3);
         listKey.Add(boxKey_4);

        // Every box starts greyed out, which matches switchOff starting as true.
        for(int i=0;i< listKey.Count;i++)
        {
            SetBoxKeyOff(i);
        }

        // The input can't be edited until OnBtnSwitch turns the password on.
        inputVirtual.GetOrAdd<InputField>().interactable = false;
    }

    /// <summary>
    /// Off look for one box: imgOff is shown and the caret line (lblLine) and digit label are
    /// hidden; used while the password is off.
    /// </summary>
    private void SetBoxKeyOff(int index)
    {
        if (listKey.Count > index)
        {
            listKey[index].Find("imgOff").SetActive(true);
        }
        listKey[index].Find("lblLine").SetActive(false);
        Transform tNum = listKey[index].Find("lblNum");
        tNum.SetActive(false);
    }

    /// <summary>
    /// Marks the box where the next digit goes: the caret line is shown over an empty label. An
    /// index at or past listKey.Count is ignored.
    /// </summary>
    private void SetBoxKeyCaret(int index)
    {
        if (listKey.Count > index)
        {
            listKey[index].Find("imgOff").SetActive(false);
            listKey[index].Find("lblLine").SetActive(true);
            Transform tNum = listKey[index].Find("lblNum");
            tNum.SetActive(true);
            tNum.GetOrAdd<Text>().text = string.Empty;
        }
    }

    /// <summary>
    /// Shows digit num in one box, with no caret and no off image.
    /// </summary>
    private void SetBoxKeyNum(int index,int num)
    {
        if (listKey.Count > index)
        {
            listKey[index].Find("imgOff").SetActive(false);
            listKey[index].Find("lblLine").SetActive(false);
            Transform tNum = listKey[index].Find("lblNum");
            tNum.SetActive(true);
            tNum.GetOrAdd<Text>().text = num.ToString();
        }
    }

    /// <summary>
    /// Blank box after the caret: the label is shown but empty, with no caret.
    /// </summary>
    private void SetBoxKeyEmpty(int index)
    {
        if (listKey.Count > index)
        {
            listKey[index].Find("imgOff").SetActive(false);
            listKey[index].Find("lblLine").SetActive(false);
            Transform tNum = listKey[index].Find("lblNum");
            tNum.SetActive(true);
            tNum.GetOrAdd<Text>().text = string.Empty;
        }
    }

    /// <summary>
    /// Each change to the hidden input's text redraws all four boxes, so the boxes always mirror
    /// the field.
    /// </summary>
    protected override void OnAddListener()
    {
        Btn_guanbi.GetOrAdd<uEventListener>().PointerClicked += But_Exit;
        btnCreate.GetOrAdd<Button>().onClick.AddListener(btnCreateOk);
        btnSwitch.GetOrAdd<Button>().onClick.AddListener(OnBtnSwitch);
        inputVirtual.GetOrAdd<InputField>().onValueChanged.AddListener((a) => {
            ValueChangeCheck();
        });
    }

    protected override void OnRemoveListener()
    {
        Btn_guanbi.GetOrAdd<uEventListener>().PointerClicked -=But_Exit;
        btnCreate.GetOrAdd<Button>().onClick.RemoveListener(btnCreateOk);
        btnSwitch.GetOrAdd<Button>().onClick.RemoveListener(OnBtnSwitch);
    }

    /// <summary>
    /// Redraws the boxes from the trimmed input, keeping only its first four characters. Box i
    /// shows character i if there is one, the caret if i equals the length, and is blank otherwise.
    /// With "27", boxes 0 and 1 show 2 and 7, box 2 the caret and box 3 is blank; with four digits
    /// no box has the caret. Each character goes through int.Parse, so a non-digit throws.
    /// </summary>
    private void ValueChangeCheck()
    {
        string value = inputVirtual.GetOrAdd<InputField>().text;
        value = value.Trim();
        if(value.Length>4)
        {
            value = value.Substring(0, 4);
        }
        for (int i=0;i<4;i++)
        {
            if (i<value.Length)
            {
                SetBoxKeyNum(i,int.Parse(value[i].ToString()));
            }
            else if(i==value.Length)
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
    /// Turning the password on makes the input editable, takes the sprite from child imgOn, clears
    /// the text, focuses the input and puts the caret in box 0. Turning it off greys out every box
    /// and locks the input. The typed text stays in the field, but pwd is reset and btnCreateOk
    /// ignores the text while switchOff is true.
    /// </summary>
    private void OnBtnSwitch()
    {
        if(switchOff)
        {
            switchOff = false;
            inputVirtual.GetOrAdd<InputField>().interactable = true;
            btnSwitch.GetOrAdd<Image>().sprite = btnSwitch.Find("imgOn").GetOrAdd<Image>().sprite;
            inputVirtual.GetOrAdd<InputField>().text = string.Empty;
            pwd = 0;
            inputVirtual.GetOrAdd<InputField>().ActivateInputField();
            SetBoxKeyCaret(0);
            SetBoxKeyEmpty(1);
            SetBoxKeyEmpty(2);
            SetBoxKeyEmpty(3);
        }
        else
        {
            switchOff = true;
            pwd = 0;
            btnSwitch.GetOrAdd<Image>().sprite = btnSwitch.Find("imgOff").GetOrAdd<Image>().sprite;
            for (int i = 0; i < listKey.Count; i++)
            {
                SetBoxKeyOff(i);
            }
            inputVirtual.GetOrAdd<InputField>().interactable = false;
        }
    }

    private void btnCreateOk()
    {
        // The toggles are read in the order 6, 9, 12, so if several are on the last one wins. If
        // none is on, selectType keeps its previous value, which starts as NORMAL_SIX.
        if(toggle_6.GetOrAdd<Toggle>().isOn)
        {
            selectType = CreateTeamType.NORMAL_SIX;
        }
        if (toggle_9.GetOrAdd<Toggle>().isOn)
        {
            selectType = CreateTeamType.NORMAL_NINE;
        }
        if (toggle_12.GetOrAdd<Toggle>().isOn)
        {
            selectType = CreateTeamType.ARENA_TWELVE;
        }

        // With the password on, fewer than four trimmed characters shows a prompt and returns
        // without sending, and more than four are cut, so "12345" sends 1234. int.Parse drops
        // leading zeros, so "0042" is sent as 42.
        if (!switchOff)
        {
            string value = inputVirtual.GetOrAdd<InputField>().text;
            value = value.Trim();
            if(value.Length<4)
            {
                MessageBox.Prompt(L10N.Localize("房间密码必须为4个数字!"), 3f);
                return;
            }
            if (value.Length > 4)
            {
                value = value.Substring(0, 4);
            }
            pwd = int.Parse(value);
        }
        else
        {
            // When the password is off, 0 is sent.
            pwd = 0;
        }

        GameBackend.CreateRoomRequest(selectType, pwd);
    }

    /// <summary>
    /// Destroying the object also runs OnDestroy, which unloads the bundle.
    /// </summary>
    private void But_Exit(UnityEngine.EventSystems.PointerEventData obj)
    {
        UnityEngine.Debug.Log("退出");
        Destroy(this.gameObject);
    }

    /// <summary>
    /// The answer subscription follows enable state, so a disabled dialog does not react to
    /// answers.
    /// </summary>
    public override void OnEnable()
    {
        base.OnEnable();
         GameBackend.createRoomAnswerEvent += OnCreateRoomAnswer;
    }

    public override void OnDisable()
    {
        base.OnDisable();
         GameBackend.createRoomAnswerEvent -= OnCreateRoomAnswer;
    }

    /// <summary>
    /// Only a non-null answer with roomId above 0 changes the game mode; any other answer is
    /// ignored here.
    /// </summary>
    void OnCreateRoomAnswer(CreateRoomAnswer answer)
    {

        if (answer != null && answer.roomId > 0)
        {
            GameMode.ChangeGameMode<RoomMode>();
        }
    }
    
     /// <summary>
     /// Opens the Create_Room prefab from bundle langrensha/homeold with a null callback, so mainUI
     /// is not set on this path.
     /// </summary>
     static public void Createfj()
    {
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<CreateRoom>("langrensha/homeold", "Create_Room", null);
    }

    /// <summary>
    /// Unloads langrensha/homeold, the bundle name Createfj opens from; CreateRoomUI and RoomPwdDlg
    /// use the same name.
    /// </summary>
    protected void OnDestroy()
    {
        LuaFramework.ResourceManager resManager = LuaFramework.LuaHelper.GetResManager();
        resManager.UnloadAssetBundle("langrensha/homeold");
    }

    /// <summary>
    /// This value is sent on create and is reset to 0 whenever the switch changes.
    /// </summary>
    int pwd = 0;
    CreateTeamType selectType = CreateTeamType.NORMAL_SIX;
    /// <summary>
    /// Filled in Awake; each SetBoxKey method indexes into it.
    /// </summary>
    List<Transform> listKey = new List<Transform>();
    bool switchOff = true;//开关状态

    #region 公共方法

    public void SetData(MainUI _mainUI)
    {
        this.mainUI = _mainUI;
    }



    #endregion

    MainUI mainUI;


}
