using System.Diagnostics;

// One test at a time: the player runs frames as fast as it can, so server replies must not wait on a busy machine
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Migblock.Tests;

// Runs the player (stubs/Player) as the README starts it, in a folder of its own, with typed commands on stdin.
public static class PlayerRun
{
    static readonly string binDir = AppContext.BaseDirectory.TrimEnd('/');
    public static readonly string Root = FindRoot();
    public static readonly string PlayerDll = Path.Combine(Root, "stubs/Player/bin",
        Path.GetFileName(Path.GetDirectoryName(binDir)), "net10.0/Migblock.dll");

    static string FindRoot()
    {
        string dir = binDir;
        while (!File.Exists(Path.Combine(dir, "Migblock.sln"))) { dir = Path.GetDirectoryName(dir); }
        return dir;
    }

    public static string NewFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "migblock-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    public static string Run(string folder, params string[] commands)
    {
        var info = new ProcessStartInfo("dotnet", "\"" + PlayerDll + "\"")
        {
            WorkingDirectory = folder,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        using var process = Process.Start(info);
        var output = process.StandardOutput.ReadToEndAsync();
        var errors = process.StandardError.ReadToEndAsync();
        foreach (string command in commands) { process.StandardInput.WriteLine(command); }
        process.StandardInput.WriteLine("quit");
        process.StandardInput.Close();
        if (!process.WaitForExit(180000)) { process.Kill(true); }
        return output.Result + errors.Result;
    }
}
