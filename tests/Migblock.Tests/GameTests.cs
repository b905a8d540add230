using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using Xunit;

namespace Migblock.Tests;

// Game scene jobs (docs/jobs.md A5, A7, B1-B4, C1-C5, D1, D2, I1-I4), typed into the player as a user would, against the
// server stand-in: the internal one that single-player starts (its printed lines reach the player's output), or one
// started by hand. Every test that starts a server is in this one collection: the internal server draws its ports from 100-199.
[Collection("servers")]
public class GameTests
{
    static string NewPlayerFolder(string settings)
    {
        string folder = PlayerRun.NewFolder();
        File.WriteAllText(Path.Combine(folder, "settings.cfg"), "RENDER_DISTANCE:4\n" + settings);
        return folder;
    }

    // The blocks of output that each `screen` printed (from its scene-name line to the next one)
    static List<string> Screens(string output)
    {
        var screens = new List<string>();
        foreach (string line in output.Split('\n'))
        {
            if (line == "Game" || line == "Menu") screens.Add("");
            else if (screens.Count > 0) screens[^1] += line + "\n";
        }
        return screens;
    }

    static readonly string[] NewWorld = { "type newWorld_Name W", "type newWorld_Seed 42", "click CreateWorld" };

    [Fact]
    public void PlayWorld_LoadsAndDraws_WalkDigPlaceJump_CameraView_Ping()
    {
        string folder = NewPlayerFolder("");
        string output = PlayerRun.Run(folder, NewWorld.Concat(new[] {
            "click PlayWorld", "screen", "wait 200", "screen",
            "key W 60", "look 0 -20", "mouse 0 80", "wait 30", "screen",   // walk 4 blocks on, dig the grass below
            "key Alpha9", "look 0 6.5217391", "mouse 1", "wait 10",        // from the hole, place the dirt ahead
            "key Space", "key S 40", "wait 30", "look 0 -20", "mouse 0 80", // jump back out, dig there
            "key F5", "screen", "key F5", "key F5", "screen", "key F9", "wait 40" }).ToArray());
        List<string> screens = Screens(output);

        Assert.Contains("login Player id 1", output);
        Assert.Contains("loadingScreen_text: ", screens[0]);
        Assert.DoesNotContain("loadingScreen_text", screens[1]);
        Assert.Contains("healthBar: 32", screens[1]);
        Assert.Contains("edit 0 81 4 -> 0", output);      // stood on the grass (y 81) 4 blocks ahead of the spawn
        Assert.Contains("amountText: 1", screens[2]);     // the dug block's dirt is in the hotbar
        Assert.Contains("edit 0 82 5 -> 2", output);      // placed
        Assert.Matches(new Regex(@"edit 0 81 [0-3] -> 0"), output); // out of the hole, back on the grass
        Assert.DoesNotContain("crosshair: +", screens[3]); // third person
        Assert.Contains("crosshair: +", screens[4]);       // first person again
        Assert.Contains("ping from 1", output);
    }

    // Player data as the server keeps it (id 9: GZip of the BinaryFormatter PlayerData): standing at the spawn, holding
    // three dirt blocks (hotbar key 9) and four lower stone-brick slabs (key 8)
    static void GivePlayerData(string file)
    {
        var inventory = new List<byte>();
        foreach (Item item in new[] { StandardItems.BlockStack(2, 3), StandardItems.BlockStack(570, 4) })
        {
            byte[] bytes = ItemDataSerializer.GetByteArray(item);
            inventory.AddRange(BitConverter.GetBytes((ushort)bytes.Length));
            inventory.AddRange(bytes);
        }
        var data = new PlayerData { pos = new UnityEngine.Vector3(0, 82, 0), inventoryData = inventory.ToArray(), playerHealth = 32, playerHunger = 20 };
        var ms = new MemoryStream();
#pragma warning disable SYSLIB0011
        new BinaryFormatter().Serialize(ms, data);
#pragma warning restore SYSLIB0011
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllBytes(file, CompressionUtility.GZipCompression.Compress(ms.ToArray()));
    }

    [Fact]
    public void PlayerData_RestoredAndSaved_SlabVariantPlaced_WrongPasswordRefused()
    {
        string folder = NewPlayerFolder("");
        GivePlayerData(Path.Combine(folder, "saves/W/playerdata/Player.dat"));
        string first = PlayerRun.Run(folder, "click PlayWorld", "wait 200", "screen",
            "key Alpha9", "look 0 -6.5217391", "mouse 1", "wait 5",        // a dirt block on the grass 2 ahead
            "key Alpha8", "look 0 2.2463768", "mouse 1", "wait 5",         // a slab against its side, above its middle
            "key S 60", "wait 1800");                                      // 4 blocks back; past the first save (32 s)
        Assert.Contains("amountText: 3", Screens(first)[0]);
        Assert.Contains("edit 0 82 2 -> 2", first);
        Assert.Contains("edit 0 82 1 -> 569", first);     // the carried lower slab (570) became the upper one
        Assert.Contains("playerdata Player", first);

        // Restored: the inventory shows, and digging straight down hits the grass where the player was saved
        string second = PlayerRun.Run(folder, "click PlayWorld", "wait 200", "screen", "look 0 -20", "mouse 0 80", "wait 5");
        Assert.Contains("amountText: 2", Screens(second)[0]);
        Assert.Contains("amountText: 3", Screens(second)[0]);
        Assert.Contains("edit 0 81 -4 -> 0", second);

        File.AppendAllText(Path.Combine(folder, "settings.cfg"), "PASSWORD:other\n");
        string third = PlayerRun.Run(folder, "click PlayWorld", "wait 30", "screen");
        Assert.Contains("login Player refused", third);
        Assert.Contains("errorScreen_text: Wrong password", Screens(third)[0]);
    }

    // A process driven line by line, its output collected as it comes
    sealed class Live : IDisposable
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

    static int FreePort(bool udp)
    {
        if (udp) { using var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)); return ((IPEndPoint)u.Client.LocalEndPoint).Port; }
        var t = new TcpListener(IPAddress.Loopback, 0);
        t.Start();
        int port = ((IPEndPoint)t.LocalEndpoint).Port;
        t.Stop();
        return port;
    }

    [Fact]
    public void JoinServer_TwoPlayersSeeAndHitEachOther_Chat_Disconnect()
    {
        string serverFolder = PlayerRun.NewFolder();
        int port = FreePort(false), udpPort = FreePort(true);
        File.WriteAllText(Path.Combine(serverFolder, "server-properties.ucsd"),
            "HOST_ADDRESS:127.0.0.1\nHOST_PORT:" + port + "\nHOST_UDP_PORT:" + udpPort + "\nWORLD_NAME:world\n");
        string serverDll = Path.Combine(Path.GetDirectoryName(PlayerRun.PlayerDll), "InternalServer/migblock-server.dll");
        string[] join = { "type newServer_Name Local", "type newServer_Address 127.0.0.1", "type newServer_Port " + port,
            "type newServer_UdpPort " + udpPort, "click CreateServer", "click JoinServer", "wait 200" };

        using var server = new Live(serverFolder, serverDll);
        server.WaitFor("listening");
        using var alice = new Live(NewPlayerFolder("USERNAME:Alice\n"), PlayerRun.PlayerDll);
        using var bob = new Live(NewPlayerFolder("USERNAME:Bob\n"), PlayerRun.PlayerDll);

        // Alice joins and walks 4 blocks on; Bob joins at the spawn, facing her back, and hits her
        alice.Send(join.Concat(new[] { "key W 60", "wait 20", "screen" }).ToArray());
        alice.WaitFor("crosshair: +");
        server.WaitFor("login Alice id 1");
        bob.Send(join.Concat(new[] { "screen", "mouse 0", "wait 10" }).ToArray());
        server.WaitFor("damage 1 to 1 from 2");
        alice.Send("wait 10", "screen");
        alice.WaitFor("healthBar: 31");

        // Alice turns round and hits Bob where his updates put him
        alice.Send("look 26.0869565 0", "mouse 0", "wait 10");
        server.WaitFor("damage 1 to 2 from 1");
        bob.Send("wait 10", "screen");
        bob.WaitFor("healthBar: 31");

        // Chat
        alice.Send("key T", "type messageField hello bob", "submit messageField", "key Return");
        server.WaitFor("chat Alice: hello bob");
        bob.Send("wait 10", "screen");
        bob.WaitFor("hello bob");

        // Leaving
        alice.Send("quit");
        server.WaitFor("leave Alice id 1");
        Assert.True(alice.Exited(10000));
        bob.Send("wait 10", "quit");
        server.WaitFor("leave Bob id 2");
        Assert.True(bob.Exited(10000));
    }
}
