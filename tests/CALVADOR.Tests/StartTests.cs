using System;
using System.IO;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[CollectionDefinition("Start", DisableParallelization = true)]
public class StartCollection
{
}

[Collection("Start")]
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
        Environment.SetEnvironmentVariable("CALVADOR_DATA", Path.Combine(Path.GetTempPath(), "calvador-start-" + Guid.NewGuid().ToString("N")));
        Thread server = new Thread(() =>
        {
            try
            {
                GameServer.Program.Main(new string[0]);
            }
            catch (System.Net.Sockets.SocketException)
            {
                // A server stand-in already listens on the ports: the test uses that one.
            }
        });
        server.IsBackground = true;
        server.Start();
        SceneManager.LoadScene("Boot");
        Program.BuildBootScene();

        string name = "t" + (DateTime.UtcNow.Ticks % 100000000);
        string script = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "register-login.txt")).Replace("alice", name);
        StringWriter screen = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(screen);
        try
        {
            ConsoleScreen.Run(new StringReader(script));
        }
        finally
        {
            Console.SetOut(console);
        }

        string output = screen.ToString();
        Assert.Contains("PlayerBtn  button", output);
        Assert.Contains("CreateCharacterUI", output);
        Assert.Contains("MainUINew", output);
        Assert.Contains("TextName  text \"" + name + "\"", output);
    }
}
