/*
 * Runs the settings panel. Awake caches the buttons, SetUIMode decides which ones show, and InitUI
 * fills the contact lines from config and syncs the sound buttons. Sound and music each use an
 * On/Off button pair, with only the button matching SettingManager's flag visible; a click flips
 * the flag, stores it in PlayerPrefs and refreshes the pair. The panel is loaded from the
 * "langrensha/homeold" bundle, which OnDestroy unloads. Logout destroys the panel, notifies Lua
 * and returns to the logon mode through an empty scene.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using LuaInterface;
using LuaFramework;
using CALVADOR;
using UnityEngine.SceneManagement;
using protocol.v2;

public class SystemSettingUI : UIBase {

    Transform ContactInformationText;

    Transform Comp_Layout;

    Transform Btn_LogoutAccount;

    Transform Btn_Close;

    Transform Btn_Share;

    Transform Btn_Quit;

    Transform Btn_CDKey;

    Transform Btn_YQKey;

    Transform Btn_QianDao;

    Transform Toggle_Audio;

    Transform Tog_Audio_Background;

    Transform Tog_Audio_Checkmark;

    Transform Toggle_BackgroundMusic;

    Transform Tog_Music_Background;

    Transform Tog_Music_Checkmark;

    public Action<bool> gameMusicChangeAction;

    public Action<bool> operationAudioChangeAction;

    public Action HideIdentityAction;

    private Transform Btn_Audio_On;
    private Transform Btn_Audio_Off;
    private Transform Btn_Music_Off;
    private Transform Btn_Music_On;
    private Transform Btn_greenMent;

    

    void Awake() {
        ContactInformationText = transform.Find("ContactInformationText");
        Comp_Layout = transform.Find("Comp_Layout");
        Btn_LogoutAccount = transform.Find("Btn_Lists/Btn_LogoutAccount");
        Btn_Close = transform.Find("Btn_Close");
        Btn_Share = transform.Find("Btn_Lists/Btn_Share");
        Btn_Quit = transform.Find("Btn_Lists/Btn_Quit");
        Btn_CDKey = transform.Find("Btn_Lists/Btn_CDKey");
        Btn_YQKey = transform.Find("Btn_Lists/Btn_YQKey");
        Btn_QianDao = transform.Find("Btn_Lists/But_QianDao");

        Btn_Audio_On = transform.Find("Toggles/Comp_Audio/Btn_Audio_On");
        Btn_Audio_Off = transform.Find("Toggles/Comp_Audio/Btn_Audio_Off");
        Btn_Music_Off = transform.Find("Toggles/Comp_Music/Btn_Music_Off");
        Btn_Music_On = transform.Find("Toggles/Comp_Music/Btn_Music_On");
        Btn_greenMent = transform.Find("Btn_greenMent");
    }

    /// <summary>
    /// Share and Quit are hidden in every case. CDKey and logout are hidden only while
    /// DataPool.isIosCheck is true and are shown otherwise.
    /// </summary>
    protected override void SetUIMode() {
        base.SetUIMode();
        Btn_Share.SetActive(false);
        if (DataPool.Instance.isIosCheck) {
            //审核状态隐藏
            Btn_CDKey.SetActive(false);
            Btn_LogoutAccount.SetActive(false);
        }
        else {
            Btn_CDKey.SetActive(true);
            Btn_LogoutAccount.SetActive(true);
            Btn_LogoutAccount.SetActive(true);
        }
        Btn_Quit.SetActive(false);
    }

    protected override void InitUI() {
        base.InitUI();
        // Clones ContactInformationText once per configured string into Comp_Layout, so the
        // template is used only as the source. An empty list adds no lines.
        foreach (string info in ConfigManager.SystemSettingConfig.contactInformation.informations) {
            GameObject temp = ContactInformationText.gameObject.CreatePrefabSetZero(Comp_Layout);
            temp.transform.SetText(info);
        }
        // Called last so the sound buttons match SettingManager when the panel opens.
        this.UpdateAudioAndMusic();
    }

    /// <summary>
    /// Each pair shows exactly one button: Off when the flag is false, On when it is true.
    /// </summary>
    private void UpdateAudioAndMusic() {
        Btn_Music_Off.SetActive(!SettingManager.IsOnGameMusic);
        Btn_Music_On.SetActive(SettingManager.IsOnGameMusic);

        Btn_Audio_Off.SetActive(!SettingManager.IsOnOperationAudio);
        Btn_Audio_On.SetActive(SettingManager.IsOnOperationAudio);
    }

    protected override void OnAddListener() {
        base.OnAddListener();
        Btn_LogoutAccount.GetOrAdd<Button>().onClick.AddListener(OnBtn_LogoutAccountClick);
        Btn_Close.GetOrAdd<Button>().onClick.AddListener(OnBtn_CloseClick);
        Btn_Share.GetOrAdd<Button>().onClick.AddListener(OnBtn_ShareClick);
        Btn_Quit.GetOrAdd<Button>().onClick.AddListener(OnBtn_QuitClick);
        Btn_CDKey.GetOrAdd<Button>().onClick.AddListener(OnBtn_CDKey);
        Btn_YQKey.GetOrAdd<Button>().onClick.AddListener(OnBtn_YQKey);
        Btn_QianDao.GetOrAdd<Button>().onClick.AddListener(OnBtn_qiandao);
        Btn_greenMent.GetOrAdd<Button>().onClick.AddListener(openGreenMent);


        Btn_Audio_On.GetOrAdd<Button>().onClick.AddListener(OnAudioOn);
        Btn_Audio_Off.GetOrAdd<Button>().onClick.AddListener(OnAudioOff);
        Btn_Music_Off.GetOrAdd<Button>().onClick.AddListener(OnMusicOff);
        Btn_Music_On.GetOrAdd<Button>().onClick.AddListener(OnMusicOn);
    }

    private void openGreenMent() {
        UserGreenMent.ShowUI(true);
    }

    protected override void OnRemoveListener() {
        base.OnRemoveListener();
        Btn_LogoutAccount.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_LogoutAccountClick);
        Btn_Close.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_CloseClick);
        Btn_Share.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_ShareClick);
        Btn_Quit.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_QuitClick);
        Btn_CDKey.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_CDKey);
        Btn_YQKey.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_YQKey);
        Btn_QianDao.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_qiandao);
        Btn_greenMent.GetOrAdd<Button>().onClick.RemoveListener(openGreenMent);

        Btn_Audio_On.GetOrAdd<Button>().onClick.RemoveListener(OnAudioOn);
        Btn_Audio_Off.GetOrAdd<Button>().onClick.RemoveListener(OnAudioOff);
        Btn_Music_Off.GetOrAdd<Button>().onClick.RemoveListener(OnMusicOff);
        Btn_Music_On.GetOrAdd<Button>().onClick.RemoveListener(OnMusicOn);
    }

    /// <summary>
    /// A visible On button means the sound is on, so clicking it passes false to switch it off, and
    /// OnAudioOff passes true. The music pair below works the same way.
    /// </summary>
    private void OnAudioOn() {
        OnToggle_AudioValueChanged(false);
    }

    private void OnAudioOff() {
        OnToggle_AudioValueChanged(true);
    }

    private void OnMusicOn() {
        OnToggle_MusicValueChanged(false);
    }

    private void OnMusicOff() {
        OnToggle_MusicValueChanged(true);
    }

    #region UIEvent

    /// <summary>
    /// Unity defers Destroy to the end of the frame, so the steps below still run. The flag is set
    /// and Lua is told before the "Empty" scene loads, and LogonMode's LogoutAccount runs only in
    /// the load callback.
    /// </summary>
    void OnBtn_LogoutAccountClick() {
        GameObject.Destroy(this.gameObject);
        DataPool.Instance.PlatLogOut = true;
        BridgeFrame.MidBridge.SendCmdToLua("logout");
        StreamingSceneManager.LoadingScene("Empty", null, (bool s) => {
            GameMode.ChangeGameMode<LogonMode>().LogoutAccount();
        });
    }

    /// <summary>
    /// Closes the panel first, then shares to WeChat through ShareManager with a localized message
    /// and a fixed title text.
    /// </summary>
    void OnBtn_ShareClick() {
        GameObject.Destroy(this.gameObject);
        string text = "王者狼人杀";
        ShareManager.ShareWebPageSelfChoes(SharePlatformType.Wechat, L10N.Localize("好东西要一起分享"), text);
    }

    void OnBtn_CloseClick() {
        GameObject.Destroy(this.gameObject);
    }

    #endregion Events

    #region Function

    /// <summary>
    /// 显示UI
    /// </summary>
    public static void ShowUI() {
        GUIManager.Instance.ShowChildUIFormBundle<SystemSettingUI>("langrensha/homeold","SystemSettingUI");
    }

    /// <summary>
    /// Releases the bundle that ShowUI loaded the panel from. Every close path that destroys the
    /// object triggers it.
    /// </summary>
    protected void OnDestroy() {
        ResourceManager resManager = LuaHelper.GetResManager();
        resManager.UnloadAssetBundle("langrensha/homeold");
    }

    void OnBtn_QuitClick() {
        PlatformManager.Current.Exit();
    }

    void OnBtn_CDKey() {
        CDKeyUI.ShowUI();
    }

    void OnBtn_YQKey() {
        YQKeyUI.ShowUI();
    }

    void OnBtn_qiandao() {
        GameBackend.RequestQianDaoXinXi();
    }

    /// <summary>
    /// Does nothing when the value is unchanged. PlayerPrefs gets the inverse of the flag, so
    /// "BGSoundOnOff" is 0 when music is turned on and 1 when it is off; for example, OnMusicOff
    /// passes true and stores 0.
    /// </summary>
    private void OnToggle_MusicValueChanged(bool arg0) {
        if (arg0 != SettingManager.IsOnGameMusic) {
            SettingManager.IsOnGameMusic = arg0;
            if (arg0 == true) {
                PlayerPrefs.SetInt("BGSoundOnOff", 0);
            } else {
                PlayerPrefs.SetInt("BGSoundOnOff", 1);
            }
            this.UpdateAudioAndMusic();
        }
    }

    /// <summary>
    /// Follows the same pattern for operation sounds under "SoundOnOff": true stores 0 and false
    /// stores 1. The buttons refresh only after a real change.
    /// </summary>
    private void OnToggle_AudioValueChanged(bool arg0) {
        if (arg0 != SettingManager.IsOnOperationAudio) {
            SettingManager.IsOnOperationAudio = arg0;
            if (arg0 == true) {
                PlayerPrefs.SetInt("SoundOnOff", 0);
            } else {
                PlayerPrefs.SetInt("SoundOnOff", 1);
            }
            this.UpdateAudioAndMusic();
        }
    }
    #endregion
}
