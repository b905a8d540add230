using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using Xunit;

namespace Migblock.Tests;

// Survival, corpses and the Warphenge, typed into the player as a user would.
[Collection("servers")]
public class SurvivalTests
{
    static Item Block(ushort id, ushort amount) => StandardItems.BlockStack(id, amount);

    [Fact]
    public void FallToDeath_Corpse_Respawn_CorpseLooted()
    {
        // 1 health: a dirt pillar 4 blocks ahead, 5 high; stepping back off it is a fall of 5 (1 damage), landing at 0 82 1
        string folder = GameRun.NewPlayerFolder("");
        GameRun.GivePlayerData(Path.Combine(folder, "saves/W/playerdata/Player.dat"), 1, 14, Block(2, 6), Block(237, 5));
        var commands = new List<string> { "click PlayWorld", "wait 200", "key Alpha9", "key W 60", "look 0 -20" };
        for (int i = 0; i < 5; i++) commands.AddRange(new[] { "key Space", "wait 12", "mouse 1", "wait 40" });
        commands.AddRange(new[] {
            "look 0 13.0434783", "key S 16", "wait 60", "screen",
            "click Respawn", "screen", "wait 200", "screen",
            "look 0 -6.5217391", "mouse 1", "wait 60", "hover CSlot: 1", "screen",   // the corpse, 1 ahead
            "click CSlot: 1", "click CSlot: 0", "click Slot: 3", "hover CSlot: 0", "screen", // a full hand takes nothing
            "key E", "key Alpha6", "screen",
            "look 0 -20", "mouse 0 80", "wait 60" });
        string output = PlayerRun.Run(folder, commands.ToArray());
        List<string> s = GameRun.Screens(output);

        Assert.Contains("healthBar: 0", s[0]);
        Assert.Contains("gameOverText: You died!", s[0]);
        Assert.Contains("corpse at 0_82_1", output);
        string key = Regex.Match(output, @"corpse set (corpse_0_82_1_\d+)").Groups[1].Value;
        Assert.NotEqual("", key);
        Assert.Matches(new Regex(@"death Player \w"), output);
        Assert.Contains("loadingScreen_text: ", s[1]);  // "Respawning...", then the chunk checks
        Assert.Contains("healthBar: 32", s[2]);
        Assert.Contains("hungerBar: 20", s[2]);
        Assert.DoesNotContain("gameOverText", s[2]);
        Assert.Contains("corpse get " + key, output);
        Assert.Contains("btitle: Oak Plank", s[3]);    // what the player carried
        Assert.Contains("btitle: Dirt", s[4]);         // left in the corpse
        Assert.Equal(2, output.Split('\n').Count(l => l == "corpse set " + key));
        Assert.Contains("title: Oak Plank", s[5]);     // the planks in the hotbar
        Assert.Contains("edit 0 81 0 -> 0", output);   // respawned at the spawn: digging straight down
    }

    [Fact]
    public void Regeneration_Spawnhook_SetUnsetSaved_Warphenge()
    {
        string folder = GameRun.NewPlayerFolder("");
        string data = Path.Combine(folder, "saves/W/playerdata/Player.dat");
        GameRun.GivePlayerData(data, 20, 20, Block(906, 1), Block(903, 1));
        string output = PlayerRun.Run(folder, "click PlayWorld", "wait 200",
            "key Alpha9", "look 0 -6.5217391", "mouse 1", "wait 30", "look 0 2",
            "mouse 1", "wait 30", "mouse 1", "wait 30", "mouse 1", "wait 30", "screen",   // set, unset, set
            "wait 2400", "screen",                                                      // 40 s: past the first save (32 s)
            "look 26.0869565 -2", "key Alpha8", "mouse 1", "wait 30", "look 0 2", "mouse 1", "wait 60", "screen",
            "mouse 1", "wait 60");
        List<string> s = GameRun.Screens(output);

        Assert.Contains("Your Spawn-Point is now hooked to this location. (0,82,2)", s[0]);
        Assert.Contains("Your Spawn-Point has been unlinked from this location. You will now respawn at (0,82,0)", s[0]);
        Assert.Equal(2, s[0].Split('\n').Count(l => l.StartsWith("Your Spawn-Point is now hooked")));
        Assert.Contains("sound spawnhook-off at 0_82_2", output);
        Assert.True(int.Parse(Regex.Match(s[1], @"healthBar: (\d+)").Groups[1].Value) > 20);  // regenerated from 20
        Assert.True(int.Parse(Regex.Match(s[1], @"hungerBar: (\d+)").Groups[1].Value) < 20);  // paid for in hunger
#pragma warning disable SYSLIB0011
        var saved = (PlayerData)new BinaryFormatter().Deserialize(new MemoryStream(CompressionUtility.GZipCompression.Decompress(File.ReadAllBytes(data))));
#pragma warning restore SYSLIB0011
        Assert.Equal(new Valvaria3(0, 82, 2), saved.respawnPos);

        Assert.Contains("edit 0 82 -2 -> 903", output);
        Assert.Contains("Warphenge 0,82,-2", s[2]);    // a new core is named after its place
        Assert.Equal(2, output.Split('\n').Count(l => l == "warphenge get 0_82_-2"));
        Assert.Equal(1, output.Split('\n').Count(l => l == "warphenge set 0_82_-2"));
    }

    [Fact]
    public void Drowning_HeadInWater_ShowsBreathAndHurts()
    {
        // The spawn chunk as the server keeps an edited one (area/: GZip of the RLE pairs): rock to y 81, water above the spawn
        string folder = GameRun.NewPlayerFolder("");
        var blocks = new ushort[8192];
        for (int x = 0; x < 16; x++) for (int y = 0; y < 32; y++) for (int z = 0; z < 16; z++)
            blocks[(x * 32 + y) * 16 + z] = (ushort)(y <= 17 ? 4 : x == 0 && z == 0 && y <= 21 ? 6 : 0);
        byte[] pairs = CompressionUtility.RLECompression.Compress(blocks).SelectMany(BitConverter.GetBytes).ToArray();
        Directory.CreateDirectory(Path.Combine(folder, "saves/W/area"));
        File.WriteAllBytes(Path.Combine(folder, "saves/W/area/0_2_0.chunk"), CompressionUtility.GZipCompression.Compress(pairs));
        string output = PlayerRun.Run(folder, "click PlayWorld", "wait 200", "wait 120", "screen", "wait 720", "screen");
        List<string> s = GameRun.Screens(output);

        Assert.Contains("breathBar: ", s[0]);
        Assert.Contains("healthBar: 32", s[0]);
        Assert.True(int.Parse(Regex.Match(s[1], @"healthBar: (\d+)").Groups[1].Value) < 32);   // out of breath after 8 s
    }
}
