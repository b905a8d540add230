/*
 * Defines the first carrot growth stage as a non-solid, erodable plant block. Stages 1 to 4
 * subclass it and replace only the ID and atlas tile, and the last stage also replaces the
 * harvest.
 */
using UnityEngine;

public class Crop_Carrot_Stage_0 : BlockData
{
    public override ushort blockID
    {
        get
        {
            return 724;
        }
    }

    public override string blockName
    {
        get
        {
            return "Carrot Plant";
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
    /// Every face uses tile (15, 6), and the getter builds a new set on each read.
    /// </summary>
    public override MeshUVSet UVSet
    {
        get
        {
            return new MeshUVSet
            {
                PX_X = 15,
                PX_Y = 6,
                NX_X = 15,
                NX_Y = 6,
                PY_X = 15,
                PY_Y = 6,
                NY_X = 15,
                NY_Y = 6,
                PZ_X = 15,
                PZ_Y = 6,
                NZ_X = 15,
                NZ_Y = 6
            };
        }
    }

    /// <summary>
    /// UVSet is read through the virtual property, so each later stage's tile reaches the mesh
    /// without Draw being redefined.
    /// </summary>
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.DignalCross(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
    }

    /// <summary>
    /// Carrot stages 1 to 3 inherit this and yield exactly one carrot.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.Carrot(1);
    }
}
