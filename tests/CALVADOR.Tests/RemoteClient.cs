using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

/// <summary>
/// Another player: the host example (Player.dll) in a process of its own, with its own PlayerPrefs, against
/// the same server stand-in as <see cref="Client"/>, driven through its console screen. Dispose quits it.
/// </summary>
public sealed class RemoteClient : IDisposable
{
    // An unknown command: the console answers it with its usage line, which marks the end of a script.
    const string Sync = "sync";
    const string SyncAnswer = "commands: tree | click PATH";

    readonly Process process;
    readonly StringBuilder output = new StringBuilder();
    int read;

    /// <summary>Name of the account that <see cref="Register"/> made.</summary>
    public string Name { get; private set; }

    /// <summary>Its PlayerPrefs folder (CALVADOR_DATA): a new one unless another start of the same device is wanted.</summary>
    public string Data { get; private set; }

    public RemoteClient(string data = null)
    {
        Data = data ?? Path.Combine(Path.GetTempPath(), "calvador-test-" + Guid.NewGuid().ToString("N"));
        Client.StartServer();
        ProcessStartInfo start = new ProcessStartInfo("dotnet", "Player.dll");
        start.WorkingDirectory = AppContext.BaseDirectory;
        start.RedirectStandardInput = true;
        start.RedirectStandardOutput = true;
        start.RedirectStandardError = true;
        start.StandardOutputEncoding = Encoding.UTF8;
        start.UseShellExecute = false;
        start.Environment["CALVADOR_DATA"] = Data;
        process = Process.Start(start);
        process.OutputDataReceived += (sender, e) =>
        {
            lock (output)
            {
                output.Append(e.Data).Append('\n');
                Monitor.PulseAll(output);
            }
        };
        process.ErrorDataReceived += (sender, e) =>
        {
            lock (errors)
                errors.Append(e.Data).Append('\n');
        };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
    }

    readonly StringBuilder errors = new StringBuilder();

    /// <summary>What it logged as warnings, errors and exceptions so far.</summary>
    public string Errors
    {
        get
        {
            lock (errors)
                return errors.ToString();
        }
    }

    /// <summary>
    /// Runs console commands on this client, each step waiting for what it needs (<see cref="Client.Steps"/>),
    /// and returns what its screen printed meanwhile.
    /// </summary>
    public string Run(string script)
    {
        return Client.Steps(script, RunAsIs);
    }

    /// <summary>Runs the console line until done holds of what it printed, up to a minute (<see cref="Client.Await"/>).</summary>
    public string Await(string line, Func<string, bool> done)
    {
        return Client.Await(RunAsIs, line, done);
    }

    /// <summary>Runs console commands on this client as they are and returns what its screen printed meanwhile.</summary>
    public string RunAsIs(string script)
    {
        process.StandardInput.Write(script.TrimEnd('\n') + "\n" + Sync + "\n");
        process.StandardInput.Flush();
        lock (output)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(120);
            int at;
            while ((at = output.ToString().IndexOf(SyncAnswer, read, StringComparison.Ordinal)) < 0)
            {
                if (process.HasExited || DateTime.UtcNow > end || !Monitor.Wait(output, end - DateTime.UtcNow))
                    throw new InvalidOperationException("the client stopped answering:\n" + output.ToString(read, output.Length - read));
            }
            string screen = output.ToString(read, at - read);
            read = output.ToString().IndexOf('\n', at) + 1;
            return screen;
        }
    }

    /// <summary>The shipped register-login script under the given or a fresh name: the client ends in the lobby.</summary>
    public string Register(string name = null)
    {
        Name = name ?? "r" + Guid.NewGuid().ToString("N").Substring(0, 8);
        return Run(Client.RegisterLogin(Name));
    }

    public void Dispose()
    {
        try
        {
            process.StandardInput.Write("quit\n");
            process.StandardInput.Close();
            if (!process.WaitForExit(5000))
                process.Kill();
        }
        catch (Exception)
        {
            // It has already gone.
        }
        process.Dispose();
    }
}
