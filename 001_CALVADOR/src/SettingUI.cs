/*
 * In-room settings panel. It mirrors SettingManager's sound and music flags into two toggles and
 * writes toggle changes back to SettingManager and PlayerPrefs. It also sets the game-mode label
 * for a room type and opens or closes a feedback dialog. InitUI loads the toggle state, and
 * OnAddListener and OnRemoveListener add and remove the button and toggle subscriptions as a pair.
 * The panel moves itself to the last sibling in Awake and in every Update, so it draws above the
 * other children of its parent.
 */
using protocol.v2;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using CALVADOR;

public class SettingUI : UIBase
{
    private Transform ExitRoomBtn;
    private Transform EmptyClick;
    private Transform Toggle_Audio;
    private Transform Toggle_BackgroundMusic;

    protected Text lblGameMode;
    private Text lblSpeakerMode;

    private Transform dlgSuggest;
    private Transform btnSuggest;
    private Transform inputSuggestContent;
    private Transform btnSendSuggest;
    private Transform btnSuggestClose;

    public Action<bool> gameMusicChangeAction;
    public Action<bool> operationAudioChangeAction;
    /// <summary>
    /// Invoked after the hide-identity value has been stored, so a subscriber reads the new
    /// setting.
    /// </summary>
    public Action HideIdentityAction;
    protected void Awake()
    {
        transform.SetAsLastSibling();
        ExitRoomBtn = transform.Find("ExitRoomBtn");
        EmptyClick = transform.Find("EmptyClick");
        Toggle_Audio = transform.Find("Toggles/Comp_Audio/Toggle_Audio");
        Toggle_BackgroundMusic = transform.Find("Toggles/Comp_Music/Toggle_BackgroundMusic");

        lblGameMode = transform.Find("lblKeyGameMode/lblValue").GetOrAdd<Text>();
        btnSuggest = transform.Find("lblKeyPlayerSuggest/btnSuggest");
        dlgSuggest = transform.Find("SuggestDlg");
        inputSuggestContent = transform.Find("SuggestDlg/InputContent");
        btnSendSuggest = transform.Find("SuggestDlg/btnSend");
        btnSuggestClose = transform.Find("SuggestDlg/btnClose");
    }

    public override void Update()
    {
        // Repeated every frame so that siblings added later do not draw over the panel.
        transform.SetAsLastSibling();
    }

    protected override void InitUI()
    {
        base.InitUI();
        // Setting isOn may raise onValueChanged. The handlers first compare against
        // SettingManager, so a value equal to the stored one writes nothing.
        Toggle_Audio.GetOrAdd<Toggle>().isOn = SettingManager.IsOnOperationAudio;
        Toggle_BackgroundMusic.GetOrAdd<Toggle>().isOn = SettingManager.IsOnGameMusic;
    }

    public void OpenSetting(int type)
    {
        // The int is cast to CreateTeamType. Any value other than the three listed leaves the
        // label with its previous text.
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
            default:
                break;
        }
    }

    protected void OnToggle_MusicValueChanged(bool arg0)
    {
        // Acts only on a real change. The stored number is inverted: music on writes 0 under
        // BGSoundOnOff, and music off writes 1.
        if(arg0 != SettingManager.IsOnGameMusic)
        {
            SettingManager.IsOnGameMusic = arg0;
            if (arg0)
            {
                PlayerPrefs.SetInt("BGSoundOnOff", 0);
            }
            else
            {
                PlayerPrefs.SetInt("BGSoundOnOff", 1);
            }
        }
    }
    protected void OnToggle_AudioValueChanged(bool arg0)
    {
        // Same pattern for operation sounds: on writes 0 under SoundOnOff, and off writes 1.
        if (arg0 != SettingManager.IsOnOperationAudio)
        {
            SettingManager.IsOnOperationAudio = arg0;
            if (arg0)
            {
                PlayerPrefs.SetInt("SoundOnOff", 0);
            }
            else
            {
                PlayerPrefs.SetInt("SoundOnOff", 1);
            }
        }
    }

    /// <summary>
    /// Unlike the sound handlers, this one writes every time. HideID uses 1 for on and 0 for off,
    /// the reverse of the sound keys.
    /// </summary>
    protected void OnToggle_HideIdentityValueChanged(bool arg0)
    {
        SettingManager.IsHideIdentity = arg0;
        if (arg0)
        {
            PlayerPrefs.SetInt("HideID", 1);
        }
        else
        {
            PlayerPrefs.SetInt("HideID", 0);
        }

        if (HideIdentityAction != null)
        {
            HideIdentityAction();
        }
    }

    protected void OnEmptyClick()
    {
        // Clicking the backdrop hides the panel rather than destroying it.
        gameObject.SetActive(false);
    }

    protected void OnExitRoomBtn()
    {

    }

    /// <summary>
    /// Each subscription here has a matching removal in OnRemoveListener. Keep the two lists in
    /// step, or callbacks can pile up.
    /// </summary>
    protected override void OnAddListener()
    {
        base.OnAddListener();
        ExitRoomBtn.GetOrAdd<Button>().onClick.AddListener(OnExitRoomBtn);
        EmptyClick.GetOrAdd<Button>().onClick.AddListener(OnEmptyClick);
        btnSuggest.GetOrAdd<Button>().onClick.AddListener(OnBtnSuggest);
        btnSendSuggest.GetOrAdd<Button>().onClick.AddListener(OnBtnSendSuggest);
        btnSuggestClose.GetOrAdd<Button>().onClick.AddListener(OnBtnSuggestClose);
        Toggle_Audio.GetOrAdd<Toggle>().onValueChanged.AddListener(OnToggle_AudioValueChanged);
        Toggle_BackgroundMusic.GetOrAdd<Toggle>().onValueChanged.AddListener(OnToggle_MusicValueChanged);
    }
    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        ExitRoomBtn.GetOrAdd<Button>().onClick.RemoveListener(OnExitRoomBtn);
        EmptyClick.GetOrAdd<Button>().onClick.RemoveListener(OnEmptyClick);
        btnSuggest.GetOrAdd<Button>().onClick.RemoveListener(OnBtnSuggest);
        btnSendSuggest.GetOrAdd<Button>().onClick.RemoveListener(OnBtnSendSuggest);
        btnSuggestClose.GetOrAdd<Button>().onClick.RemoveListener(OnBtnSuggestClose);
        Toggle_Audio.GetOrAdd<Toggle>().onValueChanged.RemoveListener(OnToggle_AudioValueChanged);
        Toggle_BackgroundMusic.GetOrAdd<Toggle>().onValueChanged.RemoveListener(OnToggle_MusicValueChanged);
    }

    /// <summary>
    /// 游戏意见反馈 打开界面 
    /// </summary>
    protected void OnBtnSuggest()
    {
        dlgSuggest.SetActive(true);
    }
    protected void OnBtnSendSuggest()
    {
        dlgSuggest.SetActive(false);
    }
    protected void OnBtnSuggestClose()
    {
        dlgSuggest.SetActive(false);
    }
}
