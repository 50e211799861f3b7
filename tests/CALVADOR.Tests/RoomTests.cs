using System.Linq;
using Xunit;

/// <summary>
/// Rooms from the lobby. The client sends the room requests and switches to RoomMode; the room
/// screen itself is opened by the Lua RoomState, which does not ship, so the seat is read from the
/// server stand-in. Each test returns the client to LobbyMode.
/// </summary>
[Collection("Client")]
public class RoomTests
{
    const string Lobby = "_GUIManager/RootCanvas/MainUINew/";

    static GameServer.Room SeatedRoom()
    {
        lock (GameServer.GameState.Lock)
        {
            return GameServer.GameState.rooms.Values.FirstOrDefault(r => r.seats.Values.Any(p => p.info.name == Client.Name));
        }
    }

    static void BackToLobby()
    {
        Client.Run("click " + Lobby + "Create_Room/Btn_guanbi\nwait 1\n");
        GameMode.ChangeGameMode<LobbyMode>();
        string screen = Client.Run("wait 1\ntree\n");
        Assert.Single(screen.Split('\n'), line => line.Trim() == "MainUINew");
        Assert.DoesNotContain("Create_Room", screen);
    }

    [Fact]
    public void CreateRoomSeatsTheCreatorAndEntersRoomMode()
    {
        Client.EnterLobby();
        Client.Run("click " + Lobby + "Head_UI/Room/btn_CreatRoom\nwait 1\nclick " + Lobby + "Create_Room/btnCreate\nwait 2\n");

        Assert.IsType<RoomMode>(GameMode.currentMode);
        Assert.Equal(protocol.v2.CreateTeamType.NORMAL_SIX, SeatedRoom().type);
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
    public void QuickJoinSeatsThePlayerInARoomOfTheButtonsSize()
    {
        Client.EnterLobby();
        Client.Run("click " + Lobby + "GameMoShi/Btn_Twelve\nwait 2\n");

        Assert.IsType<RoomMode>(GameMode.currentMode);
        Assert.Equal(protocol.v2.CreateTeamType.ARENA_TWELVE, SeatedRoom().type);
        BackToLobby();
    }
}
