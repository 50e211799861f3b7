using System.Collections.Generic;
using protocol.v2;
using UnityEngine;
using CALVADOR;

/// <summary>
/// Vote results: one row per voted player, listing the seats that voted for him, and a row for the
/// seats that abstained. Destroyed five seconds after it opens.
/// </summary>
public class PollResultsUI : UIBase
{
    private Transform Parent;
    private Transform Item;

    private List<IntIntME> voteList;
    private RoomMode mode;
    // Set by the second ShowUI form instead of voteList.
    private int playerCount;
    private int idiotUid;

    private void Awake()
    {
        Parent = transform.Find("Parent");
        Item = transform.Find("Item");
        Item.SetActive(false);
        Destroy(gameObject, 5f);
    }

    protected override void InitUI()
    {
        base.InitUI();
        if (voteList != null)
        {
            ShowVotes();
        }
        else
        {
            // The idiot was voted out: he shows his card and stays in the game.
            AddRow(string.Format(L10N.Localize("{0}号"), SitNo(idiotUid)),
                string.Format(L10N.Localize("{0}票，白痴翻牌"), playerCount));
        }
    }

    /// <summary>
    /// In each entry key is the voter's uid and value the uid voted for; a value of 0 or less is
    /// an abstention. Rows follow the order in which targets first appear.
    /// </summary>
    void ShowVotes()
    {
        List<int> targets = new List<int>();
        Dictionary<int, List<int>> voters = new Dictionary<int, List<int>>();
        List<int> abstained = new List<int>();
        foreach (IntIntME item in voteList)
        {
            if (item.value <= 0)
            {
                abstained.Add(SitNo(item.key));
                continue;
            }
            if (!voters.ContainsKey(item.value))
            {
                voters.Add(item.value, new List<int>());
                targets.Add(item.value);
            }
            voters[item.value].Add(SitNo(item.key));
        }
        foreach (int target in targets)
        {
            AddRow(string.Format(L10N.Localize("{0}号"), SitNo(target)), SeatsText(voters[target]));
        }
        if (abstained.Count > 0)
        {
            AddRow(L10N.Localize("弃票"), SeatsText(abstained));
        }
    }

    string SeatsText(List<int> seats)
    {
        List<string> names = new List<string>();
        foreach (int seat in seats)
        {
            names.Add(string.Format(L10N.Localize("{0}号"), seat));
        }
        return string.Join(" ", names.ToArray());
    }

    void AddRow(string target, string voters)
    {
        GameObject row = StaticFuntion.CreatePrefabSetZero(Item.gameObject, Parent);
        row.SetActive(true);
        row.transform.Find("Target").SetText(target);
        row.transform.Find("Voters").SetText(voters);
    }

    /// <summary>
    /// Without a room mode the uid itself is shown.
    /// </summary>
    int SitNo(int uid)
    {
        return mode != null ? mode.sitNoByPlayerId(uid) : uid;
    }

    public static void ShowUI(List<IntIntME> voteList, RoomUI roomUI)
    {
        GUIManager.Instance.ShowChildUIFormBundle<PollResultsUI>("langrensha/roomold", "PollResultsUI", (script) =>
        {
            script.voteList = voteList;
            script.mode = roomUI.mode;
        });
    }

    /// <summary>
    /// Called from Lua when the idiot is voted out by playerCount votes.
    /// </summary>
    public static void ShowUI(int playerCount, int idiotUid)
    {
        GUIManager.Instance.ShowChildUIFormBundle<PollResultsUI>("langrensha/roomold", "PollResultsUI", (script) =>
        {
            script.playerCount = playerCount;
            script.idiotUid = idiotUid;
            script.mode = GameMode.currentMode as RoomMode;
        });
    }

    /// <summary>
    /// Unloads the langrensha/roomold bundle that ShowUI loads this panel from.
    /// </summary>
    protected void OnDestroy()
    {
        LuaFramework.ResourceManager manager = LuaFramework.LuaHelper.GetResManager();
        manager.UnloadAssetBundle("langrensha/roomold");
    }
}
