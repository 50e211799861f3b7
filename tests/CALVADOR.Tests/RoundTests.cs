using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

/// <summary>
/// Three other players, one master for each room size, registered at once.
/// </summary>
public sealed class RoundMasters : IDisposable
{
    public readonly RemoteClient[] masters = { new RemoteClient(), new RemoteClient(), new RemoteClient() };

    public RoundMasters()
    {
        Task.WaitAll(masters.Select(m => Task.Run(() => m.Register())).ToArray());
    }

    public void Dispose()
    {
        foreach (RemoteClient master in masters)
            master.Dispose();
    }
}

/// <summary>
/// A round in each room size through the client. Another player (a RemoteClient) quick-joins a new
/// room, so it is the master, and starts it; the in-process client enters that room by its number,
/// grabs the wolf card (or is refused it for want of diamonds) and plays the round to its settlement:
/// it kills or checks, ends its speeches, stands for sheriff and votes, as its screen asks. The server
/// seats absent players in the seats left at the start. The server's clock runs twice as fast up to
/// the grab and ten times faster after it.
/// </summary>
[Collection("Client")]
public class RoundTests : IClassFixture<RoundMasters>
{
    const string Lobby = "_GUIManager/RootCanvas/MainUINew/";
    const string Room = "_GUIManager/RootCanvas/RoomUI/";

    readonly RoundMasters fixture;

    public RoundTests(RoundMasters fixture)
    {
        this.fixture = fixture;
    }

    static string Head(int seat, int seats)
    {
        return seat <= seats / 2 ? Room + "listView/Comp_gridLeft/Comp_itemLeft(Clone)#" + seat
            : Room + "listView/Comp_gridRight/Comp_itemRight(Clone)#" + (seat - seats / 2);
    }

    /// <summary>
    /// Plays a round in a room of the toggle's size; returns the chat of the client's room screen. With
    /// restart, the master restarts during the grab, before the jobs are dealt, and logs in again on the
    /// same device into the running room.
    /// </summary>
    string PlayRound(RemoteClient master, string button, int seats, bool restart = false)
    {
        Client.EnterLobby();
        // The six-seat button shows the beginner's guide once, whose skip quick-joins.
        string join = "click " + Lobby + "GameMoShi/" + button + "\n" + (button == "Btn_six" ? "click " + Lobby + "GreenhandUI/Ima_One/But_SkipOne\n" : "");
        string screen = master.Run(join + "until 房:\n");
        int roomId = int.Parse(Regex.Match(screen, "房:(\\d+)").Groups[1].Value);
        Client.Run("type " + Lobby + "Head_UI/Room/Input_Room_Number " + roomId + "\nclick " + Lobby + "Head_UI/Room/btn_EnterInto\nuntil 房:" + roomId + "\n");
        lock (GameServer.GameState.Lock)
        {
            GameServer.Room room = GameServer.GameState.rooms[roomId];
            Assert.Equal(GameServer.GameState.FindPlayerByName(master.Name).uid, room.masterPid);
            Assert.Contains(GameServer.GameState.FindPlayerByName(Client.Name), room.players);
        }

        int mySeat = ((RoomMode)GameMode.currentMode).sitNoByPlayerId(DataPool.Instance.LocalUID);

        // The client is not ready yet: the master's start is refused.
        master.Run("click " + Room + "Comp_waitingbuttonUI/Btn_ready\nwait 0.5\n");
        Assert.DoesNotContain("房主请在20秒内开始游戏！", Client.Run("tree\n"));

        // The wolf card costs ten diamonds; the client may have spent its own in the other tests.
        bool pays = DataPool.Instance.localPlayer.money >= 10;
        bool refused = false;
        string chat;
        GameServer.Rounds.SecondMs = 500;
        try
        {
            // The master starts once its screen shows the client ready.
            Client.Run("click " + Room + "Comp_waitingbuttonUI/Btn_ready\n");
            master.Await("tree", seen => seen.Contains("Comp_reday"));
            master.Run("click " + Room + "Comp_waitingbuttonUI/Btn_ready\n");
            bool masterLeft = false, restarted = false;
            DateTime end = DateTime.UtcNow.AddSeconds(180);
            while (!screen.Contains("恭喜") && DateTime.UtcNow < end)
            {
                screen = Client.RunAsIs("wait 0.1\ntree\n");
                refused |= screen.Contains("资源不足!");
                string tips = Regex.Matches(screen, "Lbl_chatTips  text \"([^\"]*)\"").Select(m => m.Groups[1].Value).LastOrDefault() ?? "";
                if (tips == "抢身份环节" && screen.Contains("QiangShenFenUI"))
                {
                    if (restart && !restarted)
                    {
                        // The grab's seconds are long while the master is away and back.
                        restarted = true;
                        GameServer.Rounds.SecondMs = 10000;
                        string name = master.Name;
                        master.Dispose();
                        master = new RemoteClient(master.Data);
                        master.Run("click _GUIManager/RootCanvas/SelectionPlatformUI/Comp_btns/PlayerBtn\n" +
                            "type _GUIManager/RootCanvas/PlayerLoginUI/UserNameInputField " + name + "\n" +
                            "type _GUIManager/RootCanvas/PlayerLoginUI/PasswordInputField secret\n" +
                            "click _GUIManager/RootCanvas/PlayerLoginUI/LoginBtn\nuntil 房:" + roomId + "\n");
                        GameServer.Rounds.SecondMs = 500;
                    }
                    Client.RunAsIs("click " + Room + "QiangShenFenUI/Comp_QiangShenFen/Item(Clone)#1\nwait 0.2\n");
                }
                else if (!masterLeft && screen.Contains("你的职业是"))
                {
                    if (restarted)
                        Assert.DoesNotContain("NullReferenceException", master.Errors);
                    // The master leaves the round to the others: an absent player from now on.
                    master.Dispose();
                    masterLeft = true;
                    GameServer.Rounds.SecondMs = 100;
                }
                else if (tips == "狼人请执行动作" || tips == "预言家请执行动作" || tips.StartsWith("放逐") && tips.Contains("投票"))
                {
                    // A kill takes the last click, a check or a vote the first.
                    Client.RunAsIs(string.Concat(Enumerable.Range(1, seats).Where(s => s != mySeat).Select(s => "click " + Head(s, seats) + "\n")) + "wait 0.2\n");
                }
                else if (tips == "警长点击玩家头像,选择发言顺序")
                {
                    // The sheriff: the next seat speaks first, or the one before.
                    Client.RunAsIs("click " + Head(mySeat % seats + 1, seats) + "\nclick " + Head((mySeat + seats - 2) % seats + 1, seats) + "\nwait 0.2\n");
                }
                else if (screen.Contains("Btn_Campaign"))
                {
                    Client.RunAsIs("click " + Room + "Comp_inTheGameButton/Btn_Campaign\n");
                }
                else if (screen.Contains("Btn_EndSpeak"))
                {
                    Client.RunAsIs("click " + Room + "Comp_inTheGameButton/Btn_EndSpeak\n");
                }
            }
            // The chat of the room screen open last.
            chat = Regex.Matches(screen, "MessageHistory\\n.*\\n.*\\n *Text  text \"([^\"]*)\"").Last().Groups[1].Value;
            if (pays)
            {
                Assert.Contains("你的职业是<color=#F5D55F>狼人</color>", chat);
            }
            else
            {
                Assert.True(refused);
            }
            Assert.Contains("SettlementUI", Client.Run("until SettlementUI\n"));
        }
        finally
        {
            GameServer.Rounds.SecondMs = 1000;
            // The room closes once the client leaves it, so no later quick join lands in it.
            GameBackend.RequestExitRoom();
            GameMode.ChangeGameMode<LobbyMode>();
            Client.Run("until MainUINew\n");
        }
        return chat;
    }

    /// <summary>The master restarts during the grab and is back in the room.</summary>
    [Fact]
    public void ASixSeatRoundRunsFromTheGrabToTheSettlement()
    {
        string chat = PlayRound(fixture.masters[0], "Btn_six", 6, true);

        Assert.Matches("\\d号死亡", chat);
        Assert.Contains("放逐投票", chat);
        Assert.Contains("恭喜", chat);
    }

    [Fact]
    public void ANineSeatRoundRunsFromTheGrabToTheSettlement()
    {
        string chat = PlayRound(fixture.masters[1], "Btn_nine", 9);

        Assert.Matches("\\d号死亡", chat);
        Assert.Contains("恭喜", chat);
    }

    [Fact]
    public void ATwelveSeatRoundElectsTheSheriffAndRunsToTheSettlement()
    {
        string chat = PlayRound(fixture.masters[2], "Btn_Twelve", 12);

        Assert.Matches("\\d+号当选为警长", chat);
        Assert.Matches("\\d号死亡", chat);
        Assert.Contains("恭喜", chat);
    }
}
