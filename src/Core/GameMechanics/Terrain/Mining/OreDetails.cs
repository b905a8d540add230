/*
 * Defines four ore blocks, coal 210, gemstone 20, gold 21 and iron 23. Each derives straight from
 * BlockData with stone block and sound types, its own dig time, and one texture coordinate pair
 * repeated on all six faces. The pairs all sit in column 9, at rows 4, 3, 2 and 1 in that order.
 * Only coal and gemstone override CollectResult; gold and iron fall back on BlockData's drop.
 */
using UnityEngine;

public class STDStone_CoalOre : BlockData
{
    public override ushort blockID { get { return 210; } }
    public override string blockName { get { return "Coal Ore"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType { get { return SoundType.stone; } }
    /// <summary>
    /// Dig times from highest to lowest here: gemstone and gold 6.5, iron 6, coal 4.5.
    /// </summary>
    public override float digTime { get { return 4.5f; } }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet()
            {

                PX_X = 9,
                PX_Y = 4,
                NX_X = 9,
                NX_Y = 4,
                PY_X = 9,
                PY_Y = 4,
                NY_X = 9,
                NY_Y = 4,
                PZ_X = 9,
                PZ_Y = 4,
                NZ_X = 9,
                NZ_Y = 4
            };
        }
    }
    /// <summary>
    /// The int overload of Random.Range excludes its upper bound, so each collect rolls 1, 2 or 3
    /// coal, cast to ushort for the stack.
    /// </summary>
    public override Item CollectResult() { return StandardItems.Coal((ushort)Random.Range(1, 4)); }
}

public class STDStone_DiamondOre : BlockData
{
    public override ushort blockID { get { return 20; } }
    /// <summary>
    /// The shown name is "Gemstone Ore", while the drop below is one StandardItems.Diamond.
    /// </summary>
    public override string blockName { get { return "Gemstone Ore"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType { get { return SoundType.stone; } }
    public override float digTime { get { return 6.5f; } }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet()
            {

                PX_X = 9,
                PX_Y = 3,
                NX_X = 9,
                NX_Y = 3,
                PY_X = 9,
                PY_Y = 3,
                NY_X = 9,
                NY_Y = 3,
                PZ_X = 9,
                PZ_Y = 3,
                NZ_X = 9,
                NZ_Y = 3
            };
        }
    }
    public override Item CollectResult() { return StandardItems.Diamond(1); }
}

/// <summary>
/// Has no CollectResult override, so its drop comes from BlockData; the iron ore below is the same.
/// </summary>
public class STDStone_GoldOre : BlockData
{
    public override ushort blockID { get { return 21; } }
    public override string blockName { get { return "Gold Ore"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType { get { return SoundType.stone; } }
    public override float digTime { get { return 6.5f; } }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet()
            {
                PX_X = 9,
                PX_Y = 2,
                NX_X = 9,
                NX_Y = 2,
                PY_X = 9,
                PY_Y = 2,
                NY_X = 9,
                NY_Y = 2,
                PZ_X = 9,
                PZ_Y = 2,
                NZ_X = 9,
                NZ_Y = 2
            };
        }
    }
}

public class STDStone_IronOre : BlockData
{
    public override ushort blockID { get { return 23; } }
    public override string blockName { get { return "Iron Ore"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType { get { return SoundType.stone; } }
    public override float digTime { get { return 6f; } }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet()
            {

                PX_X = 9,
                PX_Y = 1,
                NX_X = 9,
                NX_Y = 1,
                PY_X = 9,
                PY_Y = 1,
                NY_X = 9,
                NY_Y = 1,
                PZ_X = 9,
                PZ_Y = 1,
                NZ_X = 9,
                NZ_Y = 1
            };
        }
    }
}
