/*
 * Shows a player's role card for a few seconds. ShowUI loads the ConfirmJobUI prefab from the
 * langrensha/roomold bundle and sets job. InitUI looks the job up in the job configuration to fill
 * the card art, name, title, skill and target text, and picks the process type that closes the
 * tip. The panel destroys itself five seconds after Awake and unloads the bundle when destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;

public class ConfirmJobUI : RoomTipUI {

    Transform card;
    Transform cardName;
    Transform title;
    Transform skill;
    Transform target;

    public Job job;

    AtlasCollection atlas;
    JobInformationConfig config;

    void Awake()
    {
        atlas = transform.GetOrAdd<AtlasCollection>();
        config = ConfigManager.JobInformationConfig;

        card = transform.Find("Identity");
        cardName = transform.Find("Identity/Text");
        title = transform.Find("Text");
        skill = transform.Find("Comp_text/Text_Skill/Lbl_Skill");
        target = transform.Find("Comp_text/Text_Target/Lbl_Target");

        Destroy(gameObject, 5);
    }

    protected override void InitUI()
    {
        base.InitUI();
        // A job missing from the config leaves the texts and CloseOperProcess unset.
        if (config.informations.ContainsKey((int)job))
        {
            SetUI(config.informations[ (int)job]);
            if (job == Job.WEREWOLF)
            {
                CloseOperProcess = OperProcessType.LangRenZhiXingDongZuo;
            }
            else if(job == Job.SEER)
            {
                CloseOperProcess = OperProcessType.YuYanJiaZhiXingDongZuo;
            }
            else
            {
                // Every job other than werewolf and seer closes on SEERAndWolf.
                CloseOperProcess = OperProcessType.SEERAndWolf;
            }
        }
    }

    void SetUI( JobInformationConfig.JoboInfor infor)
    {
        atlas.ChangeSprite( card.GetOrAdd<Image>(), infor.res);
        cardName.SetText(infor.name);
        title.SetText (string.Format(L10N.Localize(infor.name)));
        // Target and skill each pass through the localized "{0}" pattern, with the configured text
        // as the argument.
        target.SetText( string.Format(L10N.Localize("{0}"), infor.target));
        skill.SetText(string.Format(L10N.Localize("{0}"), infor.skill));
    }

    public static void ShowUI(Job job)
    {
        GUIManager.Instance.ShowChildUIFormBundle<ConfirmJobUI>("langrensha/roomold", "ConfirmJobUI", (script) =>
        {
            script.job = job;
        });
    }


    protected void OnDestroy() {
        LuaFramework.ResourceManager manager = LuaFramework.LuaHelper.GetResManager();
        manager.UnloadAssetBundle("langrensha/roomold");
    }

}
