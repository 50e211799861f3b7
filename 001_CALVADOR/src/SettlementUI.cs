using System.Collections.Generic;
using protocol.v2;
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;

/// <summary>
/// End-of-game screen: whether the local player won, and every player's seat, name, job and
/// result. Closing it puts the room back into its waiting state when it was opened by RoomUI.
/// </summary>
public class SettlementUI : UIBase
{
    private Transform Title;
    private Transform Parent;
    private Transform Item;
    private Transform Btn_Close;

    private RoomUI roomUI;
    private EndGameNotify data;

    private void Awake()
    {
        Title = transform.Find("Title");
        Parent = transform.Find("Parent");
        Item = transform.Find("Item");
        Btn_Close = transform.Find("Btn_Close");
        Item.SetActive(false);
    }

    /// <summary>
    /// A player counts as a winner when his uid is in winPlayers.
    /// </summary>
    protected override void InitUI()
    {
        base.InitUI();
        if (data == null)
        {
            return;
        }
        bool win = data.winPlayers.Contains(DataPool.Instance.LocalUID);
        Title.SetText(win ? L10N.Localize("胜利") : L10N.Localize("失败"));
        JobInformationConfig config = ConfigManager.JobInformationConfig;
        foreach (GamePlayer player in data.players)
        {
            GameObject row = StaticFuntion.CreatePrefabSetZero(Item.gameObject, Parent);
            row.SetActive(true);
            row.transform.Find("SitNo").SetText(string.Format(L10N.Localize("{0}号"), player.sitNo));
            row.transform.Find("Name").SetText(player.name);
            // A job missing from the config leaves the job label empty.
            row.transform.Find("Job").SetText(config.informations.ContainsKey(player.job) ? L10N.Localize(config.informations[player.job].name) : string.Empty);
            row.transform.Find("Result").SetText(data.winPlayers.Contains(player.uid) ? L10N.Localize("胜利") : L10N.Localize("失败"));
        }
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        Btn_Close.GetOrAdd<Button>().onClick.AddListener(OnClose);
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        Btn_Close.GetOrAdd<Button>().onClick.RemoveListener(OnClose);
    }

    void OnClose()
    {
        Destroy(gameObject);
        if (roomUI != null)
        {
            roomUI.ShowOutGameUI();
        }
    }

    public static void ShowUI(RoomUI roomUI, EndGameNotify data)
    {
        GUIManager.Instance.ShowChildUIFormBundle<SettlementUI>("langrensha/roomold", "SettlementUI", (script) =>
        {
            script.roomUI = roomUI;
            script.data = data;
        });
    }

    /// <summary>
    /// Called from Lua, which puts the room back itself.
    /// </summary>
    public static void ShowUI(EndGameNotify data)
    {
        GUIManager.Instance.ShowChildUIFormBundle<SettlementUI>("langrensha/roomold", "SettlementUI", (script) =>
        {
            script.data = data;
        });
    }

    /// <summary>
    /// Unloads the langrensha/roomold bundle that ShowUI loads this screen from.
    /// </summary>
    protected void OnDestroy()
    {
        LuaFramework.ResourceManager manager = LuaFramework.LuaHelper.GetResManager();
        manager.UnloadAssetBundle("langrensha/roomold");
    }
}
