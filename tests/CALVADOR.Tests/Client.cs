using System;
using System.IO;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[CollectionDefinition("Client", DisableParallelization = true)]
public class ClientCollection
{
}

/// <summary>
/// One client for the tests of the "Client" collection: the host example's boot scene against the game
/// server stand-in, driven through the console screen as a player would drive it.
/// </summary>
public static class Client
{
    static bool started;

    /// <summary>Name of the account that <see cref="EnterLobby"/> registered.</summary>
    public static string Name { get; private set; }

    /// <summary>Runs console commands on the one client and returns what the screen printed.</summary>
    public static string Run(string script)
    {
        if (!started)
        {
            started = true;
            Environment.SetEnvironmentVariable("CALVADOR_DATA", Path.Combine(Path.GetTempPath(), "calvador-test-" + Guid.NewGuid().ToString("N")));
            StartServer();
            SceneManager.LoadScene("Boot");
            Program.BuildBootScene();
        }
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
        return screen.ToString();
    }

    /// <summary>The game server stand-in, in this process, once.</summary>
    public static void StartServer()
    {
        lock (typeof(Client))
        {
            if (serverStarted)
                return;
            serverStarted = true;
        }
        Thread server = new Thread(() =>
        {
            try
            {
                GameServer.Program.Main(new string[0]);
            }
            catch (System.Net.Sockets.SocketException)
            {
                // A server stand-in already listens on the ports: the tests use that one.
            }
        });
        server.IsBackground = true;
        server.Start();
        Thread.Sleep(500);
    }

    static bool serverStarted;

    /// <summary>
    /// The shipped register-login script under a fresh name, once; the client then stays in the lobby.
    /// Returns the screen of that run.
    /// </summary>
    public static string EnterLobby()
    {
        if (Name == null)
        {
            Name = "t" + (DateTime.UtcNow.Ticks % 100000000);
            lobbyScreen = Run(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "register-login.txt")).Replace("alice", Name));
        }
        return lobbyScreen;
    }

    static string lobbyScreen;
}
