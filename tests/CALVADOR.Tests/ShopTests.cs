using System.Linq;
using Xunit;

[Collection("Client")]
public class ShopTests
{
    const string Lobby = "_GUIManager/RootCanvas/MainUINew/";
    const string Shop = Lobby + "BuyDiamondUI/";
    const string Gift = Lobby + "MyInformationUI/HuaDong/View/Content/Gift/";

    /// <summary>Sends a flower to oneself from the own profile, as the gift button there does.</summary>
    const string SendFlower =
        "click " + Lobby + "BtnLists/Btn_MyInformationUI\n" +
        "click " + Gift + "BtnGiveGift\n" +
        "click " + Lobby + "GiveGift/BG/Gift/ListView/grid/gift0\n" +
        "click " + Lobby + "GiveGift/ImageBG\n";

    /// <summary>
    /// The lobby's shop button opens the shop; an item bought with diamonds is confirmed.
    /// </summary>
    [Fact]
    public void AnItemIsBoughtWithDiamonds()
    {
        Client.EnterLobby();
        string output = Client.Run(
            "click " + Lobby + "BtnLists/Btn_Shop\n" +
            "click \"" + Shop + "Comp_Window/Scroll View prop/Viewport/Content/Item_prpo(Clone)\"\n" +
            "click " + Shop + "Hint/Btn_OK\nuntil text \"购买成功\"\n" +
            "click " + Shop + "CloseBtn\n");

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
        string rows = Client.Run("click " + Lobby + "BtnLists/Btn_Shop\nuntil Item_prpo(Clone)#2\n");
        string output = Client.Run(
            "click \"" + Shop + "Comp_Window/Scroll View prop/Viewport/Content/Item_prpo(Clone)#2\"\ntree\n" +
            "click " + Shop + "Hint/Btn_Close\nclick " + Shop + "CloseBtn\n");

        Assert.Contains("Item_prpo(Clone)#2", rows);
        Assert.Contains("Text_TimeLimit  text \"经验保护卡(1次)\"", output);
    }

    /// <summary>
    /// Bag items are used one by one from the first cell; once the rename card comes first it asks
    /// for the new name, and using it renames the role in the lobby. The shop's offer next shows
    /// only the text rows of its own item, not the introduction of the flowers used before.
    /// </summary>
    [Fact]
    public void BagItemsAreUsedAndTheRenameCardRenames()
    {
        Client.EnterLobby();
        string name = "r" + Client.Name;
        string cell = "click \"" + Shop + "Comp_Window/Scroll View bag/Viewport/Content/Item_Bag(Clone)\"\n";
        Client.Run("click " + Lobby + "BtnLists/Btn_Shop\n");
        for (int i = 0; i < 8 && BagDataManager.Instance.mBagData[0].configItemId != (int)ENUM_PropID.HighRename; i++)
        {
            string held = Bag();
            Client.Run(cell + "click " + Shop + "Hint/Btn_OK\n");
            Client.Until(() => Bag() != held);
        }
        string output = Client.Run(cell + "type " + Shop + "ChangeName/newName/InputField " + name + "\n" +
            "click " + Shop + "ChangeName/Btn_OK\nuntil TextName  text \"" + name + "\"\n");
        string offer = Client.Run(
            "click \"" + Shop + "Comp_Window/Scroll View prop/Viewport/Content/Item_prpo(Clone)\"\ntree\n" +
            "click " + Shop + "Hint/Btn_Close\nclick " + Shop + "CloseBtn\n");
        // The other tests know the role by its first name: the profile's rename request sets it back.
        GameBackend.RequestChangeName(Client.Name);
        Client.Until(() => DataPool.Instance.localPlayer.name == Client.Name);

        Assert.Contains("text \"使用成功\"", output);
        Assert.Contains("TextName  text \"" + name + "\"", output);
        Assert.Contains("Text  text \"双倍经验卡(1天)\"", offer);
        Assert.DoesNotContain("Text_Introduce", offer);
    }

    /// <summary>The bag's entries and their counts.</summary>
    static string Bag()
    {
        return string.Join(",", BagDataManager.Instance.mBagData.Select(item => item.id + "x" + item.changeNum));
    }

    /// <summary>
    /// A gift sent from the profile raises the receiver's charm and shows in the gift log.
    /// </summary>
    [Fact]
    public void AGiftIsSentAndShowsInTheLog()
    {
        Client.EnterLobby();
        string output = Client.Run(SendFlower +
            "click " + Gift + "BtnGiftDetails\nuntil giftName  text \"鲜花x1\"\n" +
            "click " + Lobby + "GiftDetailView/CloseBtn\n" +
            "click " + Lobby + "MyInformationUI/Buttons/CloseBtn\n");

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
            "click " + Lobby + "Head_UI/Rests/Btn_Setting\n" +
            "click " + Lobby + "SystemSettingUI/Btn_Lists/But_QianDao\n" +
            "click \"" + Lobby + "QianDaoUI/Ima_tianshu/Item(Clone)/zhuangtai/Btn_qiandao\"\nuntil text \"钻石X10\"\n" +
            "click " + Lobby + "QianDaoUI/Ima_Guanbi\n" +
            "click " + Lobby + "SystemSettingUI/Btn_Close\n");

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
            "click " + Lobby + "MyInformationUI/Buttons/CloseBtn\n" +
            "click " + Lobby + "BtnLists/Btn_Talk\n" +
            "click _GUIManager/RootCanvas/TaskUI/taskWindow/everydayTaskWindow/Content/0/getBtn\nuntil text \"+2\\n鲜花\"\n" +
            "click _GUIManager/RootCanvas/TaskUI/ReceiveProp/confirm\n" +
            "click _GUIManager/RootCanvas/TaskUI/bg/close\n");

        Assert.Contains("taskName  text \"赠送礼物\"", output);
        Assert.Contains("text \"+2\\n鲜花\"", output);
    }
}
