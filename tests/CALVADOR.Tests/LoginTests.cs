using System.Linq;
using System.Threading.Tasks;
using Xunit;

/// <summary>
/// Logging in as other players do, each in a process of its own: switching the sign-in platform, the
/// new role's form, and the appeal of a role that other players reported.
/// </summary>
[Collection("Client")]
public class LoginTests
{
    const string Root = "_GUIManager/RootCanvas/";
    const string Start = "click UserGreenMent(Clone)/Panel/bg/Btn_Receive\n" +
        "click " + Root + "SelectionPlatformUI/Comp_btns/PlayerBtn\n";

    /// <summary>
    /// Going back from the account login to the visitor replaces the login connection; the closed
    /// one's error must not reach the new one's handler.
    /// </summary>
    [Fact]
    public void SwitchingPlatformsShowsNoConnectionError()
    {
        using (RemoteClient player = new RemoteClient())
        {
            string screen = player.Run(Start + "click " + Root + "PlayerLoginUI/BGImage/Ima_Guanbi\n" +
                "click " + Root + "SelectionPlatformUI/Comp_btns/VisitorBtn\nuntil CreateCharacterUI\n");

            Assert.Contains("CreateCharacterUI", screen);
            Assert.DoesNotContain("服务器连接失败，请重试", screen);
        }
    }

    [Fact]
    public void TheNewRoleTakesTheTypedNameAndGender()
    {
        using (RemoteClient player = new RemoteClient())
        {
            string role = "Role" + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            player.Run(Start + "click " + Root + "PlayerLoginUI/RegisterButton\n" +
                "type " + Root + "PlayerRegisterUI/UserNameInputField a" + role + "\n" +
                "type " + Root + "PlayerRegisterUI/PasswordInputField secret\n" +
                "click " + Root + "PlayerRegisterUI/RegisterButton\n");
            string screen = player.Run("type " + Root + "CreateCharacterUI/UserNameInputField " + role + "\n" +
                "click " + Root + "CreateCharacterUI/genderGroup/Girl\n" +
                "click " + Root + "CreateCharacterUI/OKButton\nuntil TextName  text \"" + role + "\"\n");

            Assert.Contains("TextName  text \"" + role + "\"", screen);
            lock (GameServer.GameState.Lock)
            {
                Assert.Equal(2, GameServer.GameState.FindPlayerByName(role).info.sex);
            }
        }
    }

    /// <summary>
    /// Two players in a room report the player who sat down first; at its next login the world
    /// refuses it with the reason, and the appeal sent from there is answered.
    /// </summary>
    [Fact]
    public void AReportedRoleAppealsAtItsNextLogin()
    {
        // Quick join seats everyone in the first open room of its size: a size no open room has yet
        // (the shared client sits in one room at most; six opens the guide at the first click).
        bool twelveOpen;
        lock (GameServer.GameState.Lock)
        {
            twelveOpen = GameServer.GameState.rooms.Values.Any(r => r.type == protocol.v2.CreateTeamType.ARENA_TWELVE && r.round == null);
        }
        string join = (twelveOpen ? "click " + Root + "MainUINew/GameMoShi/Btn_six\nclick " + Root + "MainUINew/GameMoShi/Btn_six\n"
            : "click " + Root + "MainUINew/GameMoShi/Btn_Twelve\n") + "until 房:\n";
        string name;
        using (RemoteClient reported = new RemoteClient())
        using (RemoteClient first = new RemoteClient())
        using (RemoteClient second = new RemoteClient())
        {
            Task.WaitAll(Task.Run(() => reported.Register()), Task.Run(() => first.Register()), Task.Run(() => second.Register()));
            reported.Run(join);
            string report = join + "click " + Root + "RoomUI/listView/Comp_gridLeft/Comp_itemLeft(Clone)\n" +
                "click " + Root + "RoomUI/NotesIdentity2UI/But_Lists/But_Inform\n" +
                "click " + Root + "RoomUI/InformFriendUI/InformFriend/Tog_reason1\n" +
                "click " + Root + "RoomUI/InformFriendUI/Btn_Lists/But_OK\nuntil 您已举报玩家\n";
            Task.WaitAll(Task.Run(() => first.Run(report)), Task.Run(() => second.Run(report)));
            name = reported.Name;
        }
        using (RemoteClient again = new RemoteClient())
        {
            string screen = again.Run(Start + "type " + Root + "PlayerLoginUI/UserNameInputField " + name + "\n" +
                "type " + Root + "PlayerLoginUI/PasswordInputField secret\n" +
                "click " + Root + "PlayerLoginUI/LoginBtn\ntree\n" +
                "click MessageBox(Clone)/OkButton\n" +
                "type " + Root + "LoginByPlatformUI/ComPlainUI/CauseInputField NotMe\n" +
                "click " + Root + "LoginByPlatformUI/ComPlainUI/OkButton\nuntil Text  text \"申诉已提交\"\n");

            Assert.Contains("举报", screen);
            Assert.Contains("Text  text \"申诉已提交\"", screen);
        }
    }
}
