using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

[Collection("Client")]
public class LobbyTests
{
    const string Lobby = "_GUIManager/RootCanvas/MainUINew/";

    /// <summary>
    /// Another client in the players' mode (review mode off in the remote GameConfig), signed in through
    /// WeChat with a new role, in the lobby; lobby is the screen up to there.
    /// </summary>
    static RemoteClient Player(out string lobby)
    {
        string config = Path.Combine(AppContext.BaseDirectory, "www", "GameConfig360.txt");
        string shipped = File.ReadAllText(config);
        File.WriteAllText(config, shipped.Replace("\"isIosCheck\": true", "\"isIosCheck\": false"));
        RemoteClient client = new RemoteClient();
        try
        {
            string create = "_GUIManager/RootCanvas/CreateCharacterUI/";
            lobby = client.Run("click UserGreenMent(Clone)/Panel/bg/Btn_Receive\n" +
                "click _GUIManager/RootCanvas/SelectionPlatformUI/Comp_btns/WeiXinBtn\n" +
                "type " + create + "UserNameInputField p" + Guid.NewGuid().ToString("N").Substring(0, 8) + "\ntype " + create + "UserAgeInputField 20\nclick " + create + "OKButton\n" +
                "until Text_content  text \"欢迎新玩家\n");
        }
        finally
        {
            File.WriteAllText(config, shipped);
        }
        return client;
    }

    /// <summary>
    /// The lobby's rank lists the server's players (this client's and the other's roles at least); a row
    /// opens that player's card. The other client entering the world sees the marquee's lines.
    /// </summary>
    [Fact]
    public void RankListsThePlayersAndARowOpensTheCard()
    {
        Client.EnterLobby();
        string lobby;
        using (RemoteClient player = Player(out lobby))
        {
            string rank = "_GUIManager/RootCanvas/RankUINew/";
            string list = player.Run("click " + Lobby + "BtnLists/Btn_Rank\nuntil NameBg\n");
            string first = Regex.Match(list, "NameBg\\s+Text  text \"([^\"]+)\"").Groups[1].Value;
            string card = player.Run("click " + rank + "Comp_Scroll/ListView/0\nuntil Name  text \"" + first + "\"\n");

            Assert.Contains("Text_content  text \"欢迎新玩家", lobby);
            Assert.True(Regex.Matches(list, "NameBg").Count >= 2);
            Assert.Contains("RoleInformationUI", card);
            Assert.Contains("Name  text \"" + first + "\"", card.Substring(card.IndexOf("RoleInformationUI")));
        }
    }

    /// <summary>
    /// The lobby's lottery button opens the lottery with its free draw; the draw answers with a prize,
    /// which the bag (or the diamonds) then holds.
    /// </summary>
    [Fact]
    public void TheLotteryOpensAndAFreeDrawReachesTheBag()
    {
        string lobby;
        using (RemoteClient player = Player(out lobby))
        {
            string shop = "click " + Lobby + "BtnLists/Btn_Shop\ntree\nclick " + Lobby + "BuyDiamondUI/CloseBtn\n";
            string before = player.Run(shop);
            string draw = player.Run("click " + Lobby + "Head_UI/Rests/Btn_dial\ntree\n" +
                "click " + Lobby + "LotteryUI/startOne\ntree\n" +
                "click " + Lobby + "LotteryUI/tanChuang/sure\nclick " + Lobby + "LotteryUI/closeBtn\n");
            string after = player.Run(shop);
            // The next draw is paid: it takes the five diamonds the lottery tells of, and gives five if they are its prize.
            string paid = player.Run("click " + Lobby + "Head_UI/Rests/Btn_dial\nclick " + Lobby + "LotteryUI/startOne\ntree\n" +
                "click " + Lobby + "LotteryUI/tanChuang/sure\nclick " + Lobby + "LotteryUI/closeBtn\n");
            string last = player.Run(shop);

            Assert.Contains("freeText  text \"免费\"", draw);
            Assert.NotEmpty(Prize(draw));
            Assert.True(Holdings(after) > Holdings(before));
            Assert.Equal(Diamonds(after) - 5 + (Prize(paid) == "钻石" ? 5 : 0), Diamonds(last));
        }
    }

    /// <summary>
    /// A phone card won in the lottery is claimed from the bag, as the prize panel's button leads: OK with the form
    /// empty keeps the form to fill in, and OK with it filled in sends the claim.
    /// </summary>
    [Fact]
    public void ALotteryPhoneCardIsClaimedFromTheBag()
    {
        string lottery = Lobby + "LotteryUI/", entity = Lobby + "BuyDiamondUI/Entity/";
        // The card is one prize in six, and a new player's diamonds pay for two ten-draws.
        for (int tries = 1; ; tries++)
        {
            string lobby;
            using (RemoteClient player = Player(out lobby))
            {
                string draws = player.Run("click " + Lobby + "Head_UI/Rests/Btn_dial\nclick " + lottery + "startTen\nuntil again\n" +
                    "click " + lottery + "tanChuang/again\nuntil again\n");
                if (!draws.Contains("GetShiWuBtn") && tries < 4)
                    continue;
                string bag = player.Run("click " + lottery + "ShiWuReward/GetShiWuBtn\nuntil Item_Bag(Clone)\n");
                // The bag is sorted by item id, and the card's is the highest.
                int cells = Regex.Matches(bag, "Item_Bag\\(Clone\\)#").Count;
                string empty = player.Run("click \"" + Lobby + "BuyDiamondUI/Comp_Window/Scroll View bag/Viewport/Content/Item_Bag(Clone)#" + cells + "\"\n" +
                    "click " + entity + "But_OK\nuntil 请输入领奖人姓名\n");
                string claim = player.Run("type " + entity + "Prize/Input_Name Li\ntype " + entity + "Prize/Input_Mobile 13800000000\n" +
                    "type " + entity + "Prize/Input_QQ 123456\nclick " + entity + "But_OK\nuntil 使用成功\n");

                Assert.Contains("Input_Name", empty);
                Assert.Contains("text \"使用成功\"", claim);
                return;
            }
        }
    }

    /// <summary>The lobby's diamonds and the counts of the bag's cells on a shop screen.</summary>
    static int Holdings(string screen)
    {
        return Diamonds(screen) + Regex.Matches(screen, "\n\\s+Num  text \"(\\d+)\"").Sum(m => int.Parse(m.Groups[1].Value));
    }

    static int Diamonds(string screen)
    {
        return int.Parse(Regex.Match(screen, "Text_jewelNum  text \"(\\d+)\"").Groups[1].Value);
    }

    /// <summary>The name of the first prize on a lottery screen.</summary>
    static string Prize(string screen)
    {
        return Regex.Match(screen, "tenReward[\\s\\S]*?rewardName  text \"([^\"]+)\"").Groups[1].Value;
    }

    /// <summary>
    /// My information's album: Album in the photo menu of the add slot takes a picture from the device's
    /// picker, uploads it and fills the slot; Album in the head picture's menu makes one the avatar.
    /// </summary>
    [Fact]
    public void AlbumAddsAPhotoAndMakesTheAvatar()
    {
        Client.EnterLobby();
        string card = Lobby + "MyInformationUI/HuaDong/View/Content/";
        string album = "click " + Lobby + "PhotoMenuUI/VerticalLayout/Comp_Btn/Btn_AlbumAction\n";
        string output = Client.Run("click " + Lobby + "Head_UI/Head\n" +
            "click \"" + card + "Photo/HeadPhotos/Cmp_Item(Clone)/Comp_add\"\n" + album + "until Comp_photo\n" +
            "click " + card + "ziliao/HeadImage/HeadPicShow_C\n" + album);
        Client.Until(() => !string.IsNullOrEmpty(DataPool.Instance.localPlayer.portrait));
        Client.Run("click " + Lobby + "MyInformationUI/Buttons/CloseBtn\n");

        Assert.Contains("Comp_photo", output);
        Assert.NotEmpty(DataPool.Instance.myPhotos[0].URL);
        Assert.NotEmpty(DataPool.Instance.localPlayer.portrait);
    }
}
