/*
 * Popup for one seated player that lets the local player mark a guessed side and act on that
 * player. Three toggles map to Job values: Lang to WEREWOLF, Ming to CIVILIAN and Shen to GOOD.
 * Every change of selectedJob is reported through NotesJobAction. ShowUI fills in uid, the
 * starting job, the caller's PlayerClickButton and whether the kick button replaces the add-friend
 * button. InitUI sets the toggles from the starting job, and the first Update shows one of those
 * two buttons. A click on the root closes the popup and clears the button's selection.
 */
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;

public class NotesIdentityUI : UIBase
{
    Transform Toggle_Lang;
    Transform Toggle_Ming;
    Transform Toggle_Shen;
    Transform Btn_Information;
    Transform Btn_AddFriend;
    Transform Btn_KickPlayer;
    private PlayerClickButton mPlayerBtn;
    /// <summary>
    /// One-shot flag so that Update applies the button visibility only once per popup.
    /// </summary>
    bool mInit;
    bool mKickPlayer;
    int uid;
    System.Action<Job> NotesJobAction;
    Job selectedJob;

    void Awake()
    {
        Toggle_Lang = transform.Find("Comp_Window/Toggles/Toggle_Lang");
        Toggle_Ming = transform.Find("Comp_Window/Toggles/Toggle_Ming");
        Toggle_Shen = transform.Find("Comp_Window/Toggles/Toggle_Shen");

        Btn_Information = transform.Find("Comp_Window/Buttons/Btn_Information");
        Btn_AddFriend = transform.Find("Comp_Window/Buttons/Btn_AddFriend");
        Btn_KickPlayer = transform.Find("Comp_Window/Buttons/Btn_KickPlayer");

        mInit = false;
        mKickPlayer = false;
    }

    protected override void InitUI()
    {
        base.InitUI();
        // Job values not listed leave the toggles as they are.
        switch (selectedJob)
        {
            case Job.None:
                Toggle_Lang.GetOrAdd<Toggle>().isOn = false;
                Toggle_Ming.GetOrAdd<Toggle>().isOn = false;
                Toggle_Shen.GetOrAdd<Toggle>().isOn = false;
                break;
            case Job.GOOD:
                Toggle_Lang.GetOrAdd<Toggle>().isOn = false;
                Toggle_Ming.GetOrAdd<Toggle>().isOn = false;
                Toggle_Shen.GetOrAdd<Toggle>().isOn = true;
                break;
            case Job.WEREWOLF:
                Toggle_Lang.GetOrAdd<Toggle>().isOn = true;
                Toggle_Ming.GetOrAdd<Toggle>().isOn = false;
                Toggle_Shen.GetOrAdd<Toggle>().isOn = false;
                break;
            case Job.CIVILIAN:
                Toggle_Lang.GetOrAdd<Toggle>().isOn = false;
                Toggle_Ming.GetOrAdd<Toggle>().isOn = true;
                Toggle_Shen.GetOrAdd<Toggle>().isOn = false;
                break;
        }
    }

    /// <summary>
    /// An off event clears the mark only when this toggle's job is the current one, so Shen turning
    /// off after Lang became the mark keeps WEREWOLF. Each change, the reset to None included, goes
    /// through NotesJobAction when one is set.
    /// </summary>
    void OnToggle_ShenValueChanged(bool arg0)
    {
        if (arg0)
        {
            selectedJob = Job.GOOD;
            if (NotesJobAction != null)
            {
                NotesJobAction(selectedJob);
            }
        }
        else if (selectedJob == Job.GOOD)
        {
            selectedJob = Job.None;
            if (NotesJobAction != null)
            {
                NotesJobAction(selectedJob);
            }
        }
    }

    /// <summary>
    /// Same rule as the Shen handler, for CIVILIAN.
    /// </summary>
    void OnToggle_MingValueChanged(bool arg0)
    {
        if (arg0)
        {
            selectedJob = Job.CIVILIAN;
            if (NotesJobAction != null)
            {
                NotesJobAction(selectedJob);
            }
        }
        else if (selectedJob == Job.CIVILIAN)
        {
            selectedJob = Job.None;
            if (NotesJobAction != null)
            {
                NotesJobAction(selectedJob);
            }
        }
    }

    /// <summary>
    /// Same rule as the Shen handler, for WEREWOLF.
    /// </summary>
    void OnToggle_LangValueChanged(bool arg0)
    {
        if (arg0)
        {
            selectedJob = Job.WEREWOLF;
            if (NotesJobAction != null)
            {
                NotesJobAction(selectedJob);
            }
        }
        else if (selectedJob == Job.WEREWOLF)
        {
            selectedJob = Job.None;
            if (NotesJobAction != null)
            {
                NotesJobAction(selectedJob);
            }
        }
    }

    void OnBtn_AddFriendClick()
    {
        // The friend check comes before the uid check: an existing friend only gets a prompt for 3
        // s, and a uid of 0 sends nothing.
        if (DataPool.Instance.IsMyFriend(uid))
        {
            MessageBox.Prompt(L10N.Localize("对方已经是你好友，不需要重复添加"), 3f);
        }
        else if (uid != 0)
        {
            GameBackend.RequestAddFriend(uid);
        }
    }

    void OnBtn_Btn_KickPlayerClick()
    {
        // Sends the local player's id along with the target's id.
        GameBackend.RequestKickPlayer(DataPool.Instance.LocalUID, uid);
    }

	public override void Update()
	{
		if (!mInit)
		{
			// Exactly one of the two buttons ends up visible, chosen by mKickPlayer.
			TransformExtension.SetActive(Btn_AddFriend, !mKickPlayer);
			TransformExtension.SetActive(Btn_KickPlayer, mKickPlayer);
			mInit = true;
		}
	}

    void OnBtn_InformationClick()
    {
        StrangerInformation.ShowUI(uid);
    }

    void OnCloseUI(UnityEngine.EventSystems.PointerEventData obj)
    {
        // mPlayerBtn comes from ShowUI; deselecting it before Destroy returns the clicked seat
        // button to its normal look.
        mPlayerBtn.SetImageSelected(false);
        Destroy(this.gameObject);
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        Toggle_Lang.GetOrAdd<Toggle>().onValueChanged.AddListener(OnToggle_LangValueChanged);
        Toggle_Ming.GetOrAdd<Toggle>().onValueChanged.AddListener(OnToggle_MingValueChanged);
        Toggle_Shen.GetOrAdd<Toggle>().onValueChanged.AddListener(OnToggle_ShenValueChanged);
        Btn_Information.GetOrAdd<Button>().onClick.AddListener(OnBtn_InformationClick);
        Btn_AddFriend.GetOrAdd<Button>().onClick.AddListener(OnBtn_AddFriendClick);
        Btn_KickPlayer.GetOrAdd<Button>().onClick.AddListener(OnBtn_Btn_KickPlayerClick);
        // Clicks on the popup root close it through OnCloseUI.
        transform.GetOrAdd<uEventListener>().PointerClicked += OnCloseUI;
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        Toggle_Lang.GetOrAdd<Toggle>().onValueChanged.RemoveListener(OnToggle_LangValueChanged);
        Toggle_Ming.GetOrAdd<Toggle>().onValueChanged.RemoveListener(OnToggle_MingValueChanged);
        Toggle_Shen.GetOrAdd<Toggle>().onValueChanged.RemoveListener(OnToggle_ShenValueChanged);
        Btn_Information.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_InformationClick);
        Btn_AddFriend.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_AddFriendClick);
        Btn_KickPlayer.GetOrAdd<Button>().onClick.RemoveListener(OnBtn_Btn_KickPlayerClick);
        // Every listener added in OnAddListener is removed here with the same handler.
        transform.GetOrAdd<uEventListener>().PointerClicked -= OnCloseUI;
    }

    public static void ShowUI(PlayerClickButton _btn, int uid, Job startJob, bool _kickPlayer, System.Action<Job> NotesJobAction)
    {
        // The callback sets the fields that InitUI, Update and the handlers read.
        GUIManager.Instance.ShowChildUI<NotesIdentityUI>("NotesIdentityUI",
            (script) => {
                script.NotesJobAction = NotesJobAction;
                script.uid = uid;
                script.mPlayerBtn = _btn;
                script.selectedJob = startJob;
                script.mKickPlayer = _kickPlayer;
            });
    }
}
