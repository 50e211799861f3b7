using System.Text.RegularExpressions;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

[Collection("Client")]
public class SocialTests
{
    const string Lobby = "_GUIManager/RootCanvas/MainUINew/";
    const string Room = "_GUIManager/RootCanvas/RoomUI/";
    const string Talk = Room + "SocialUISystem/TalkDialogUI/panel/SendMessage";
    // Leaving once the leave button's countdown has ended, back to the lobby.
    const string Leave = "until Btn_leave  button  text \"\"\nclick " + Room + "Comp_topUI/Btn_leave\nuntil MainUINew\n";

    /// <summary>The local client creates a room, the others enter it by its number.</summary>
    static void CreateRoomAndEnter(params RemoteClient[] others)
    {
        Task registered = Task.WhenAll(System.Array.ConvertAll(others, other => Task.Run(() => other.Register())));
        Client.EnterLobby();
        string screen = Client.Run("click " + Lobby + "Head_UI/Room/btn_CreatRoom\nclick " + Lobby + "Create_Room/btnCreate\nuntil 房:\n");
        string id = Regex.Match(screen, "房:(\\d+)").Groups[1].Value;
        registered.Wait();
        foreach (RemoteClient other in others)
        {
            other.Run("type " + Lobby + "Head_UI/Room/Input_Room_Number " + id + "\nclick " + Lobby + "Head_UI/Room/btn_EnterInto\nuntil 房:\n");
        }
    }

    /// <summary>The other asks the local client, seated first, from its card; the local client agrees.</summary>
    static void AskAndAccept(RemoteClient other)
    {
        other.Run("click " + Room + "listView/Comp_gridLeft/Comp_itemLeft(Clone)#1\nclick " + Room + "NotesIdentity2UI/Comp_Window/Buttons/Btn_AddFriend\n");
        Client.Run("click MessageBox(Clone)/OkButton\n");
        Client.Until(() => DataPool.Instance.friendList.Exists(f => f.name == other.Name));
    }

    /// <summary>
    /// B and C ask A from A's card in a room, A agrees to each; both sides then know the friend (B's card
    /// of A says so), and A's information card of B deletes B.
    /// </summary>
    [Fact]
    public void TwoPlayersAskFromTheRoomCardAndTheMasterAcceptsAndDeletes()
    {
        using (RemoteClient b = new RemoteClient())
        using (RemoteClient c = new RemoteClient())
        {
            CreateRoomAndEnter(b, c);
            AskAndAccept(b);
            AskAndAccept(c);
            string again = b.Run("click " + Room + "NotesIdentity2UI/Comp_Window/Buttons/Btn_AddFriend\nuntil 对方已经是你好友，不需要重复添加\n");
            bool bothFriends = DataPool.Instance.friendList.Exists(f => f.name == b.Name) && DataPool.Instance.friendList.Exists(f => f.name == c.Name);
            string deleted = Client.Run("click " + Room + "listView/Comp_gridLeft/Comp_itemLeft(Clone)#2\nclick " + Room + "NotesIdentity2UI/Ima_Head\n"
                + "click " + Room + "RoleInformationUI/Buttons/DeleteFriendBtn\nuntil 好友删除成功\n" + Leave);

            Assert.Contains("对方已经是你好友，不需要重复添加", again);
            Assert.True(bothFriends);
            Assert.Contains("好友删除成功", deleted);
            Assert.DoesNotContain(DataPool.Instance.friendList, f => f.name == b.Name);
            Assert.Contains(DataPool.Instance.friendList, f => f.name == c.Name);
        }
    }

    /// <summary>
    /// A writes to C from C's card: an empty line sends nothing, "hello" shows in C's open talk; once C is
    /// back in the lobby, the next line lights the lobby's red dot.
    /// </summary>
    [Fact]
    public void AFriendsPrivateMessageShowsInTheTalkOrLightsTheLobbysRedDot()
    {
        using (RemoteClient c = new RemoteClient())
        {
            CreateRoomAndEnter(c);
            AskAndAccept(c);
            c.Run("click " + Room + "listView/Comp_gridLeft/Comp_itemLeft(Clone)#1\nclick " + Room + "NotesIdentity2UI/Ima_Head\n"
                + "click " + Room + "RoleInformationUI/Buttons/SendMessage\nuntil TalkDialogUI\n");
            string sent = Client.Run("click " + Room + "listView/Comp_gridLeft/Comp_itemLeft(Clone)#2\nclick " + Room + "NotesIdentity2UI/Ima_Head\n"
                + "click " + Room + "RoleInformationUI/Buttons/SendMessage\nclick " + Talk + "/Button\ntype " + Talk + " hello\nclick " + Talk + "/Button\nuntil right(Clone)\n");
            string talk = c.Run("until text \"hello\"\n" + Leave);
            Client.Run("type " + Talk + " again\nclick " + Talk + "/Button\n" + Leave);
            string lobby = c.Await("tree", screen => Regex.IsMatch(screen, "Btn_Friend  button\n\\s+red\n"));

            Assert.Single(Regex.Matches(sent, "right\\(Clone\\)"));
            Assert.Matches("left\\(Clone\\)\n\\s+Text  text \"hello\"", talk);
            Assert.Matches("Btn_Friend  button\n\\s+red\n", lobby);
        }
    }

    /// <summary>
    /// The lobby's settings: the music button turns the music off and swaps to the button that
    /// turns it on again; the choice is kept in PlayerPrefs and shown when the settings open again.
    /// </summary>
    [Fact]
    public void SettingsTurnTheMusicOffAndKeepIt()
    {
        Client.EnterLobby();
        string switched = Client.Run(
            "click " + Lobby + "Head_UI/Rests/Btn_Setting\n" +
            "click " + Lobby + "SystemSettingUI/Toggles/Comp_Music/Btn_Music_On\ntree\n");
        string output = Client.Run(
            "click " + Lobby + "SystemSettingUI/Btn_Close\n" +
            "click " + Lobby + "Head_UI/Rests/Btn_Setting\nuntil Btn_Music_Off  button\n");
        int stored = PlayerPrefs.GetInt("BGSoundOnOff");
        Client.Run(
            "click " + Lobby + "SystemSettingUI/Toggles/Comp_Music/Btn_Music_Off\n" +
            "click " + Lobby + "SystemSettingUI/Btn_Close\n");

        Assert.Contains("Btn_Music_Off  button", switched);
        Assert.DoesNotContain("Btn_Music_On  button", switched);
        Assert.Contains("Btn_Music_Off  button", output);
        Assert.Equal(1, stored);
    }

    /// <summary>
    /// My information opens from the lobby's head picture; its rename dialog renames the player on
    /// the server and the card and the lobby show the new name.
    /// </summary>
    [Fact]
    public void MyInformationRenamesThePlayer()
    {
        Client.EnterLobby();
        string card = Lobby + "MyInformationUI/";
        string rename = "click " + card + "HuaDong/View/Content/ziliao/Btn_ChangeName\n" +
            "type " + Lobby + "ChangeNameUI/UserNameInputField {0}\n" +
            "click " + Lobby + "ChangeNameUI/ChangeNameBtn\nuntil TextName  text \"{0}\"\n";
        string output = Client.Run(
            "click " + Lobby + "Head_UI/Head\n" + string.Format(rename, Client.Name + "r") +
            string.Format(rename, Client.Name) + "click " + card + "Buttons/CloseBtn\n");

        Assert.Contains("Name  text \"" + Client.Name + "r\"", output);
        Assert.Contains("TextName  text \"" + Client.Name + "r\"", output);
        Assert.Equal(Client.Name, DataPool.Instance.localPlayer.name);
    }
}
