/*
 * Defines the oak upper slab (id 238) and lower slab (id 239), which differ in id, recipe and
 * which half is drawn in the world and single-voxel meshes. Crafting gives 239, and breaking
 * either slab gives 239. HeightDirectionCheck chooses 238 or 239 from a height comparison. Both
 * inherit wood type, sound, dig time and UV set from OakPlank.
 */
using UnityEngine;

public class OakPlank_Slab_PY : OakPlank {

    public override ushort blockID
    {
        get
        {
            return 238;
        }
    }

    public override string blockName
    {
        get
        {
            return "Oak Plank Slab";
        }
    }

    public override bool solid
    {
        get
        {
            return false;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            // Id 237 in c1, c2 and c3 yields three of the lower variant, id 239.
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "OakPlank_Slab",
                    a1 = 0,
                    a2 = 0,
                    a3 = 0,
                    b1 = 0,
                    b2 = 0,
                    b3 = 0,
                    c1 = 237,
                    c2 = 237,
                    c3 = 237,
                    result = StandardItems.BlockStack(239,3)
                }
            };
        }
    }

    public override Result[] results
    {
        get
        {
            return null;
        }
    }

    public override Output[] outputs
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // Draws the upper half blocks

        BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Upper(mesh, UVSet); // Same as the Half+ block
    }

    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        // The direction is ignored. The result is 238 only when height is strictly above yPos, so
        // 1.2 against 1.0 gives 238 and equal values give 239. The lower class inherits this
        // unchanged.
        if (height > yPos)
        {
            return 238;
        }
        else
        {
            return 239;
        }
    }

    public override Item CollectResult()
    {
        return StandardItems.BlockStack(239, 1);
    }
}

// Parodic block iterations
public class OakPlank_Slab_NY : OakPlank_Slab_PY
{
    public override ushort blockID
    {
        get
        {
            return 239;
        }
    }

    /// <summary>
    /// Null; the one slab recipe is in the upper class.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // Draws the lower half blocks

        BaseMeshing.HalfBlock_Lower(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Lower(mesh, UVSet); // Same as the Half- block
    }
}
