using System.IO;
using CALVADOR;
using UnityEngine;
using Xunit;

/// <summary>
/// These tests run frames of the one engine loop, so nothing else runs beside them.
/// </summary>
[CollectionDefinition("ClientFramework", DisableParallelization = true)]
public class ClientFrameworkCollection
{
}

[Collection("ClientFramework")]
public class ClientFrameworkTests
{
    /// <summary>
    /// Launcher reads the shipped config, then the remote one: the remote keys overwrite, the keys
    /// it lacks keep the shipped values, and the login server follows the recommended one.
    /// </summary>
    [Fact]
    public void RemoteGameConfigOverwritesTheShippedOne()
    {
        GameConfig.Init(File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "GameConfig360.txt")));
        Assert.Equal("127.0.0.1", GameConfig.loginServerInfo.IP);
        Assert.Equal(19001, GameConfig.loginServerInfo.Port);

        GameConfig.Init("{ \"version\": \"2\", \"recommendServer\": \"2\", \"loginServerList\": ["
            + "{ \"Id\": \"1\", \"IP\": \"127.0.0.1\", \"Port\": 19001, \"Line\": \"1\", \"Name\": \"a\", \"Status\": 1 },"
            + "{ \"Id\": \"2\", \"IP\": \"127.0.0.1\", \"Port\": 19005, \"Line\": \"2\", \"Name\": \"b\", \"Status\": -1 } ] }");

        Assert.Equal("2", GameConfig.version);
        Assert.Equal("http://127.0.0.1:18080/res/", GameConfig.PlatformResURL);
        Assert.Equal(19005, GameConfig.loginServerInfo.Port);
        Assert.Same(GameConfig.loginServerList[0], GameConfig.getServerInfoById("1"));
    }

    /// <summary>
    /// Bootstrap's Awake reads the tables, then hands the sensitive words to the word filter.
    /// </summary>
    [Fact]
    public void WordFilterMasksTheShippedWordsAfterBootstrap()
    {
        new GameObject("_Main").AddComponent<Bootstrap>();

        Assert.Equal("你是**吗", WordFilter.FilteringString("你是笨蛋吗"));
        Assert.False(WordFilter.Lawful("开外挂"));
    }

    /// <summary>
    /// The new mode is current at once; the old one is gone at the end of the frame.
    /// </summary>
    [Fact]
    public void ChangeGameModeMakesTheNewModeCurrent()
    {
        LobbyMode lobby = GameMode.ChangeGameMode<LobbyMode>();
        Assert.Same(lobby, GameMode.currentMode);

        GameMode.ChangeGameMode<LogonMode>();
        Assert.IsType<LogonMode>(GameMode.currentMode);

        EngineLoop.RunFrame();
        Assert.True(lobby == null);
    }

    class ProbeUI : UIBase
    {
        public string title;
        public string titleInInitUI;

        protected override void InitUI()
        {
            titleInInitUI = title;
        }
    }

    /// <summary>
    /// InitUI waits for the frame after the load, so it sees what the load callback set.
    /// </summary>
    [Fact]
    public void ScreenGetsInitUIAfterItsLoadCallback()
    {
        ProbeUI probe = null;
        GUIManager.Instance.LoadUI<ProbeUI>("ProbeUI", (script) =>
        {
            script.title = "set by the callback";
            probe = script;
        });
        Assert.Null(probe.titleInInitUI);

        EngineLoop.RunFrame();

        Assert.Equal("set by the callback", probe.titleInInitUI);
    }
}
