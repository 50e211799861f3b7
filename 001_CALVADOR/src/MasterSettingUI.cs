/*
 * Room-owner settings panel on top of SettingUI. OpenMasterSetting shows the game-mode label and
 * the password state. The password button sends a toggle request, and the RoomPwdSettingNotify
 * that comes back updates the local flag, the room info and the display. The panel listens for
 * that notify only while it is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;
using protocol.v2;

public class MasterSettingUI : SettingUI
{
    private Transform btnPwd;
    private Transform pwd;
    private int numPwd = 0;
    private bool pwdOff = true;

    protected void Awake()
    {
        base.Awake();
        btnPwd = transform.Find("Toggles/Comp_Pwd/btnPwd");
        pwd = transform.Find("lblKeyPwd/lblValue");
    }

    protected override void InitUI()
    {
        base.InitUI();
    }

    public void OpenMasterSetting(int type, bool pwdOff, int numPwd)
    {
        // Mode values other than these three leave lblGameMode as it was.
        switch ((CreateTeamType)type)
        {
            case CreateTeamType.NORMAL_SIX:
                lblGameMode.text = "6人屠城局";
                break;
            case CreateTeamType.NORMAL_NINE:
                lblGameMode.text = "9人屠城局";
                break;
            case CreateTeamType.ARENA_TWELVE:
                lblGameMode.text = "12人屠边局";
                break;
        }
        this.pwdOff = pwdOff;
        this.numPwd = numPwd;
        // The sprite is copied from the imgOn or imgOff child, so both children must exist; when
        // pwdOff is true the number is shown, otherwise 无.
        btnPwd.GetOrAdd<Image>().sprite = this.pwdOff ? btnPwd.Find("imgOn").GetOrAdd<Image>().sprite : btnPwd.Find("imgOff").GetOrAdd<Image>().sprite;
        pwd.GetOrAdd<Text>().text = this.pwdOff ? this.numPwd.ToString() : "无";
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        btnPwd.GetOrAdd<Button>().onClick.AddListener(OnBtnPwd);
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        btnPwd.GetOrAdd<Button>().onClick.RemoveListener(OnBtnPwd);
    }

    private void OnBtnPwd()
    {
        // Sends the inverted flag without changing the display; the panel updates only when the
        // notify arrives.
        GameBackend.RoomPwdSettingRequest(numPwd, !pwdOff);
    }

    public override void OnEnable()
    {
        base.OnEnable();
        GameBackend.RoomPwdSettingNotifyEvent += OnRoomPwdSettingNotify;
    }

    public override void OnDisable()
    {
        base.OnDisable();
        GameBackend.RoomPwdSettingNotifyEvent -= OnRoomPwdSettingNotify;
    }

    private void OnRoomPwdSettingNotify(protocol.v2.RoomPwdSettingNotify notify)
    {
        if (notify != null)
        {
            // roomEffect becomes the new flag, and numPwd keeps the value from OpenMasterSetting;
            // if the current mode is not a RoomMode, the cast on the next line gives null and that
            // line throws.
            pwdOff = notify.roomEffect;
            // The room keeps it, as RoomUI opens the panel with the room's values.
            (GameMode.currentMode as RoomMode).mRoomInfo.baseInfo.pwdEffect = pwdOff;
            pwd.GetOrAdd<Text>().text = pwdOff ? numPwd.ToString() : "无";
            btnPwd.GetOrAdd<Image>().sprite = pwdOff ? btnPwd.Find("imgOn").GetOrAdd<Image>().sprite : btnPwd.Find("imgOff").GetOrAdd<Image>().sprite;
        }
    }
}
