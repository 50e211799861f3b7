/*
 * Builds a guide panel from NewGuideConfig. InitUI clones a role card from the hidden RoleItem
 * template into RoleContent for each role introduction, then opens the text page. The two text
 * pages share the one Comp_Text panel and only swap its Text content through ShowText. OnRole
 * switches to the Comp_Role panel, so after any tab button exactly one of the two panels is
 * active. OnAddListener wires the four buttons, and OnRemoveListener unhooks the same methods.
 */
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;

/// <summary>
/// Game guide with three pages from NewGuideConfig: how to play, how a game is won or lost, and one
/// card per role. It opens on how to play.
/// </summary>
public class NoviceGuideUI : UIBase
{
    private Transform Btn_close;
    private Transform Btn_gamePlay;
    private Transform Btn_victory;
    private Transform Btn_role;
    private Transform Comp_Text;
    private Transform Text;
    private Transform Comp_Role;
    private Transform RoleContent;
    private Transform RoleItem;
    private AtlasCollection atlas;

    NewGuideConfig config;

    private void Awake()
    {
        Btn_close = transform.Find("Btn_close");
        Btn_gamePlay = transform.Find("Btn_List/Btn_gamePlay");
        Btn_victory = transform.Find("Btn_List/Btn_victory");
        Btn_role = transform.Find("Btn_List/Btn_role");
        Comp_Text = transform.Find("Comp_Text");
        Text = Comp_Text.Find("Scroll View/Viewport/Content/Text");
        Comp_Role = transform.Find("Comp_Role");
        RoleContent = Comp_Role.Find("Scroll View/Viewport/Content");
        RoleItem = Comp_Role.Find("Item");
        atlas = transform.GetOrAdd<AtlasCollection>();
    }

    protected override void InitUI()
    {
        base.InitUI();
        config = ConfigManager.NewGuideConfig;
        // The template is hidden so that only its clones appear; each clone is turned on
        // explicitly just below.
        RoleItem.SetActive(false);
        // The role cards are built once, in the guide file's order.
        foreach (var role in config.RoleIntroductions)
        {
            GameObject item = StaticFuntion.CreatePrefabSetZero(RoleItem.gameObject, RoleContent);
            item.SetActive(true);
            atlas.ChangeSprite(item.transform.Find("CardImage"), role.CardImage);
            item.transform.Find("CardName").SetText(role.CardName);
            item.transform.Find("Content").SetText(role.Content);
            item.transform.Find("Skill").SetText(role.Skill);
        }
        OnGamePlay();
    }

    /// <summary>
    /// Hides the role panel before showing the text panel, so the gameplay and victory tabs can
    /// follow the role tab without both panels showing.
    /// </summary>
    void ShowText(string content)
    {
        Comp_Role.SetActive(false);
        Comp_Text.SetActive(true);
        Text.SetText(content);
    }

    void OnGamePlay()
    {
        ShowText(config.gamePlay);
    }

    void OnVictory()
    {
        ShowText(config.victoryOrDefeatContent);
    }

    void OnRole()
    {
        Comp_Text.SetActive(false);
        Comp_Role.SetActive(true);
    }

    /// <summary>
    /// Destroys the whole panel instead of hiding it.
    /// </summary>
    void OnClose()
    {
        Destroy(gameObject);
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        Btn_close.GetOrAdd<Button>().onClick.AddListener(OnClose);
        Btn_gamePlay.GetOrAdd<Button>().onClick.AddListener(OnGamePlay);
        Btn_victory.GetOrAdd<Button>().onClick.AddListener(OnVictory);
        Btn_role.GetOrAdd<Button>().onClick.AddListener(OnRole);
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        // Removal works because these are the same method groups that were passed to AddListener.
        Btn_close.GetOrAdd<Button>().onClick.RemoveListener(OnClose);
        Btn_gamePlay.GetOrAdd<Button>().onClick.RemoveListener(OnGamePlay);
        Btn_victory.GetOrAdd<Button>().onClick.RemoveListener(OnVictory);
        Btn_role.GetOrAdd<Button>().onClick.RemoveListener(OnRole);
    }

    public static void ShowUI()
    {
        GUIManager.Instance.ShowChildUI<NoviceGuideUI>("NoviceGuideUI");
    }
}
