using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Xunit;

namespace Migblock.Tests;

// Game scene jobs, typed into the player as a user would, against the
// server stand-in: the internal one that single-player starts (its printed lines reach the player's output), or one
// started by hand. Every test that starts a server is in this one collection: the internal server draws its ports from 49152-65535.
[Collection("servers")]
public class GameTests
{
    static string NewPlayerFolder(string settings) => GameRun.NewPlayerFolder(settings);
    static List<string> Screens(string output) => GameRun.Screens(output);
    static readonly string[] NewWorld = GameRun.NewWorld;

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

    [Fact]
    public void PlayerData_RestoredAndSaved_SlabVariantPlaced_WrongPasswordRefused()
    {
        string folder = NewPlayerFolder("");
        GameRun.GivePlayerData(Path.Combine(folder, "saves/W/playerdata/Player.dat"), StandardItems.BlockStack(2, 3), StandardItems.BlockStack(570, 4));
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

    [Fact]
    public void JoinServer_TwoPlayersSeeAndHitEachOther_Chat_Disconnect()
    {
        string serverFolder = GameRun.ServerFolder("", out string[] join);
        using var server = GameRun.StartServer(serverFolder);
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
