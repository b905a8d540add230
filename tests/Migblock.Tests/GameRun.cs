using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Migblock.Tests;

// What the Game scene tests share: a player folder with small render distance, the screens a run printed, seeded player data.
public static class GameRun
{
    public static string NewPlayerFolder(string settings)
    {
        string folder = PlayerRun.NewFolder();
        File.WriteAllText(Path.Combine(folder, "settings.cfg"), "RENDER_DISTANCE:4\n" + settings);
        return folder;
    }

    // The blocks of output that each `screen` printed (from its scene-name line to the next one)
    public static List<string> Screens(string output)
    {
        var screens = new List<string>();
        foreach (string line in output.Split('\n'))
        {
            if (line == "Game" || line == "Menu") screens.Add("");
            else if (screens.Count > 0) screens[^1] += line + "\n";
        }
        return screens;
    }

    public static readonly string[] NewWorld = { "type newWorld_Name W", "type newWorld_Seed 42", "click CreateWorld" };

    // Player data as the server keeps it (id 9: GZip of the BinaryFormatter PlayerData): standing at the spawn, holding
    // the items in the first slots (the first at hotbar key 9, the next at key 8, ...)
    public static void GivePlayerData(string file, params Item[] items) => GivePlayerData(file, 20, items);

    // the same, hungry: hunger below the full 20
    public static void GivePlayerData(string file, int hunger, params Item[] items) => GivePlayerData(file, 32, hunger, items);

    // the same, hurt too: health below the full 32
    public static void GivePlayerData(string file, int health, int hunger, params Item[] items)
    {
        var inventory = new List<byte>();
        foreach (Item item in items)
        {
            byte[] bytes = ItemDataSerializer.GetByteArray(item);
            inventory.AddRange(BitConverter.GetBytes((ushort)bytes.Length));
            inventory.AddRange(bytes);
        }
        var data = new PlayerData { pos = new UnityEngine.Vector3(0, 82, 0), inventoryData = inventory.ToArray(), playerHealth = health, playerHunger = hunger };
        var ms = new MemoryStream();
#pragma warning disable SYSLIB0011
        new BinaryFormatter().Serialize(ms, data);
#pragma warning restore SYSLIB0011
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllBytes(file, CompressionUtility.GZipCompression.Compress(ms.ToArray()));
    }

    // A folder for a server stand-in started by hand on free loopback ports (its properties plus `more`), and the Menu
    // commands that add it to the server list and join it
    public static string ServerFolder(string more, out string[] join)
    {
        string folder = PlayerRun.NewFolder();
        int port = FreePort(false), udpPort = FreePort(true);
        File.WriteAllText(Path.Combine(folder, "server-properties.ucsd"),
            "HOST_ADDRESS:127.0.0.1\nHOST_PORT:" + port + "\nHOST_UDP_PORT:" + udpPort + "\nWORLD_NAME:world\n" + more);
        join = new[] { "type newServer_Name Local", "type newServer_Address 127.0.0.1", "type newServer_Port " + port,
            "type newServer_UdpPort " + udpPort, "click CreateServer", "click JoinServer", "wait 200" };
        return folder;
    }

    public static Live StartServer(string folder)
    {
        var server = new Live(folder, Path.Combine(Path.GetDirectoryName(PlayerRun.PlayerDll), "InternalServer/migblock-server.dll"));
        server.WaitFor("listening");
        return server;
    }

    static int FreePort(bool udp)
    {
        if (udp) { using var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)); return ((IPEndPoint)u.Client.LocalEndPoint).Port; }
        var t = new TcpListener(IPAddress.Loopback, 0);
        t.Start();
        int port = ((IPEndPoint)t.LocalEndpoint).Port;
        t.Stop();
        return port;
    }
}

// A process driven line by line, its output collected as it comes
public sealed class Live : IDisposable
{
    readonly Process process;
    readonly List<string> lines = new List<string>();

    public Live(string folder, params string[] args)
    {
        var info = new ProcessStartInfo("dotnet") { WorkingDirectory = folder, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
        foreach (string a in args) info.ArgumentList.Add(a);
        process = Process.Start(info);
        process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
        process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
    }

    public string Output { get { lock (lines) return string.Join("\n", lines); } }

    public void Send(params string[] commands)
    {
        foreach (string c in commands) process.StandardInput.WriteLine(c);
        process.StandardInput.Flush();
    }

    public void WaitFor(string text)
    {
        for (var clock = Stopwatch.StartNew(); clock.Elapsed.TotalSeconds < 30; Thread.Sleep(50))
            if (Output.Contains(text)) return;
        Assert.Fail("never printed: " + text + "\n" + Output);
    }

    public bool Exited(int ms) => process.WaitForExit(ms);

    public void Dispose()
    {
        if (!process.HasExited) process.Kill(true);
        process.Dispose();
    }
}
