/*
 * Defines the first Spud growth stage as a non-solid, erodable plant block. Stages 1 to 5 subclass
 * it and replace the ID and atlas tile, and stage 5 also replaces the harvest.
 */
using UnityEngine;

public class Crop_Spud_Stage_0 : BlockData
{
    public override ushort blockID
    {
        get
        {
            return 718;
        }
    }

    public override string blockName
    {
        get
        {
            return "Spud Plant";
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

    public override MeshUVSet UVSet
    {
        get
        {
            // All six faces use tile (14, 6), and a new set is built on each read.
            return new MeshUVSet
            {
                PX_X = 14,
                PX_Y = 6,
                NX_X = 14,
                NX_Y = 6,
                PY_X = 14,
                PY_Y = 6,
                NY_X = 14,
                NY_Y = 6,
                PZ_X = 14,
                PZ_Y = 6,
                NZ_X = 14,
                NZ_Y = 6
            };
        }
    }

    /// <summary>
    /// Reading the virtual UVSet here lets every later Spud stage change its look by overriding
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
    /// Spud stages 1 to 4 inherit this and yield exactly one Spud.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.Spud(1);
    }
}
