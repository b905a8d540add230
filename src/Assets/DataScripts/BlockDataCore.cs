using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// The block registry, the counterpart of ApparatusIndex: every BlockData class by its blockID
public static class BlockIndex
{
    private static BlockData unknown = new BlockData();

    // Classes whose id another class holds: the snapshot copies in Chunks_n_Blocks_8_11_2017 give
    // the polished sandstone walls 632/633, which the scalebrick walls hold, and its stairs_NZ 652, the sandstone bricks' id
    private static readonly System.Type[] duplicates = new System.Type[]
    {
        typeof(STDSandstone_Polished_Wall_X), typeof(STDSandstone_Polished_Wall_Z), typeof(STDSandstone_Polished_Stairs_NZ)
    };

    public static Dictionary<ushort, BlockData> blockData = InitializeBlockData();

    private static Dictionary<ushort, BlockData> InitializeBlockData()
    {
        Dictionary<ushort, BlockData> blocks = new Dictionary<ushort, BlockData>();

        //This part goes through the assembly and picks only the classes that are a block
        System.Type[] types = Assembly.GetAssembly(typeof(BlockData)).GetTypes();
        for (int i = 0; i < types.Length; i++)
        {
            var type = types[i];
            if (type.IsClass && !type.IsAbstract && type.IsSubclassOf(typeof(BlockData)) && System.Array.IndexOf(duplicates, type) < 0)
            {
                var buffer = (BlockData)System.Activator.CreateInstance(type);
                blocks.Add(buffer.blockID, buffer);
            }
        }

        Debug.Log("Total Blocks Loaded: " + blocks.Count);
        return blocks;
    }

    public static BlockData Get(ushort blockID)
    {
        BlockData data;
        if (blockData.TryGetValue(blockID, out data)) return data;
        else return unknown;
    }
}

public static class BlockNameIndex
{
    public static string GetNameFromID(ushort id)
    {
        return BlockIndex.Get(id).blockName;
    }
}
