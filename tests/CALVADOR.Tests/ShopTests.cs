using System.Text;
using Xunit;

[Collection("Client")]
public class ShopTests
{
    const string Lobby = "_GUIManager/RootCanvas/MainUINew/";
    const string Shop = Lobby + "BuyDiamondUI/";
    const string Gift = Lobby + "MyInformationUI/HuaDong/View/Content/Gift/";

    /// <summary>Sends a flower to oneself from the own profile, as the gift button there does.</summary>
    const string SendFlower =
        "click " + Lobby + "BtnLists/Btn_MyInformationUI\nwait 1\n" +
        "click " + Gift + "BtnGiveGift\nwait 1\n" +
        "click " + Lobby + "GiveGift/BG/Gift/ListView/grid/gift0\nwait 1\n" +
        "click " + Lobby + "GiveGift/ImageBG\n";

    /// <summary>
    /// The lobby's shop button opens the shop; an item bought with diamonds is confirmed.
    /// </summary>
    [Fact]
    public void AnItemIsBoughtWithDiamonds()
    {
        Client.EnterLobby();
        string output = Client.Run(
            "click " + Lobby + "BtnLists/Btn_Shop\nwait 1\n" +
            "click \"" + Shop + "Comp_Window/Scroll View prop/Viewport/Content/Item_prpo(Clone)\"\n" +
            "click " + Shop + "Hint/Btn_OK\nwait 1\ntree\n" +
            "click " + Shop + "CloseBtn\nwait 1\nquit\n");

        Assert.Contains("Text_Name  text \"双倍经验卡(1天)\"", output);
        Assert.Contains("text \"购买成功\"", output);
    }

    /// <summary>
    /// The shop's rows share one name: tree numbers them, and the second row, clicked by its number, is the
    /// one offered.
    /// </summary>
    [Fact]
    public void TheSecondRowIsReachedByTheNumberTreePrints()
    {
        Client.EnterLobby();
        string rows = Client.Run("click " + Lobby + "BtnLists/Btn_Shop\nwait 1\ntree\n");
        string output = Client.Run(
            "click \"" + Shop + "Comp_Window/Scroll View prop/Viewport/Content/Item_prpo(Clone)#2\"\ntree\n" +
            "click " + Shop + "Hint/Btn_Close\nclick " + Shop + "CloseBtn\nwait 1\nquit\n");

        Assert.Contains("Item_prpo(Clone)#2", rows);
        Assert.Contains("Text_TimeLimit  text \"经验保护卡(1次)\"", output);
    }

    /// <summary>
    /// Bag items are used one by one from the first cell; once the rename card comes first it asks
    /// for the new name, and using it renames the role in the lobby.
    /// </summary>
    [Fact]
    public void BagItemsAreUsedAndTheRenameCardRenames()
    {
        Client.EnterLobby();
        string name = "r" + Client.Name;
        StringBuilder script = new StringBuilder("click " + Lobby + "BtnLists/Btn_Shop\nwait 1\n");
        for (int i = 0; i < 8; i++)
        {
            script.Append("click \"" + Shop + "Comp_Window/Scroll View bag/Viewport/Content/Item_Bag(Clone)\"\n");
            script.Append("click " + Shop + "Hint/Btn_OK\nwait 0.5\n");
        }
        script.Append("type " + Shop + "ChangeName/newName/InputField " + name + "\n");
        script.Append("click " + Shop + "ChangeName/Btn_OK\nwait 1\ntree\n");
        script.Append("click " + Shop + "CloseBtn\nwait 1\nquit\n");
        string output = Client.Run(script.ToString());
        // The other tests know the role by its first name: the profile's rename request sets it back.
        GameBackend.RequestChangeName(Client.Name);
        Client.Run("wait 1\nquit\n");

        Assert.Contains("text \"使用成功\"", output);
        Assert.Contains("TextName  text \"" + name + "\"", output);
    }

    /// <summary>
    /// A gift sent from the profile raises the receiver's charm and shows in the gift log.
    /// </summary>
    [Fact]
    public void AGiftIsSentAndShowsInTheLog()
    {
        Client.EnterLobby();
        string output = Client.Run(SendFlower +
            "click " + Gift + "BtnGiftDetails\nwait 1\ntree\n" +
            "click " + Lobby + "GiftDetailView/CloseBtn\n" +
            "click " + Lobby + "MyInformationUI/Buttons/CloseBtn\nwait 1\nquit\n");

        Assert.Contains("giftName  text \"鲜花x1\"", output);
        Assert.DoesNotContain("Charm  text \"0\"", output);
    }

    /// <summary>
    /// The settings' sign-in button opens the check-in; today's tile signs in and shows the reward.
    /// </summary>
    [Fact]
    public void TheDailyCheckInGivesTodaysReward()
    {
        Client.EnterLobby();
        string output = Client.Run(
            "click " + Lobby + "Head_UI/Rests/Btn_Setting\nwait 1\n" +
            "click " + Lobby + "SystemSettingUI/Btn_Lists/But_QianDao\nwait 1\n" +
            "click \"" + Lobby + "QianDaoUI/Ima_tianshu/Item(Clone)/zhuangtai/Btn_qiandao\"\nwait 0.7\ntree\n" +
            "click " + Lobby + "QianDaoUI/Ima_Guanbi\n" +
            "click " + Lobby + "SystemSettingUI/Btn_Close\nwait 1\nquit\n");

        Assert.Contains("text \"钻石X10\"", output);
    }

    /// <summary>
    /// Once a gift is sent, the gift task of the task list is done and its reward is taken.
    /// </summary>
    [Fact]
    public void AFinishedTaskGivesItsReward()
    {
        Client.EnterLobby();
        string output = Client.Run(SendFlower +
            "click " + Lobby + "MyInformationUI/Buttons/CloseBtn\nwait 1\n" +
            "click " + Lobby + "BtnLists/Btn_Talk\nwait 1\n" +
            "click _GUIManager/RootCanvas/TaskUI/taskWindow/everydayTaskWindow/Content/0/getBtn\nwait 1\ntree\n" +
            "click _GUIManager/RootCanvas/TaskUI/ReceiveProp/confirm\n" +
            "click _GUIManager/RootCanvas/TaskUI/bg/close\nwait 1\nquit\n");

        Assert.Contains("taskName  text \"赠送礼物\"", output);
        Assert.Contains("text \"+2\\n鲜花\"", output);
    }
}
