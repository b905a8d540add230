/*
 * Defines seven stone-type block kinds, each a BlockData subclass that reports a fixed ID, display
 * name, sound, dig time, one crafting recipe and a texture set through read-only property
 * overrides. The classes share no state and do not call each other. All seven follow one pattern:
 * a full grid of nine identical ingredient IDs, from 20068 to 20074 with one per block, crafts a
 * single block with an ID from 815 to 821. Every face of a given block uses the same texture pair,
 * and no two of the seven pairs are equal.
 */
using UnityEngine;

/// <summary>
/// Pairs ingredient 20069 with block 817. The recipe result repeats 817 as a literal, so a new ID
/// must be changed in blockID and in the result together.
/// </summary>
public class AmythestBlock : BlockData
{
    public override ushort blockID => 817;
    public override string blockName => "Amythest Block";
    public override BlockType blockType => BlockType.stone;
    public override SoundType soundType => SoundType.stone;
    public override float digTime => 11.5f;

    /// <summary>
    /// Because this property is expression-bodied, each read builds a fresh array and Recipe. A
    /// caller that edits the returned recipe therefore does not change what later reads return.
    /// </summary>
    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            // The recipe name repeats the class name. All nine cells hold the same ID, so nine
            // cells of 20069 produce a stack of one 817 block.
            name = "AmythestBlock",
            a1 = 20069, a2 = 20069, a3 = 20069,
            b1 = 20069, b2 = 20069, b3 = 20069,
            c1 = 20069, c2 = 20069, c3 = 20069,
            result = StandardItems.BlockStack((ushort)817, 1)
        }
    };

    /// <summary>
    /// All six face entries carry the pair (5,12), so giving one face its own look means changing
    /// only that entry's pair. As with recipes, a new MeshUVSet is built on every read.
    /// </summary>
    public override MeshUVSet UVSet => new MeshUVSet
    {
        PX_X = 5, PX_Y = 12,
        NX_X = 5, NX_Y = 12,
        PY_X = 5, PY_Y = 12,
        NY_X = 5, NY_Y = 12,
        PZ_X = 5, PZ_Y = 12,
        NZ_X = 5, NZ_Y = 12,
    };
}
/// <summary>
/// Has the highest dig time of the set at 15.5. Ingredient 20072 yields block 820, and its faces
/// use (5,13), which differs from AmythestBlock's (5,12) only in the second number.
/// </summary>
public class ColumnbraniumBlock : BlockData
{
    public override ushort blockID => 820;
    public override string blockName => "Columnbranium Block";
    public override BlockType blockType => BlockType.stone;
    public override SoundType soundType => SoundType.stone;
    public override float digTime => 15.5f;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            name = "ColumnbraniumBlock",
            a1 = 20072, a2 = 20072, a3 = 20072,
            b1 = 20072, b2 = 20072, b3 = 20072,
            c1 = 20072, c2 = 20072, c3 = 20072,
            result = StandardItems.BlockStack((ushort)820, 1)
        }
    };

    public override MeshUVSet UVSet => new MeshUVSet
    {
        PX_X = 5, PX_Y = 13,
        NX_X = 5, NX_Y = 13,
        PY_X = 5, PY_Y = 13,
        NY_X = 5, NY_Y = 13,
        PZ_X = 5, PZ_Y = 13,
        NZ_X = 5, NZ_Y = 13,
    };
}
/// <summary>
/// Ingredient 20073 crafts block 819. Block IDs do not follow the order of the ingredient IDs,
/// since 20072 goes to 820 above.
/// </summary>
public class CosmoliteBlock : BlockData
{
    public override ushort blockID => 819;
    public override string blockName => "Cosmolite Block";
    public override BlockType blockType => BlockType.stone;
    public override SoundType soundType => SoundType.stone;
    public override float digTime => 13.5f;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            name = "CosmoliteBlock",
            a1 = 20073, a2 = 20073, a3 = 20073,
            b1 = 20073, b2 = 20073, b3 = 20073,
            c1 = 20073, c2 = 20073, c3 = 20073,
            result = StandardItems.BlockStack((ushort)819, 1)
        }
    };

    public override MeshUVSet UVSet => new MeshUVSet
    {
        PX_X = 3, PX_Y = 13,
        NX_X = 3, NX_Y = 13,
        PY_X = 3, PY_Y = 13,
        NY_X = 3, NY_Y = 13,
        PZ_X = 3, PZ_Y = 13,
        NZ_X = 3, NZ_Y = 13,
    };
}
/// <summary>
/// Has the lowest dig time here at 10.5. Ingredient 20068, the smallest of the seven, crafts block
/// 818 rather than the smallest block ID, 815.
/// </summary>
public class LithiumBlock : BlockData
{
    public override ushort blockID => 818;
    public override string blockName => "Lithium Block";
    public override BlockType blockType => BlockType.stone;
    public override SoundType soundType => SoundType.stone;
    public override float digTime => 10.5f;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            name = "LithiumBlock",
            a1 = 20068, a2 = 20068, a3 = 20068,
            b1 = 20068, b2 = 20068, b3 = 20068,
            c1 = 20068, c2 = 20068, c3 = 20068,
            result = StandardItems.BlockStack((ushort)818, 1)
        }
    };

    public override MeshUVSet UVSet => new MeshUVSet
    {
        PX_X = 6, PX_Y = 12,
        NX_X = 6, NX_Y = 12,
        PY_X = 6, PY_Y = 12,
        NY_X = 6, NY_Y = 12,
        PZ_X = 6, PZ_Y = 12,
        NZ_X = 6, NZ_Y = 12,
    };
}
/// <summary>
/// Holds the smallest block ID of the set, 815, crafted from 20070. Its 12.5 dig time is the same
/// as RhodoliteBlock's.
/// </summary>
public class OsmiumBlock : BlockData
{
    public override ushort blockID => 815;
    public override string blockName => "Osmium Block";
    public override BlockType blockType => BlockType.stone;
    public override SoundType soundType => SoundType.stone;
    public override float digTime => 12.5f;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            name = "OsmiumBlock",
            a1 = 20070, a2 = 20070, a3 = 20070,
            b1 = 20070, b2 = 20070, b3 = 20070,
            c1 = 20070, c2 = 20070, c3 = 20070,
            result = StandardItems.BlockStack((ushort)815, 1)
        }
    };

    public override MeshUVSet UVSet => new MeshUVSet
    {
        PX_X = 3, PX_Y = 12,
        NX_X = 3, NX_Y = 12,
        PY_X = 3, PY_Y = 12,
        NY_X = 3, NY_Y = 12,
        PZ_X = 3, PZ_Y = 12,
        NZ_X = 3, NZ_Y = 12,
    };
}
/// <summary>
/// Has the same dig time as OsmiumBlock. Ingredient 20071 gives block 816, and its faces use
/// (4,12).
/// </summary>
public class RhodoliteBlock : BlockData
{
    public override ushort blockID => 816;
    public override string blockName => "Rhodolite Block";
    public override BlockType blockType => BlockType.stone;
    public override SoundType soundType => SoundType.stone;
    public override float digTime => 12.5f;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            name = "RhodoliteBlock",
            a1 = 20071, a2 = 20071, a3 = 20071,
            b1 = 20071, b2 = 20071, b3 = 20071,
            c1 = 20071, c2 = 20071, c3 = 20071,
            result = StandardItems.BlockStack((ushort)816, 1)
        }
    };

    public override MeshUVSet UVSet => new MeshUVSet
    {
        PX_X = 4, PX_Y = 12,
        NX_X = 4, NX_Y = 12,
        PY_X = 4, PY_Y = 12,
        NY_X = 4, NY_Y = 12,
        PZ_X = 4, PZ_Y = 12,
        NZ_X = 4, NZ_Y = 12,
    };
}
/// <summary>
/// ID 821 comes from ingredient 20074, with faces at (4,13) and a dig time of 14.5, which sits
/// between Cosmolite and Columnbranium.
/// </summary>
public class TenticliciumBlock : BlockData
{
    public override ushort blockID => 821;
    public override string blockName => "Tenticlicium Block";
    public override BlockType blockType => BlockType.stone;
    public override SoundType soundType => SoundType.stone;
    public override float digTime => 14.5f;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            name = "TenticliciumBlock",
            a1 = 20074, a2 = 20074, a3 = 20074,
            b1 = 20074, b2 = 20074, b3 = 20074,
            c1 = 20074, c2 = 20074, c3 = 20074,
            result = StandardItems.BlockStack((ushort)821, 1)
        }
    };

    public override MeshUVSet UVSet => new MeshUVSet
    {
        PX_X = 4, PX_Y = 13,
        NX_X = 4, NX_Y = 13,
        PY_X = 4, PY_Y = 13,
        NY_X = 4, NY_Y = 13,
        PZ_X = 4, PZ_Y = 13,
        NZ_X = 4, NZ_Y = 13,
    };
}
