using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using MigblockClient.Helix.World;
using UnityEngine;
using Xunit;

namespace Migblock.Tests;

// Settings at game start, movement modes, day and night, seasons, statistics,
// typed into the player against the server stand-in; remote input is sent to 127.0.0.1 only.
[Collection("servers")]
public class EnvironmentTests
{
    static int Count(string output, string pattern) => Regex.Matches(output, pattern, RegexOptions.Multiline).Count;

    [Fact]
    public void SettingsApplyAtStart_LaptopMovement_DayClockSyncs()
    {
        string folder = GameRun.NewPlayerFolder("");
        File.WriteAllText(Path.Combine(folder, "settings.cfg"), "RENDER_DISTANCE:2\nUSE_FG:0\nMOVE_MODE:2\nSET_TEXTURE_PACK:Gone\n"); // a pack no longer there: the default
        string output = PlayerRun.Run(folder, GameRun.NewWorld.Concat(new[] { "click PlayWorld", "wait 200",
            "look 0 -20", "mouse 0 80",                     // laptop mode: the mouse doesn't look, the gaze meets nothing
            "key W 60", "key DownArrow 24", "mouse 0 80",   // the arrow keys look down (and step back); dig the grass below
            "wait 1900" }).ToArray());                      // past the next clock sync (32 s)

        Assert.Equal(39, Count(output, @"^chunk "));       // render distance 2: 13 columns of 3 chunks
        Assert.DoesNotContain("rerender chunks", output);   // fancy grass off: nothing to draw again
        Assert.Equal(1, Count(output, @"^edit "));
        Assert.Contains("edit 0 81 2 -> 0", output);      // 4 blocks on, 1.5 back (the arrows are the Vertical axis too)
        Assert.True(Count(output, @"^day epoch \d+") >= 2, output);
    }

    // Runs the player's commands then one `screen`, and waits for that screen
    static void Step(Live player, params string[] commands)
    {
        int screens = GameRun.Screens(player.Output).Count;
        player.Send(commands.Append("screen").ToArray());
        for (var clock = Stopwatch.StartNew(); GameRun.Screens(player.Output).Count == screens; Thread.Sleep(20))
            Assert.True(clock.Elapsed.TotalSeconds < 30, "no screen\n" + player.Output);
    }

    static void Remote(UdpClient remote, byte opcode, params byte[] payload)
    {
        byte[] datagram = new[] { opcode }.Concat(payload).ToArray();
        remote.Send(datagram, datagram.Length);
        Thread.Sleep(400);
    }

    [Fact]
    public void RemoteControl_MovesLooksDigsPlaces_StatsSaved()
    {
        string folder = GameRun.NewPlayerFolder("MOVE_MODE:1\nSTATS:2`3`0`0`0\n");
        using var player = new Live(folder, PlayerRun.PlayerDll);
        Step(player, GameRun.NewWorld.Concat(new[] { "click PlayWorld", "wait 200" }).ToArray());
        player.WaitFor("addressDisplay: Receiver Address: ");
        Match shown = Regex.Match(player.Output, @"addressDisplay: Receiver Address: (\S+):(\d+)");
        Assert.Equal("127.0.0.1", shown.Groups[1].Value);
        int port = int.Parse(shown.Groups[2].Value);
        Assert.InRange(port, 2222, 3332);
        using var remote = new UdpClient();
        remote.Connect(IPAddress.Loopback, port);

        Remote(remote, 1, 1);                                   // too short for a drag: ignored
        Remote(remote, 1, BitConverter.GetBytes(1f));           // forward
        Step(player, "wait 60");
        Remote(remote, 1, BitConverter.GetBytes(0f));
        Remote(remote, 2, BitConverter.GetBytes(-100f));        // look straight down
        Step(player);
        Remote(remote, 2, BitConverter.GetBytes(0f));
        Remote(remote, 6, 1);                                   // left button, let go too soon: no dig
        Step(player, "wait 5");
        Remote(remote, 6, 0);
        Step(player, "wait 5");
        Remote(remote, 6, 1);                                   // dig the grass below
        Step(player, "wait 80");
        Remote(remote, 6, 0);
        Step(player, "key Alpha9", "wait 10");
        Remote(remote, 2, BitConverter.GetBytes(6.5217391f));   // one frame: 45 degrees up from straight down
        Step(player);
        Remote(remote, 2, BitConverter.GetBytes(0f));
        Remote(remote, 7, 1);                                   // right button: place the dirt ahead
        Step(player, "wait 2");
        Remote(remote, 7, 0);
        Step(player, "wait 5");
        player.Send("quit");
        Assert.True(player.Exited(10000));

        string output = player.Output;
        Assert.Contains("rerender chunks", output);           // fancy grass on by default
        Assert.Equal(2, Count(output, @"^edit "));
        Assert.Contains("edit 0 81 4 -> 0", output);
        Assert.Contains("edit 0 82 5 -> 2", output);
        Assert.Contains("STATS:3`4`", File.ReadAllText(Path.Combine(folder, "settings.cfg"))); // one placed, one dug
    }

    [Fact]
    public void Winter_FreezesWater_UnknownMoveModeIsStandard()
    {
        string serverFolder = GameRun.ServerFolder("SEASON:2\n", out string[] join);
        GameRun.GivePlayerData(Path.Combine(serverFolder, "world/playerdata/Player.dat"), StandardItems.BlockStack(6, 1));
        using var server = GameRun.StartServer(serverFolder);

        string output = PlayerRun.Run(GameRun.NewPlayerFolder("MOVE_MODE:7\n"), join.Concat(new[] {
            "key Alpha9", "look 0 -6.5217391", "mouse 1", "wait 5", // water on the grass 2 ahead
            "mouse 0 100", "wait 5", "key Alpha9", "screen" }).ToArray());  // dig it where it stands
        server.WaitFor("leave Player");

        Assert.Contains("season 2", server.Output);
        Assert.Contains("edit 0 82 2 -> 6", server.Output);
        Assert.Contains("edit 0 82 2 -> 0", server.Output);   // ice is hit and dug in 2.5 s (water lets the gaze through)
        Assert.DoesNotContain("edit 0 81 ", server.Output);
        Assert.Contains("title: Ice", GameRun.Screens(output)[^1]);
    }
}

// The rules of the clock and the path finder, in-process
public class EnvironmentRuleTests
{
    [Fact]
    public void DayClock_LightsTheDayDarkensTheNight_WrapsAt14400()
    {
        DayClock clock = new GameObject("DayClock").AddComponent<DayClock>();
        clock.sunAmoon = new GameObject("sunAmoon");
        clock.hopperTarget = new GameObject("hopperTarget").transform;
        clock.hopperTarget.SetParent(clock.sunAmoon.transform);
        clock.hopperTarget.localPosition = new Vector3(0, 128, 0);
        clock.nullHopper = new GameObject("nullHopper").transform;
        clock.starMap = new GameObject("starMap");
        clock.nightColor = new Color(0.02f, 0.02f, 0.08f);
        clock.dayColor = new Color(0.6f, 0.8f, 1f);
        clock.sunsetColor = new Color(0.9f, 0.5f, 0.3f);
        MethodInfo tick = typeof(DayClock).GetMethod("Tick", BindingFlags.Instance | BindingFlags.NonPublic);

        clock.SetEpoch(7195);                 // half a day on: the sun below
        tick.Invoke(clock, null);
        Assert.Equal(7200, clock.GetEpoch());
        Assert.Equal(0f, LightManager.GetLightLevel());
        Assert.False(LightManager.isDay);
        Assert.Equal(clock.nightColor, RenderSettings.fogColor);
        Assert.True(clock.starMap.activeSelf);

        clock.SetEpoch(14395);                // the day's end wraps to its start: the sun above
        tick.Invoke(clock, null);
        Assert.Equal(0, clock.GetEpoch());
        Assert.Equal(0.6f, LightManager.GetLightLevel());
        Assert.True(LightManager.isDay);
        Assert.Equal(clock.dayColor, RenderSettings.fogColor);
        Assert.False(clock.starMap.activeSelf);

        clock.SetEpoch(1795);                 // mid-morning: between sunset colour and day colour
        tick.Invoke(clock, null);
        Assert.InRange(LightManager.GetLightLevel(), 0.01f, 0.59f);
        Assert.NotEqual(clock.dayColor, RenderSettings.fogColor);
        Assert.False(clock.starMap.activeSelf);
    }

    [Fact]
    public void PathFinder_GoesRoundAWall_NoPathIntoIt()
    {
        // A rock floor (y 96) over x, z 64..72, a wall two high across z 68 from x 64 to 70; chunk (4, 3, 4), far from others' tests
        World before = World.instance;
        World world = new GameObject("World").AddComponent<World>();
        Chunk chunk = new Chunk(new ChunkLoc(4, 3, 4));
        for (int x = 0; x <= 8; x++)
            for (int z = 0; z <= 8; z++)
                chunk.blocks[x, 0, z] = 4;
        for (int x = 0; x <= 6; x++)
        {
            chunk.blocks[x, 1, 4] = 4;
            chunk.blocks[x, 2, 4] = 4;
        }
        world.chunks[chunk.location] = chunk;
        World.instance = world;
        try
        {
            CreaturePath path = PathFinder.FindPath(new Vector3(65, 97, 66), new Vector3(65, 97, 70));
            Assert.Equal(new Vector3(65, 97, 70), path.target);
            Assert.Equal(16, path.steps.Count);              // 6 to the gap at x 71, 4 through it, 6 back
            Vector3 at = new Vector3(65, 97, 66);
            foreach (Vector3 step in path.steps)
            {
                Assert.Equal(1f, Math.Abs(step.x - at.x) + Math.Abs(step.z - at.z));
                Assert.Equal(97f, step.y);
                Assert.True(step.z != 68 || step.x >= 71, "through the wall at " + step);
                at = step;
            }
            Vector3 origin = new Vector3(MigblockClient.Helix.FloatingOrigin.FO.WX, MigblockClient.Helix.FloatingOrigin.FO.WY, MigblockClient.Helix.FloatingOrigin.FO.WZ);
            Assert.Equal(path.steps[0] + origin, path.PopNext());

            CreaturePath none = PathFinder.FindPath(new Vector3(65, 97, 66), new Vector3(65, 97, 68));
            Assert.Empty(none.steps);
            Assert.Equal(new Vector3(65, 97, 66) + origin, none.PopNext()); // stays where it stands
        }
        finally
        {
            World.instance = before;
        }
    }
}
