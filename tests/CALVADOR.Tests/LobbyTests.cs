using Xunit;

[Collection("Client")]
public class LobbyTests
{
    const string Lobby = "_GUIManager/RootCanvas/MainUINew/";

    /// <summary>
    /// My information's album: Album in the photo menu of the add slot takes a picture from the device's
    /// picker, uploads it and fills the slot; Album in the head picture's menu makes one the avatar.
    /// </summary>
    [Fact]
    public void AlbumAddsAPhotoAndMakesTheAvatar()
    {
        Client.EnterLobby();
        string card = Lobby + "MyInformationUI/HuaDong/View/Content/";
        string album = "click " + Lobby + "PhotoMenuUI/VerticalLayout/Comp_Btn/Btn_AlbumAction\nwait 2\n";
        string output = Client.Run("click " + Lobby + "Head_UI/Head\nwait 2\n" +
            "click \"" + card + "Photo/HeadPhotos/Cmp_Item(Clone)/Comp_add\"\nwait 1\n" + album +
            "click " + card + "ziliao/HeadImage/HeadPicShow_C\nwait 1\n" + album + "tree\n" +
            "click " + Lobby + "MyInformationUI/Buttons/CloseBtn\nwait 1\n");

        Assert.Contains("Comp_photo", output);
        Assert.NotEmpty(DataPool.Instance.myPhotos[0].URL);
        Assert.NotEmpty(DataPool.Instance.localPlayer.portrait);
    }
}
