/*
 * Shows an agreement panel from the login bundle, whose one button destroys the panel. The
 * button's label depends on whether the agreement was already read. ShowUI loads the panel only
 * when greenMentUI is unset, attaches this component, then fires the static changeBtnName event.
 * Each instance subscribes to that event in Awake and unsubscribes in OnRemoveListener.
 */
using protocol.v2;
using System;
using UnityEngine;
using UnityEngine.UI;

using CALVADOR;
using LuaFramework;

public class UserGreenMent : UIBase
{
    private Transform _trans;
    private Transform btn_Receive;
    private Text btnName;
    public static GameObject greenMentUI;
    private void Awake()
    {
        _trans = transform;
        btn_Receive = _trans.Find("Panel/bg/Btn_Receive");
        btnName = btn_Receive.GetComponentInChildren<Text>();
        changeBtnName += ChangeBtnName;
    }
    protected override void OnAddListener()
    {
        btn_Receive.GetOrAdd<Button>().onClick.AddListener(onClose);
    }
    private void onClose()
    {
        Destroy(gameObject);
    }

    public static void ShowUI(bool isread)
    {
        // Unity's bool check treats a destroyed object as missing, so the panel can be shown again
        // after onClose.
        if (!greenMentUI)
        {
            ResourceManager resManager = LuaHelper.GetResManager();
            resManager.LoadPrefab("login", "UserGreenMent", delegate (UnityEngine.Object[] objs) {
                if (objs.Length > 0)
                {
                    greenMentUI = Instantiate(objs[0]) as GameObject;
                    greenMentUI.AddComponent<UserGreenMent>();
                    // When the instantiated object is active, AddComponent runs Awake immediately,
                    // which subscribes ChangeBtnName before this call.
                    changeBtnName(isread);
                }
            });
        }
    }

    public static Action<bool> changeBtnName;
    private void ChangeBtnName(bool isread)
    {
        if (isread)
        {
            btnName.text = "确定";
        }
        else
        {
            btnName.text =  "接受";
        }
    }

    protected override void OnRemoveListener()
    {
        btn_Receive.GetOrAdd<Button>().onClick.RemoveListener(onClose);
        changeBtnName -= ChangeBtnName;
    }
}
