using System.Text.RegularExpressions;
using Xunit;

namespace Migblock.Tests;

// Item jobs typed into the player against the internal server, starting from seeded
// player data. Looking 45 degrees down (look 0 -6.5217391) aims at the grass 2 blocks ahead; 26.0869565 turns 180 degrees.
[Collection("servers")]
public class ItemTests
{
    static string Seeded(int hunger, params Item[] items)
    {
        string folder = GameRun.NewPlayerFolder("");
        GameRun.GivePlayerData(Path.Combine(folder, "saves/W/playerdata/Player.dat"), hunger, items);
        return folder;
    }

    // The slot amounts a screen shows, in creation order (cursor item, hotbar, inventory), the empty ones left out
    static string Amounts(string screen) =>
        string.Join(",", screen.Split('\n').Where(l => l.StartsWith("amountText: ") && l.Length > 12).Select(l => l.Substring(12)));

    static int Count(string output, string text) => Regex.Matches(output, Regex.Escape(text)).Count;

    [Fact]
    public void Hotbar_Eat_Inventory_MoveSplitStack_Tooltips_ThrowAndPickUp()
    {
        string folder = Seeded(12, StandardItems.BlockStack(2, 5), StandardItems.Apple(3));
        string output = PlayerRun.Run(folder, "click PlayWorld", "wait 200",
            "key Alpha8", "screen",                                           // 0: the apple held
            "mouse 1", "wait 30", "mouse 1", "wait 30", "mouse 1", "wait 30", "screen", // 1: ate two; full, the third stays
            "scroll 0.1", "screen", "scroll -0.1", "scroll -0.1", "screen",   // 2: an empty slot, 3: back to the dirt
            "key E", "hover Slot: 0", "screen", "hover Slot: 1", "screen",    // 4, 5: tooltips
            "click Slot: 0", "click Slot: 10", "rclick Slot: 10", "rclick Slot: 11", "click Slot: 11", "screen", // 6: split
            "click Slot: 11", "click Slot: 10", "screen",                     // 7: stacked again
            "click Slot: 10", "key E", "wait 60",                             // thrown on closing
            "look 0 -5.84", "mouse 0", "wait 60", "screen");                  // 8: picked up where it fell
        List<string> screens = GameRun.Screens(output);

        Assert.Contains("title: Apple", screens[0]);
        Assert.Contains("hungerBar: 12", screens[0]);
        Assert.Contains("hungerBar: 20", screens[1]);
        Assert.Equal(2, Regex.Matches(output, @"sound eat\d at").Count);   // the server's lines
        Assert.Equal("5,1", Amounts(screens[1]));         // the hotbar: dirt 5, apple 1
        Assert.DoesNotContain("title: ", screens[2]);
        Assert.Contains("title: Dirt", screens[3]);
        Assert.Contains("btitle: Dirt", screens[4]);
        Assert.Contains("title: Apple", screens[5]);
        Assert.Contains("dur: HP:", screens[5]);
        Assert.Equal("1,1,3,2", Amounts(screens[6]));
        Assert.Equal("1,1,5", Amounts(screens[7]));
        Match thrown = Regex.Match(output, @"floating item (-?\d+)");
        Assert.True(thrown.Success, output);
        Assert.Contains("pick floating item " + thrown.Groups[1].Value + " by 1", output);
        Assert.Equal("5,1", Amounts(screens[8]));
    }

    [Fact]
    public void BowAndRifle_ShotThroughTheServer_CheatCommands()
    {
        string folder = Seeded(20, new YewPlank_Bow().results[0].output, new Rhodolite_PulseRifle().results[0].output);
        string output = PlayerRun.Run(folder, "click PlayWorld", "wait 200",
            "key Alpha9", "look 0 -6.5217391", "mouse 1 30", "wait 60",      // held: the bow is rate-limited to one arrow
            "key Alpha8", "mouse 1", "wait 60", "screen",
            "key T", "type messageField ./killfenrivex", "submit messageField", "key Return",
            "key T", "type messageField ./fly", "submit messageField", "screen", "key Return",
            "key Alpha7", "screen");
        List<string> screens = GameRun.Screens(output);

        Assert.Equal(1, Count(output, "projectile 0 from 1"));
        Assert.Contains("sound bowhit", output);                  // the echoed arrow flew and hit the ground
        Assert.Contains("projectile 1 from 1", output);
        Assert.Contains("sound bullethit", output);
        Assert.Contains("durabilitySlider: 81", screens[0]);
        Assert.Contains("durabilitySlider: 255", screens[0]);
        Assert.Contains("In memory of Old-Tide-Runner...", screens[1]);
        Assert.Contains("Unknown command", screens[1]);
        Assert.Contains("title: Dead Fenrivex", screens[2]);
    }

    [Fact]
    public void UseOnBlocks_HoeSeedsTorchWandSign_PopupBroken_SignReadBack()
    {
        string folder = Seeded(20, StandardItems.Torch(5), new Osmium_Ingot().results[3].output, StandardItems.Wheat_Seeds(5),
            StandardItems.BlockStack(6, 1), StandardItems.Wand_Water(), StandardItems.Sign(2));
        string output = PlayerRun.Run(folder, "click PlayWorld", "wait 200", "look 0 -6.5217391",
            "key Alpha7", "mouse 1", "wait 30",                              // seeds on grass: nothing
            "key Alpha8", "mouse 1", "wait 30", "key Alpha7", "mouse 1", "wait 30", // the spadehead hoes, then sow
            "look 26.0869565 0", "key Alpha9", "mouse 1", "wait 30", "screen", "mouse 0", "wait 30", "screen", // torch, broken
            "look 13.0434783 0", "key Alpha5", "mouse 1", "wait 30",        // the wand with no water near: nothing
            "key Alpha6", "mouse 1", "wait 30", "key Alpha5", "mouse 1", "wait 30",
            "look 26.0869565 0", "key Alpha4", "mouse 1", "wait 5", "type signField hello sign", "submit signField", "wait 30",
            "mouse 1", "wait 60", "screen");
        List<string> screens = GameRun.Screens(output);

        Assert.Equal(1, Count(output, "edit 0 82 2 -> 705"));
        Assert.True(output.IndexOf("toggle 0 81 2 -> 742") < output.IndexOf("edit 0 82 2 -> 705"), output);
        Assert.Contains("edit 0 82 -2 -> 126", output);
        Assert.Equal("4,4,1,2", Amounts(screens[0]));
        Assert.Contains("edit 0 82 -2 -> 0", output);
        Assert.Equal("5,4,1,2", Amounts(screens[1]));     // the torch dropped back
        Assert.Equal(1, Count(output, "sound wand-water at"));
        Assert.True(output.IndexOf("edit -2 82 0 -> 6") < output.IndexOf("toggle -2 82 0 -> 823"), output);
        Assert.Contains("edit 2 82 0 -> 209", output);
        Assert.Contains("metadata set sign_2_82_0", output);
        Assert.Contains("Sign: hello sign", screens[2]);
        Assert.Equal("hello sign", File.ReadAllText(Path.Combine(folder, "saves/W/metadata/7369676E5F325F38325F30.dat")));
    }
}
