/*
 * Defines a stone-type ore block, ID 808, with dig time 11.5 and the same pair (9, 12) for all six
 * faces of its UV set. Digging it gives a small random stack of the Amythest item instead of the
 * block itself.
 */
using UnityEngine;


public class TarStone_AmythestOre : BlockData
{

    public override ushort blockID
    {
        get
        {
            return 808;
        }
    }

    public override string blockName
    {
        get
        {
            return "Amethyst Ore";
        }
    }

    public override BlockType blockType
    {
        get
        {
            return BlockType.stone;
        }
    }

    public override SoundType soundType
    {
        get
        {
            return SoundType.stone;
        }
    }

    public override float digTime
    {
        get
        {
            return 11.5f;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 9,
                PX_Y = 12,
                NX_X = 9,
                NX_Y = 12,
                PY_X = 9,
                PY_Y = 12,
                NY_X = 9,
                NY_Y = 12,
                PZ_X = 9,
                PZ_Y = 12,
                NZ_X = 9,
                NZ_Y = 12
            };
        }
    }

    public override Item CollectResult()
    {
        // Random.Range with int arguments excludes its upper bound, so the amount is 1 or 2, each
        // equally likely.
        return StandardItems.Amythest((ushort)UnityEngine.Random.Range(1, 3));
    }



}
