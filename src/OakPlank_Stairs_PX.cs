/*
 * Defines four oak stair orientations, ids 240 to 243, each drawn by its own BaseMeshing stair
 * routine while all share one single-voxel stair mesh. The PX class holds the recipe, the
 * direction mapping and the dropped item. The others override only their id, Draw call and recipe,
 * and all inherit OakPlank's wood type, sound, dig time and UV set. Any orientation crafts and
 * breaks as id 240.
 */
using UnityEngine;

public class OakPlank_Stairs_PX : OakPlank {

    public override ushort blockID
    {
        get
        {
            return 240;
        }
    }

    public override string blockName
    {
        get
        {
            return "Oak Plank Stairs";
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
            // Six of id 237 in the stepped fields a1, b1, b2, c1, c2 and c3 give three of id 240.
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "OakPlank_Stairs",
                    a1 = 237,
                    a2 = 0,
                    a3 = 0,
                    b1 = 237,
                    b2 = 237,
                    b3 = 0,
                    c1 = 237,
                    c2 = 237,
                    c3 = 237,
                    result = StandardItems.BlockStack(240,3)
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
        // Draws the stair blocks

        BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.StairBlock(mesh, UVSet);
    }

    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        // The orientation comes from the direction string only. "n"/"ne" give 242, "e"/"se" give
        // 240, "s"/"sw" give 243 and "w"/"nw" give 241; for example, "sw" returns 243 even when
        // called on the NX class. Strings outside these eight, or null, return the instance's own
        // blockID.
        switch (direction)
        {
            case "n":
            case "ne":
                return 242;

            case "e":
            case "se":
                return 240;

            case "s":
            case "sw":
                return 243;

            case "w":
            case "nw":
                return 241;

            default:
                return blockID;
        }
    }

    public override Item CollectResult()
    {
        // All four orientations share this, so breaking any of them gives one of id 240.
        return StandardItems.BlockStack(240, 1);
    }
}

// Parodic block iterations
public class OakPlank_Stairs_NX : OakPlank_Stairs_PX
{
    public override ushort blockID
    {
        get
        {
            return 241;
        }
    }

    /// <summary>
    /// Null, so only PX appears as a recipe.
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
        // Draws the stair blocks

        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}

public class OakPlank_Stairs_PZ : OakPlank_Stairs_PX
{
    public override ushort blockID
    {
        get
        {
            return 242;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // Draws the stair blocks

        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}

public class OakPlank_Stairs_NZ : OakPlank_Stairs_PX
{
    public override ushort blockID
    {
        get
        {
            return 243;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // Draws the stair blocks

        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}
