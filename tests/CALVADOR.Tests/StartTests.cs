using Xunit;

[Collection("Client")]
public class StartTests
{
    /// <summary>
    /// The host example's boot scene against the game server stand-in, driven by the shipped script:
    /// the platform selection shows, an account registers, logs in, makes its role and reaches the
    /// lobby.
    /// </summary>
    [Fact]
    public void AnAccountRegistersLogsInAndReachesTheLobby()
    {
        string output = Client.EnterLobby();

        Assert.Contains("PlayerBtn  button", output);
        Assert.Contains("CreateCharacterUI", output);
        Assert.Contains("MainUINew", output);
        Assert.Contains("TextName  text \"" + Client.Name + "\"", output);
    }
}
