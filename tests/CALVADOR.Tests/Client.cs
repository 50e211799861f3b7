using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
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

    /// <summary>
    /// Runs console commands on the one client, each step waiting for what it needs (<see cref="Steps"/>),
    /// and returns what the screen printed.
    /// </summary>
    public static string Run(string script)
    {
        return Steps(script, RunAsIs);
    }

    /// <summary>Runs frames of the one client until the condition holds, up to a minute.</summary>
    public static void Until(Func<bool> condition)
    {
        Await(RunAsIs, "wait 0.1", shown => condition());
    }

    /// <summary>Runs console commands on the one client as they are and returns what the screen printed.</summary>
    public static string RunAsIs(string script)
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
        // The server stand-in's threads write to it too.
        TextWriter synchronized = TextWriter.Synchronized(screen);
        TextWriter console = Console.Out;
        Console.SetOut(synchronized);
        try
        {
            ConsoleScreen.Run(new StringReader(script));
        }
        finally
        {
            Console.SetOut(console);
        }
        lock (synchronized)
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
        // Ready once the last of its listeners, the web server, takes a connection.
        DateTime end = DateTime.UtcNow.AddSeconds(60);
        while (true)
        {
            try
            {
                using (new System.Net.Sockets.TcpClient(GameServer.GameState.Host, GameServer.GameState.WebPort))
                    return;
            }
            catch (System.Net.Sockets.SocketException)
            {
                if (DateTime.UtcNow > end)
                    throw;
                Thread.Sleep(100);
            }
        }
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
            lobbyScreen = Run(RegisterLogin(Name));
        }
        return lobbyScreen;
    }

    static string lobbyScreen;

    /// <summary>The shipped register-login script under that name, up to the lobby showing the name.</summary>
    public static string RegisterLogin(string name)
    {
        string script = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "register-login.txt"));
        return script.Replace("tree\nquit", "until TextName  text \"alice\"").Replace("alice", name);
    }

    /// <summary>
    /// Runs a console script a line at a time through run, each step waiting, up to a minute, for what it
    /// needs rather than for a fixed time: a click or a type waits until its object shows, and three frames more; a tree
    /// before a click or a type waits until that object shows; "until TEXT" runs frames until the tree
    /// shows TEXT and prints that tree. Returns what the screen printed.
    /// </summary>
    public static string Steps(string script, Func<string, string> run)
    {
        string[] lines = script.Split('\n');
        StringBuilder screen = new StringBuilder();
        for (int i = 0; i < lines.Length; i++)
        {
            string line = lines[i].Trim();
            if (line.Length == 0 || line.StartsWith("#"))
                continue;
            Func<string, bool> done = output => !output.Contains("nothing active at ");
            if (line.StartsWith("until "))
            {
                string text = line.Substring("until ".Length);
                line = "tree";
                done = output => output.Contains(text);
            }
            else
            {
                // A click or a type, or a tree before one: its object shows, and its scripts start in the
                // frames after.
                string next = line != "tree" ? line : lines.Skip(i + 1).Select(l => l.Trim()).FirstOrDefault(l => l.StartsWith("click ") || l.StartsWith("type ") || l == "tree" || l.StartsWith("until "));
                if (next != null && (next.StartsWith("click ") || next.StartsWith("type ")))
                {
                    string path = PathOf(next.Substring(next.IndexOf(' ') + 1));
                    Await(run, "tree", shown => Shows(shown, path));
                    run("wait 0\nwait 0\nwait 0");
                }
            }
            screen.Append(Await(run, line, done));
        }
        return screen.ToString();
    }

    /// <summary>
    /// Runs the console line through run, with frames between the tries, until done holds of what it printed,
    /// up to a minute; returns what the last try printed.
    /// </summary>
    public static string Await(Func<string, string> run, string line, Func<string, bool> done)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(60);
        string shown;
        while (!done(shown = run(line)) && DateTime.UtcNow < end)
            run("wait 0.1");
        return shown;
    }

    // The path that a click or a type names: its first word, or a "quoted" one.
    static string PathOf(string rest)
    {
        rest = rest.TrimStart();
        if (rest.StartsWith("\""))
            return rest.Substring(1, rest.IndexOf('"', 1) - 1);
        int space = rest.IndexOf(' ');
        return space < 0 ? rest : rest.Substring(0, space);
    }

    // Whether a tree shows an object at that path ("Name" is "Name#1", as the console finds it).
    static bool Shows(string tree, string path)
    {
        string wanted = string.Join("/", path.Trim('/').Split('/').Select(Step));
        List<string> at = new List<string>();
        foreach (string line in tree.Split('\n'))
        {
            string label = line.TrimStart(' ');
            int depth = (line.Length - label.Length) / 2;
            int end = label.IndexOf("  ", StringComparison.Ordinal);
            label = end < 0 ? label : label.Substring(0, end);
            if (label.Length == 0 || depth > at.Count)
                continue;
            at.RemoveRange(depth, at.Count - depth);
            at.Add(Step(label));
            if (string.Join("/", at) == wanted)
                return true;
        }
        return false;
    }

    static string Step(string label)
    {
        return label.EndsWith("#1") ? label.Substring(0, label.Length - 2) : label;
    }
}
