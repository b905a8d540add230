/*
 * Defines a stone-type ore block, ID 807, with dig time 10.5 and the pair (9, 11) on every face of
 * its UV set.
 */
using UnityEngine;


/// <summary>
/// Unlike TarStone_AmythestOre, this class declares no CollectResult override, so the drop comes
/// from whatever BlockData provides.
/// </summary>
public class TarStone_LithiumOre : BlockData
{

    public override ushort blockID
    {
        get
        {
            return 807;
        }
    }

    public override string blockName
    {
        get
        {
            return "Lithium Ore";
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
            return 10.5f;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 9,
                PX_Y = 11,
                NX_X = 9,
                NX_Y = 11,
                PY_X = 9,
                PY_Y = 11,
                NY_X = 9,
                NY_Y = 11,
                PZ_X = 9,
                PZ_Y = 11,
                NZ_X = 9,
                NZ_Y = 11
            };
        }
    }



}
