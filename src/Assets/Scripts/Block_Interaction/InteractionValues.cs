/*
 * Derives block interaction rules from the per-block data in BlockIndex and from the world
 * contents at given world indices. It supplies dig time, whether a tool collects a drop, placement
 * permission, variant selection and facing. GetDigTime and ToolCanCollect share one tool-bonus
 * formula and differ only in how they treat its result.
 */
using UnityEngine;

public static class InteractionValues
{
    /// <summary>
    /// Holds nine entries so that yaws near 360 degrees map back to north. The index is (yaw + 23)
    /// / 45 in integer division: yaw 100 gives 123 / 45 = 2, east, and yaw 350 gives 8, north
    /// again.
    /// </summary>
    private static string[] directions = new string[]{ "n", "ne", "e", "se", "s", "sw", "w", "nw", "n" };

    public static ushort AlterIdFromCheck(ushort id, float rot, float height)
    {
        int dire = ((int)rot + 23) / 45;
        float digHeight = (float)System.Math.Round(height, System.MidpointRounding.AwayFromZero);
        return BlockIndex.Get(id).HeightDirectionCheck(height, digHeight, directions[dire]);
    }
    /// <summary>
    /// Diagonals fold onto the cardinal before them in the list: ne gives +z, se gives +x, sw gives
    /// -z and nw gives -x. For example, yaw 60 gives index 1, ne, and so (0, 0, 1).
    /// </summary>
    public static Vector3 GetFacing(float rot)
    {
        int dire = ((int)rot + 23) / 45;
        switch (directions[dire])
        {
            default:
                return Vector3.zero;
            case "n":
            case "ne":
                return new Vector3(0, 0, 1);
            case "e":
            case "se":
                return new Vector3(1, 0, 0);
            case "s":
            case "sw":
                return new Vector3(0, 0, -1);
            case "w":
            case "nw":
                return new Vector3(-1, 0, 0);
        }
    }
	
	public static bool CanPlaceIn(int x, int y, int z)
	{
        return BlockIndex.Get(World.instance[x, y, z]).canBePlacedOn;
	}

    public static Item GetItemFromBlock(int x, int y, int z)
    {
        return GetItemFromID(World.instance[x, y, z]);
    }
    public static Item GetItemFromBlock(ushort blockID)
    {
        return GetItemFromID(blockID);
    }

    private static Item GetItemFromID(ushort blockID)
    {
        return BlockIndex.Get(blockID).CollectResult();
    }
	
	public static float GetDigTime(Item tool, int x, int y, int z)
	{
        int toolt_wood = 0;
        int toolt_stone = 0;
        int toolt_soil = 0;
        int toolt_other = 0;
        if (tool.itemType == 0)
        {
            toolt_wood = tool.typepower_wood;
            toolt_stone = tool.typepower_stone;
            toolt_soil = tool.typepower_soil;
            toolt_other = tool.typepower_other;
        }
        BlockType type = GetBlockType(World.instance[x, y, z]);
        float basedigtime = GetBlockDigTime(World.instance[x, y, z]);
        // Tool powers count only for items of type 0, so other items dig with zero bonus. The
        // power matching the block type is used, and every other type uses typepower_other.
        int toolBonus = type == BlockType.wood ? toolt_wood : (type == BlockType.stone ? toolt_stone : (type == BlockType.soil ? toolt_soil : toolt_other));
        // Half the bonus is taken off the base time, then results of zero or less are clamped.
        // Base 3 with bonus 4 gives 1. Bonus 10 gives -2, which becomes 0.4. Bonus 24 gives -9,
        // which is below -8 and becomes 0.16.
        float toolDigTime = basedigtime - (toolBonus / 2.0f);
        if (toolDigTime < -8)
        {
            toolDigTime = 0.16f;
        }
        else if (toolDigTime <= 0)
        {
            toolDigTime = 0.4f;
        }
        return toolDigTime;
    }

    public static bool ToolCanCollect(Item tool, int x, int y, int z)
    {
        int toolt_wood = 0;
        int toolt_stone = 0;
        int toolt_soil = 0;
        int toolt_other = 0;
        if (tool.itemType == 0)
        {
            toolt_wood = tool.typepower_wood;
            toolt_stone = tool.typepower_stone;
            toolt_soil = tool.typepower_soil;
            toolt_other = tool.typepower_other;
        }
        BlockType type = GetBlockType(World.instance[x, y, z]);
        float basedigtime = GetBlockDigTime(World.instance[x, y, z]);
        int toolBonus = type == BlockType.wood ? toolt_wood : (type == BlockType.stone ? toolt_stone : (type == BlockType.soil ? toolt_soil : toolt_other));
        float toolDigTime = basedigtime - (toolBonus / 2.0f);
        if (toolDigTime <= 0)
        {
            toolDigTime = 0.1f;
        }
        // A block is collectible when the reduced time is under 4. Base 6 with bonus 2 gives 5 and
        // no drop; with bonus 6 it gives 3 and a drop. The 0.1 clamp never changes the result.
        return toolDigTime < 4;
    }
	
	public static BlockType GetBlockType(ushort blockID)
	{
        return BlockIndex.Get(blockID).blockType;
	}
	
	public static float GetBlockDigTime(ushort blockID)
	{
        return BlockIndex.Get(blockID).digTime;
	}

    public static bool Interactable(int x, int y, int z, ushort blockID)
    {
        return BlockIndex.Get(blockID).Interactable(x, y, z, blockID);
    }
}
