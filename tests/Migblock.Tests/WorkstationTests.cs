using Xunit;

namespace Migblock.Tests;

// Workstations and chests, typed into the player as a user would: the benches are placed 2
// blocks ahead of the spawn (looking 45 degrees down) and right-clicked; items are moved by clicking slots and read off
// the tooltip a hover shows (`btitle` names a block, `title` a thing) and the server's printed edits.
[Collection("servers")]
public class WorkstationTests
{
    static Item Block(ushort id, ushort amount) => StandardItems.BlockStack(id, amount);

    static List<string> Play(Item[] items, params string[] commands)
    {
        string folder = GameRun.NewPlayerFolder("");
        GameRun.GivePlayerData(Path.Combine(folder, "saves/W/playerdata/Player.dat"), items);
        string output = PlayerRun.Run(folder, new[] { "click PlayWorld", "wait 200" }.Concat(commands).ToArray());
        List<string> screens = GameRun.Screens(output);
        screens.Add(output);   // last: the whole output (the server's lines come in it)
        return screens;
    }

    // placed looking 45 degrees down, opened looking 31 degrees down (at its face, clear of its foot)
    static readonly string[] PlaceAhead = { "key Alpha9", "look 0 -6.5217391", "mouse 1", "wait 30", "look 0 2", "mouse 1", "wait 5" };

    [Fact]
    public void Crafting_PlanksIn2x2_TableFromPlanks_RecipeBook_3x3Forge()
    {
        List<string> s = Play(new[] { Block(235, 2), Block(4, 8) },
            "key E", "click Slot: 0", "rclick CraftSlot: 1", "click Slot: 0", "hover CraftOut", "screen",
            "click CraftOut", "click Slot: 2",                                    // 4 planks
            "click Slot: 2", "rclick CraftSlot: 0", "rclick CraftSlot: 1", "rclick CraftSlot: 2",
            "hover Slot: 5", "hover CraftOut", "screen",                            // 3 planks make nothing
            "rclick CraftSlot: 3", "hover Slot: 5", "hover CraftOut", "screen",
            "click CraftOut", "click Slot: 3", "key E",
            "key Alpha6", "look 0 -6.5217391", "mouse 1", "wait 30", "look 0 2", "mouse 1", "wait 5",
            "click Recipe_OakPlank_CraftingTable", "hover LookSlot: 4", "screen",
            "click Slot: 1", "rclick CraftSlot: 0", "rclick CraftSlot: 1", "rclick CraftSlot: 2", "rclick CraftSlot: 3",
            "rclick CraftSlot: 5", "rclick CraftSlot: 6", "rclick CraftSlot: 7", "rclick CraftSlot: 8",
            "hover Slot: 5", "hover CraftOut", "screen",
            "click CraftOut", "click Slot: 4", "hover Slot: 5", "hover Slot: 4", "screen");

        Assert.Contains("btitle: Oak Plank", s[0]);        // a log in the 2 x 2 grid
        Assert.Contains("amountText: 4", s[0]);
        Assert.DoesNotContain("btitle:", s[1]);
        Assert.Contains("btitle: Oak Crafting Table", s[2]);
        Assert.Contains("edit 0 82 2 -> 256", s[^1]);
        Assert.Contains("recipeName: OakPlank_CraftingTable", s[3]);
        Assert.Contains("btitle: Oak Plank", s[3]);         // the pattern's middle
        Assert.Contains("btitle: Forge lvl:1", s[4]);       // 8 rocks round the 3 x 3 grid
        Assert.Contains("btitle: Forge lvl:1", s[5]);       // now in the inventory
    }

    [Fact]
    public void Toolbench_PartsFromPlanks_Combined_TooPowerful_Upgraded()
    {
        List<string> s = Play(new[] { Block(857, 1), Block(237, 2), Block(4, 1), Block(51, 1) },
            PlaceAhead.Concat(new[] {
            "screen",
            "click Slot: 1", "click inSlot", "hover OSlot: 1", "screen",
            "click OSlot: 3", "click topSlot", "click combineSlot",        // nothing to combine yet: the head stays
            "click OSlot: 1", "click bottomSlot", "hover combineSlot", "screen",
            "click combineSlot", "click Slot: 5", "hover Slot: 6", "hover Slot: 5", "screen",
            "click Slot: 3", "click inSlot", "screen",
            "click inSlot", "click Slot: 3", "click Slot: 2", "click inSlot", "screen",
            "click UpgradeBench", "wait 60", "mouse 1", "wait 5", "screen" }).ToArray());

        Assert.Contains("edit 0 82 2 -> 857", s[^1]);
        Assert.Contains("lvltxt: Toolbench lvl: 0", s[0]);
        Assert.Contains("title: Craftable Part", s[1]);     // an oak handle from a plank
        Assert.Contains("<color=white>64/64</color>", s[1]);
        Assert.Contains("title: Crafted Item", s[2]);       // pick head on top, handle below
        Assert.Contains("Stone:<color=white>4</color>", s[2]);
        Assert.Contains("<color=white>64/64</color>", s[2]);
        Assert.Contains("title: Crafted Item", s[3]);
        Assert.Contains("tooPowerfulText", s[4]);           // beck rock: level 5
        Assert.DoesNotContain("upgradeInfo", s[4]);
        Assert.Contains("upgradeInfo: Upgrade to Level: 1", s[5]);
        Assert.Contains("edit 0 82 2 -> 254", s[^1]);
        Assert.Contains("lvltxt: Toolbench lvl: 1", s[6]);
    }

    [Fact]
    public void Forge_SmeltsWithFuelOnly_Upgraded_Paintbench_DyesRock()
    {
        List<string> s = Play(new[] { Block(80, 1), Block(4, 3), Block(237, 2), Block(2, 1), Block(51, 1), Block(876, 1), Block(203, 1), Block(4, 5) },
            PlaceAhead.Concat(new[] {
            "click Slot: 1", "click topSlot", "click Slot: 3", "click bottomSlot", "click SimulateForge", "hover outSlot", "screen",
            "click bottomSlot", "click Slot: 3", "click Slot: 2", "click bottomSlot", "click SimulateForge",
            "hover Slot: 9", "hover outSlot", "screen",
            "click outSlot", "click Slot: 8",
            "click Slot: 5", "click upSlot", "screen",
            "click upSlot", "click Slot: 5", "click Slot: 4", "click upSlot", "screen",
            "click UpgradeForge", "wait 60", "mouse 1", "wait 5", "screen", "key E", "wait 30", // a right click counts 0.32 s after the last
            "look 26.0869565 -2", "key Alpha3", "mouse 1", "wait 30", "look 0 2", "mouse 1", "wait 5",
            "click Slot: 3", "click inSlot", "hover OSlot: 0", "screen",
            "click inSlot", "click Slot: 3", "click Slot: 7", "click inSlot", "hover OSlot: 7", "screen",
            "click OSlot: 7", "click Slot: 9", "hover Slot: 10", "hover Slot: 9", "screen" }).ToArray());

        Assert.Contains("lvltxt: Forge lvl: 1", s[0]);
        Assert.DoesNotContain("btitle:", s[0]);            // dirt is no fuel
        Assert.Contains("btitle: Stone", s[1]);            // rock smelted with planks
        Assert.Contains("particle forge at 0_82_2", s[^1]);
        Assert.Contains("tooPowerfulText", s[2]);
        Assert.DoesNotContain("upgradeInfo", s[2]);
        Assert.Contains("upgradeInfo: Upgrade to Level: 2", s[3]);
        Assert.Contains("edit 0 82 2 -> 260", s[^1]);
        Assert.Contains("lvltxt: Forge lvl: 2", s[4]);
        Assert.Contains("edit 0 82 -2 -> 203", s[^1]);
        Assert.DoesNotContain("btitle:", s[5]);            // dirt gives no dyes
        Assert.Contains("btitle: Red Painted Rock", s[6]);
        Assert.Equal(10 + 1, s[6].Split('\n').Count(l => l == "amountText: 5")); // 10 dyes of 5, and the 5 rocks put in
        Assert.Contains("btitle: Red Painted Rock", s[7]);
    }

    [Fact]
    public void Chests_ItemsKeptAfterClosing_RiftChestsShareTheirColumn()
    {
        // A dirt block holds up the first Rift chest (0 83 2) and is dug away; the second goes under it (0 82 2)
        List<string> s = Play(new[] { Block(257, 1), Block(858, 2), Block(237, 5), Block(2, 1) },
            "key Alpha6", "look 0 -6.5217391", "mouse 1", "wait 5",
            "key Alpha8", "look 0 3.9855", "mouse 1", "wait 5",
            "look 0 -3.9855", "mouse 0 80", "wait 30", "mouse 1", "wait 5",
            "look 0 6.5217391", "mouse 1", "wait 60",
            "click Slot: 2", "click CSlot: 0", "key E", "wait 5",
            "look 0 -6.5217391", "mouse 1", "wait 60", "hover CSlot: 0", "screen",
            "click CSlot: 0", "click Slot: 2", "key E",
            "look 26.0869565 0", "key Alpha9", "mouse 1", "wait 30", "look 0 2", "mouse 1", "wait 60",
            "click Slot: 2", "click CSlot: 3", "key E", "wait 5",
            "mouse 1", "wait 60", "hover CSlot: 3", "screen", "key E", "wait 60");
        string output = s[^1];

        Assert.Contains("edit 0 83 2 -> 858", output);
        Assert.Contains("edit 0 82 2 -> 858", output);
        Assert.Contains("chest set 0_R_2", output);
        Assert.Equal(2, output.Split('\n').Count(l => l == "chest get 0_R_2"));
        Assert.Contains("btitle: Oak Plank", s[0]);   // put in at the upper chest, found at the lower one
        Assert.Contains("amountText: 5", s[0]);
        Assert.Contains("edit 0 82 -2 -> 257", output);
        Assert.Contains("chest set 0_82_-2", output);
        Assert.Equal(2, output.Split('\n').Count(l => l == "chest get 0_82_-2"));
        Assert.Contains("btitle: Oak Plank", s[1]);
    }
}
