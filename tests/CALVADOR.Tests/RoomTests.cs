using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

/// <summary>
/// Rooms from the lobby. The enter answer opens the room screen; the seats follow the players who enter
/// and leave; leaving goes back to the lobby. The other player (<see cref="MasterRoom"/>) is another
/// client in its own process that keeps its room open for the tests of this class.
/// </summary>
[Collection("Client")]
public class RoomTests : IClassFixture<RoomTests.MasterRoom>
{
    const string Lobby = "_GUIManager/RootCanvas/MainUINew/";
    const string Room = "_GUIManager/RootCanvas/RoomUI/";

    /// <summary>
    /// A remote player who created a room and stays its master; it registers while the first tests run.
    /// Its name has braces, which its room screen shows as they are.
    /// </summary>
    public sealed class MasterRoom : IDisposable
    {
        public readonly RemoteClient B = new RemoteClient();
        readonly Task<string> room;

        public MasterRoom()
        {
            room = Task.Run(() =>
            {
                B.Register("r{" + Guid.NewGuid().ToString("N").Substring(0, 6) + "}");
                string screen = B.Run("click " + Lobby + "Head_UI/Room/btn_CreatRoom\nclick " + Lobby + "Create_Room/btnCreate\nuntil 房:\n");
                return Regex.Match(screen, "房:(\\d+)").Groups[1].Value;
            });
        }

        /// <summary>The room's number, once it is open.</summary>
        public string Id
        {
            get { return room.Result; }
        }

        public void Dispose()
        {
            B.Dispose();
        }
    }

    readonly MasterRoom master;

    public RoomTests(MasterRoom master)
    {
        this.master = master;
    }

    static GameServer.Room SeatedRoom()
    {
        lock (GameServer.GameState.Lock)
        {
            return GameServer.GameState.rooms.Values.FirstOrDefault(r => r.seats.Values.Any(p => p.info.name == Client.Name));
        }
    }

    static string CreateRoom()
    {
        Client.EnterLobby();
        return Client.Run("click " + Lobby + "Head_UI/Room/btn_CreatRoom\nclick " + Lobby + "Create_Room/btnCreate\nuntil 号房间\n");
    }

    static void BackToLobby()
    {
        // The create dialog, where a test left it open.
        Client.RunAsIs("click " + Lobby + "Create_Room/Btn_guanbi\n");
        GameBackend.RequestExitRoom();
        GameMode.ChangeGameMode<LobbyMode>();
        AssertInLobby(Client.Run("until MainUINew\n"));
    }

    static void AssertInLobby(string screen)
    {
        Assert.Single(screen.Split('\n'), line => line.Trim() == "MainUINew");
        Assert.DoesNotContain("Create_Room", screen);
        Assert.DoesNotContain("RoomUI", screen);
    }

    string EnterByNumber()
    {
        Client.EnterLobby();
        return Client.Run("type " + Lobby + "Head_UI/Room/Input_Room_Number " + master.Id + "\nclick " + Lobby + "Head_UI/Room/btn_EnterInto\nuntil " + NameLabel(master.B.Name) + "\n");
    }

    // A seat's name label: names longer than four characters are cut to four and "..".
    static string NameLabel(string name)
    {
        return "lblName  text \"" + (name.Length > 4 ? name.Substring(0, 4) + ".." : name) + "\"";
    }

    // The local player's seat number in the room on screen.
    static int MySeat()
    {
        return ((RoomMode)GameMode.currentMode).sitNoByPlayerId(DataPool.Instance.LocalUID);
    }

    // The seat block of that number on the screen (its children from one seat to the next).
    static string Seat(string screen, int sitNo)
    {
        int at = screen.IndexOf("lblSite  text \"" + sitNo + "\"", StringComparison.Ordinal);
        Assert.True(at >= 0, "no seat " + sitNo);
        int start = screen.LastIndexOf("Comp_item", at, StringComparison.Ordinal);
        int end = screen.IndexOf("Comp_item", at, StringComparison.Ordinal);
        return screen.Substring(start, (end < 0 ? screen.Length : end) - start);
    }

    [Fact]
    public void CreatingARoomShowsTheRoomScreenWithThePlayersSeat()
    {
        string screen = CreateRoom();

        Assert.Contains("房:" + SeatedRoom().id, screen);
        Assert.Contains("欢迎" + Client.Name + "进入" + SeatedRoom().id + "号房间", screen);
        Assert.Contains("6人屠城,狼X2,民X2,预言家,猎人", screen);
        BackToLobby();
    }

    [Fact]
    public void APasswordShorterThanFourDigitsIsRefused()
    {
        Client.EnterLobby();
        string screen = Client.Run("click " + Lobby + "Head_UI/Room/btn_CreatRoom\nclick " + Lobby + "Create_Room/btnSwitch\n"
            + "type " + Lobby + "Create_Room/inputVirtual 12\nclick " + Lobby + "Create_Room/btnCreate\nuntil 房间密码必须为4个数字!\n");

        Assert.Contains("房间密码必须为4个数字!", screen);
        Assert.IsNotType<RoomMode>(GameMode.currentMode);
        BackToLobby();
    }

    [Fact]
    public void EnterARoomByItsNumber()
    {
        string screen = EnterByNumber();

        Assert.IsType<RoomMode>(GameMode.currentMode);
        Assert.Contains("房:" + master.Id, screen);
        Assert.Contains(NameLabel(master.B.Name), screen);
        BackToLobby();
    }

    [Fact]
    public void TheMastersSeatsFollowAPlayerWhoEntersAndLeaves()
    {
        EnterByNumber();
        int seat = MySeat();
        string seen = Seat(master.B.Await("tree", screen => Seat(screen, seat).Contains(NameLabel(Client.Name))), seat);
        Assert.Contains(NameLabel(Client.Name), seen);
        Assert.DoesNotContain("imgIdle", seen);

        BackToLobby();
        Assert.Contains("imgIdle", Seat(master.B.Await("tree", screen => Seat(screen, seat).Contains("imgIdle")), seat));
    }

    [Fact]
    public void QuickJoinShowsARoomOfTheButtonsSize()
    {
        Client.EnterLobby();
        string screen = Client.Run("click " + Lobby + "GameMoShi/Btn_Twelve\nuntil 12人屠边\n");

        Assert.Contains("12人屠边,狼X4,民X4,预言家,女巫,猎人,白痴", screen);
        Assert.Equal(protocol.v2.CreateTeamType.ARENA_TWELVE, SeatedRoom().type);
        BackToLobby();
    }

    [Fact]
    public void TheMasterStartsTheCountdownAndLeavingGoesBackToTheLobby()
    {
        CreateRoom();
        // The leave button unlocks five seconds after the room screen opened (its countdown then ends);
        // the round begins three seconds after the start.
        string screen = Client.Run("until Btn_leave  button  text \"\"\nclick " + Room + "Comp_waitingbuttonUI/Btn_ready\nuntil 房主请在20秒内开始游戏！\n");
        Assert.Contains("房主请在20秒内开始游戏！", screen);

        screen = Client.Run("click " + Room + "Comp_topUI/Btn_leave\nuntil MainUINew\n");
        Assert.Null(SeatedRoom());
        Assert.IsType<LobbyMode>(GameMode.currentMode);
        AssertInLobby(screen);
    }

    [Fact]
    public void APlayerGetsReadyInAnotherMastersRoom()
    {
        EnterByNumber();
        string screen = Client.Run("click " + Room + "Comp_waitingbuttonUI/Btn_ready\nuntil Btn_cancelReady  text \"取消准备\"\n");

        Assert.Contains("Btn_cancelReady  text \"取消准备\"", screen);
        Assert.Contains("Comp_reday", Seat(master.B.Await("tree", screen => Seat(screen, MySeat()).Contains("Comp_reday")), MySeat()));
        BackToLobby();
    }

    [Fact]
    public void TheMastersCardOfAPlayerKicksIt()
    {
        EnterByNumber();
        string screen = master.B.Run("click " + Room + "listView/Comp_gridLeft/Comp_itemLeft(Clone)#" + MySeat() + "\n"
            + "click " + Room + "NotesIdentity2UI/Comp_Window/Buttons/Btn_KickPlayer\nuntil 玩家已被踢出！\n");

        Assert.Contains("玩家已被踢出！", screen);
        AssertInLobby(Client.Run("until MainUINew\n"));
        Assert.IsType<LobbyMode>(GameMode.currentMode);
    }

    [Fact]
    public void ALineTypedInTheRoomShowsInEveryonesHistory()
    {
        EnterByNumber();
        string screen = Client.Run("click " + Room + "btnKeyBoard\ntype " + Room + "inputKeyBoard hello room\nuntil " + Client.Name + ": hello room\n");

        Assert.Contains(Client.Name + ": hello room", screen);
        Assert.Contains(Client.Name + ": hello room", master.B.Run("until " + Client.Name + ": hello room\n"));
        BackToLobby();
    }
}
