/*
 * Defines an upper slab (id 157) and a lower slab (id 158). The lower class inherits everything
 * from the upper except its id, its null recipe and its two draw calls. HeightDirectionCheck picks
 * between the two by comparing two heights. Crafting and collecting both give id 158, so the item
 * in hand is always the lower variant.
 */
using UnityEngine;

public class FurnicaPlank_Slab_PY : FurnicaPlank {

    public override ushort blockID
    {
        get
        {
            return 157;
        }
    }

    public override string blockName
    {
        get
        {
            return "Furnica Plank Slab";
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
            // Id 73 in c1, c2 and c3 and 0 elsewhere yields three of id 158, not this class's own
            // 157.
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "FurnicaPlank_Slab",
                    a1 = 0,
                    a2 = 0,
                    a3 = 0,
                    b1 = 0,
                    b2 = 0,
                    b3 = 0,
                    c1 = 73,
                    c2 = 73,
                    c3 = 73,
                    result = StandardItems.BlockStack(158,3)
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
        // Direction plays no part here. Only a strictly greater height selects 157: height 0.7
        // against yPos 0.5 gives 157, while 0.5 against 0.5 gives 158. The lower class inherits
        // this unchanged.
        if (height > yPos)
        {
            return 157;
        }
        else
        {
            return 158;
        }
    }

    public override Item CollectResult()
    {
        return StandardItems.BlockStack(158, 1);
    }
}

// Parodic block iterations
public class FurnicaPlank_Slab_NY : FurnicaPlank_Slab_PY
{
    public override ushort blockID
    {
        get
        {
            return 158;
        }
    }

    /// <summary>
    /// Null, so the one slab recipe lives in the upper class.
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
