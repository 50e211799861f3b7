using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

[Collection("Client")]
public class PlatformTests
{
    const string Lobby = "_GUIManager/RootCanvas/MainUINew/";
    const string Create = "_GUIManager/RootCanvas/CreateCharacterUI/";

    static string MakeRole(string name)
    {
        return "type " + Create + "UserNameInputField " + name + "\ntype " + Create + "UserAgeInputField 20\n" +
            "click " + Create + "OKButton\nuntil TextName  text \"" + name + "\"\n";
    }

    const string Logout =
        "click " + Lobby + "Head_UI/Rests/Btn_Setting\ntree\n" +
        "click " + Lobby + "SystemSettingUI/Btn_Lists/Btn_LogoutAccount\ntree\n";

    /// <summary>
    /// With review mode switched off in the remote GameConfig, WeChat signs this device's user in, who
    /// makes a role and reaches the lobby with rank, lottery and notices; the next start signs the same
    /// user in by itself into the same role; logout returns to the platform screen, where QQ and the
    /// channel each sign their own user in.
    /// </summary>
    [Fact]
    public void ThePlayersModeSignsInThroughWechatQQAndTheChannel()
    {
        string config = Path.Combine(AppContext.BaseDirectory, "www", "GameConfig360.txt");
        string shipped = File.ReadAllText(config);
        try
        {
            File.WriteAllText(config, shipped.Replace("\"isIosCheck\": true", "\"isIosCheck\": false"));
            string first, second;
            string data;
            string name = "p" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (RemoteClient client = new RemoteClient())
            {
                data = client.Data;
                first = client.Run("click UserGreenMent(Clone)/Panel/bg/Btn_Receive\n" +
                    "click _GUIManager/RootCanvas/SelectionPlatformUI/Comp_btns/WeiXinBtn\n" + MakeRole(name + "w"));
            }
            using (RemoteClient client = new RemoteClient(data))
            {
                string platforms = "_GUIManager/RootCanvas/LoginByPlatformUI/Comp_btns/";
                second = client.Run("until TextName  text \"" + name + "w\"\n" + Logout + "click " + platforms + "QQBtn\n" + MakeRole(name + "q") +
                    Logout + "click " + platforms + "ChannelBtn\n" + MakeRole(name + "c"));
            }

            Assert.Contains("Btn_Rank  button", first);
            Assert.Contains("Btn_dial  button", first);
            Assert.Contains("Btn_Notice  button", first);
            Assert.Contains("TextName  text \"" + name + "w\"", first);
            Assert.DoesNotContain("CreateCharacterUI", second.Substring(0, second.IndexOf("TextName")));
            Assert.Contains("TextName  text \"" + name + "w\"", second);
            Assert.Contains("Btn_CDKey  button", second);
            Assert.Contains("WeiXinBtn  button", second);
            Assert.Contains("TextName  text \"" + name + "q\"", second);
            Assert.Contains("TextName  text \"" + name + "c\"", second);
        }
        finally
        {
            File.WriteAllText(config, shipped);
        }
    }

    /// <summary>
    /// A recharge in the shop goes to WeChat pay, which answers unpaid: the indicator goes and no
    /// diamonds come.
    /// </summary>
    [Fact]
    public void ARechargeIsNotPaid()
    {
        Client.EnterLobby();
        string shop = Lobby + "BuyDiamondUI/";
        // An unknown command answers with the usage line, which parts the screen before the tap from after it.
        string[] output = Client.Run("click " + Lobby + "BtnLists/Btn_Shop\ntree\nmark\n" +
            "click \"" + shop + "Comp_Window/Scroll View/Viewport/Content/Item(Clone)/Btn_Buy\"\ntree\n" +
            "click MessageBox(Clone)/OkButton\nclick " + shop + "CloseBtn\n").Split("commands:");

        Assert.DoesNotContain("LoadingIndicator", output[1]);
        Assert.Contains("text \"支付结果：-1\"", output[1]);
        string diamonds = Regex.Match(output[0], "Text_jewelNum  text \"\\d+\"").Value;
        Assert.NotEmpty(diamonds);
        Assert.Contains(diamonds, output[1]);
    }
}
