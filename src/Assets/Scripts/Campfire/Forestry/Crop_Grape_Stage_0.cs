/*
 * Defines the first grape growth stage as a non-solid, erodable plant block. Stages 1 to 4
 * subclass it and replace the ID and atlas tile, and stage 4 also replaces the harvest.
 */
using UnityEngine;

public class Crop_Grape_Stage_0 : BlockData
{
    public override ushort blockID
    {
        get
        {
            return 729;
        }
    }

    public override string blockName
    {
        get
        {
            return "Grape Plant";
        }

    }

    public override BlockType blockType
    {
        get
        {
            return BlockType.wood;
        }
    }

    public override SoundType soundType
    {
        get
        {
            return SoundType.grass;
        }
    }

    public override float digTime
    {
        get
        {
            return -69;
        }
    }

    public override bool erodable
    {
        get
        {
            return true;
        }
    }

    public override bool solid
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// All six faces use tile (13, 5), and a new set is built on each read.
    /// </summary>
    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 13,
                PX_Y = 5,
                NX_X = 13,
                NX_Y = 5,
                PY_X = 13,
                PY_Y = 5,
                NY_X = 13,
                NY_Y = 5,
                PZ_X = 13,
                PZ_Y = 5,
                NZ_X = 13,
                NZ_Y = 5
            };
        }
    }

    /// <summary>
    /// Reading the virtual UVSet here lets every later grape stage change its look by overriding
    /// only that property.
    /// </summary>
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.DignalCross(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
    }

    /// <summary>
    /// Grape stages 1 to 3 inherit this and yield exactly one grape.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.Grape(1);
    }
}
