using System.Linq;
using Xunit;

/// <summary>
/// Rooms from the lobby. The enter answer gives RoomMode its room and opens the room screen. What the
/// Lua RoomState did does not ship: other players' seats arriving later, and the way back to the lobby
/// after leaving (RoomRtn), so each test returns the client to LobbyMode itself.
/// </summary>
[Collection("Client")]
public class RoomTests
{
    const string Lobby = "_GUIManager/RootCanvas/MainUINew/";
    const string Room = "_GUIManager/RootCanvas/RoomUI/";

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
        return Client.Run("click " + Lobby + "Head_UI/Room/btn_CreatRoom\nwait 1\nclick " + Lobby + "Create_Room/btnCreate\nwait 2\ntree\n");
    }

    static void BackToLobby()
    {
        Client.Run("click " + Lobby + "Create_Room/Btn_guanbi\nwait 1\n");
        GameMode.ChangeGameMode<LobbyMode>();
        string screen = Client.Run("wait 1\ntree\n");
        Assert.Single(screen.Split('\n'), line => line.Trim() == "MainUINew");
        Assert.DoesNotContain("Create_Room", screen);
        Assert.DoesNotContain("RoomUI", screen);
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
        string screen = Client.Run("click " + Lobby + "Head_UI/Room/btn_CreatRoom\nwait 1\nclick " + Lobby + "Create_Room/btnSwitch\n"
            + "type " + Lobby + "Create_Room/inputVirtual 12\nclick " + Lobby + "Create_Room/btnCreate\nwait 1\ntree\n");

        Assert.Contains("房间密码必须为4个数字!", screen);
        Assert.IsNotType<RoomMode>(GameMode.currentMode);
        BackToLobby();
    }

    [Fact]
    public void EnterARoomByItsNumber()
    {
        Client.EnterLobby();
        GameServer.Room room;
        lock (GameServer.GameState.Lock)
        {
            room = GameServer.GameState.CreateRoom(protocol.v2.CreateTeamType.NORMAL_NINE, 0);
        }
        Client.Run("type " + Lobby + "Head_UI/Room/Input_Room_Number " + room.id + "\nclick " + Lobby + "Head_UI/Room/btn_EnterInto\nwait 2\n");

        Assert.Same(room, SeatedRoom());
        BackToLobby();
    }

    [Fact]
    public void QuickJoinShowsARoomOfTheButtonsSize()
    {
        Client.EnterLobby();
        string screen = Client.Run("click " + Lobby + "GameMoShi/Btn_Twelve\nwait 2\ntree\n");

        Assert.Contains("12人屠边,狼X4,民X4,预言家,女巫,猎人,白痴", screen);
        Assert.Equal(protocol.v2.CreateTeamType.ARENA_TWELVE, SeatedRoom().type);
        BackToLobby();
    }

    [Fact]
    public void TheMasterStartsTheCountdownAndLeavingUnseats()
    {
        CreateRoom();
        lock (GameServer.GameState.Lock)
        {
            // A round needs every seat taken and every player but the master ready.
            for (int i = 0; i < 5; i++)
            {
                GameServer.Player seat = GameServer.GameState.CreatePlayer(new GameServer.Account(), "seat" + i, 1, 20, null);
                GameServer.Rooms.Enter(seat, SeatedRoom(), 0);
                SeatedRoom().ready.Add(seat.uid);
            }
        }
        // The leave button unlocks five seconds after the room screen opened; the round begins three
        // seconds after the start.
        string screen = Client.Run("wait 4\nclick " + Room + "Comp_waitingbuttonUI/Btn_ready\nwait 1\ntree\n");
        Assert.Contains("房主请在20秒内开始游戏！", screen);

        Client.Run("click " + Room + "Comp_topUI/Btn_leave\nwait 1\n");
        Assert.Null(SeatedRoom());
        BackToLobby();
    }

    [Fact]
    public void APlayerGetsReadyInAnotherMastersRoom()
    {
        Client.EnterLobby();
        GameServer.Room room;
        GameServer.Player master;
        lock (GameServer.GameState.Lock)
        {
            GameServer.Rooms.Leave(GameServer.GameState.FindPlayerByName(Client.Name));
            room = GameServer.GameState.CreateRoom(protocol.v2.CreateTeamType.NORMAL_NINE, 0);
            master = GameServer.GameState.CreatePlayer(new GameServer.Account(), "master", 1, 20, null);
            GameServer.Rooms.Enter(master, room, 0);
        }
        string screen = Client.Run("click " + Lobby + "GameMoShi/Btn_nine\nwait 2\nclick " + Room + "Comp_waitingbuttonUI/Btn_ready\nwait 1\ntree\n");

        Assert.Contains("Btn_cancelReady  text \"取消准备\"", screen);
        lock (GameServer.GameState.Lock)
        {
            Assert.Contains(DataPool.Instance.LocalUID, room.ready);
            // The room closes when both have left, so no later quick join lands in it.
            GameServer.Rooms.Leave(master);
            GameServer.Rooms.Leave(GameServer.GameState.FindPlayerByName(Client.Name));
        }
        BackToLobby();
    }
}
