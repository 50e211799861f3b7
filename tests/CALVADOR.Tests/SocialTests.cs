using UnityEngine;
using Xunit;

[Collection("Client")]
public class SocialTests
{
    const string Lobby = "_GUIManager/RootCanvas/MainUINew/";

    /// <summary>
    /// The lobby's settings: the music button turns the music off, which is kept in PlayerPrefs and
    /// shown when the settings open again.
    /// </summary>
    [Fact]
    public void SettingsTurnTheMusicOffAndKeepIt()
    {
        Client.EnterLobby();
        string output = Client.Run(
            "click " + Lobby + "Head_UI/Rests/Btn_Setting\nwait 1\n" +
            "click " + Lobby + "SystemSettingUI/Toggles/Comp_Music/Btn_Music_On\n" +
            "click " + Lobby + "SystemSettingUI/Btn_Close\nwait 1\n" +
            "click " + Lobby + "Head_UI/Rests/Btn_Setting\nwait 1\ntree\n");
        int stored = PlayerPrefs.GetInt("BGSoundOnOff");
        Client.Run(
            "click " + Lobby + "SystemSettingUI/Toggles/Comp_Music/Btn_Music_Off\n" +
            "click " + Lobby + "SystemSettingUI/Btn_Close\nwait 1\n");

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
        string rename = "click " + card + "HuaDong/View/Content/ziliao/Btn_ChangeName\nwait 1\n" +
            "type " + Lobby + "ChangeNameUI/UserNameInputField {0}\n" +
            "click " + Lobby + "ChangeNameUI/ChangeNameBtn\nwait 2\n";
        string output = Client.Run(
            "click " + Lobby + "Head_UI/Head\nwait 2\n" + string.Format(rename, Client.Name + "r") + "tree\n" +
            string.Format(rename, Client.Name) + "click " + card + "Buttons/CloseBtn\nwait 1\n");

        Assert.Contains("Name  text \"" + Client.Name + "r\"", output);
        Assert.Contains("TextName  text \"" + Client.Name + "r\"", output);
        Assert.Equal(Client.Name, DataPool.Instance.localPlayer.name);
    }
}
