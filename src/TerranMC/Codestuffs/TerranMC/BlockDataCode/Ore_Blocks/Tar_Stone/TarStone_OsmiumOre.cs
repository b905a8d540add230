/*
 * Defines a stone-type ore block, ID 809, with dig time 12.5, the highest of the three Tar Stone
 * ores, and the pair (9, 14) on every face.
 */
using UnityEngine;


/// <summary>
/// No CollectResult override is declared, so digging it follows the inherited BlockData behavior.
/// </summary>
public class TarStone_OsmiumOre : BlockData
{

    public override ushort blockID
    {
        get
        {
            return 809;
        }
    }

    public override string blockName
    {
        get
        {
            return "Osmium Ore";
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
            return 12.5f;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 9,
                PX_Y = 14,
                NX_X = 9,
                NX_Y = 14,
                PY_X = 9,
                PY_Y = 14,
                NY_X = 9,
                NY_Y = 14,
                PZ_X = 9,
                PZ_Y = 14,
                NZ_X = 9,
                NZ_Y = 14
            };
        }
    }



}
