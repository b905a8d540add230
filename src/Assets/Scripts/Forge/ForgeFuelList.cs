/*
 * Answers the forge's fuel questions for an item id: a block index hit (blockID not 69) decides by
 * block data, else an apparatus index hit decides, else there is no fuel.
 */
using UnityEngine;

public static class ForgeFuelList //cant be bothered setting this as blockdata values or adding another jsonlist
{
    public static bool isFuel(ushort id)
    {
        BlockData data = BlockIndex.Get(id);
        if (data.blockID != (ushort)69)
        {
            return data.flamable || data.blockType == BlockType.wood;
        }

        ApparatusData data2 = ApparatusIndex.Get(id);
        if (data2.itemID == (ushort)69)
        {
            return false;
        }

        return data2.fuel;
    }

    public static int fuelPower(ushort id)
    {
        BlockData data = BlockIndex.Get(id);
        if (data.blockID != (ushort)69)
        {
            // Example: digTime 3.4 rounds from 2.4 to power 2.
            return Mathf.RoundToInt(data.digTime - 1);
        }

        ApparatusData data2 = ApparatusIndex.Get(id);
        if (data2.itemID == (ushort)69)
        {
            return 0;
        }

        return data2.fuelPower;
    }
}
