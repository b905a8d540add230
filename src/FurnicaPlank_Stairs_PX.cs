/*
 * Defines four stair variants, ids 159 to 162, each drawn by its own BaseMeshing stair routine.
 * The PX class holds the recipe, the compass mapping that chooses a variant, the single-voxel
 * stair mesh and the dropped item. NX, PZ and NZ inherit these and change only their id, their
 * Draw call and a null recipe. Crafting and breaking any of the four deal only in id 159.
 */
using UnityEngine;

public class FurnicaPlank_Stairs_PX : FurnicaPlank {

    public override ushort blockID
    {
        get
        {
            return 159;
        }
    }

    public override string blockName
    {
        get
        {
            return "Furnica Plank Stairs";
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
            // Six of id 73 in the stepped fields a1; b1, b2; c1, c2, c3 yield three of id 159.
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "FurnicaPlank_Stairs",
                    a1 = 73,
                    a2 = 0,
                    a3 = 0,
                    b1 = 73,
                    b2 = 73,
                    b3 = 0,
                    c1 = 73,
                    c2 = 73,
                    c3 = 73,
                    result = StandardItems.BlockStack(159,3)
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

    /// <summary>
    /// Only the direction string decides; height and yPos are unused. The pairs map to fixed ids:
    /// "n"/"ne" give 161, "e"/"se" give 159, "s"/"sw" give 162 and "w"/"nw" give 160. Because the
    /// switch is inherited, an NZ instance asked with "e" still returns 159. Unknown strings or
    /// null return the instance's own blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 161;

            case "e":
            case "se":
                return 159;

            case "s":
            case "sw":
                return 162;

            case "w":
            case "nw":
                return 160;

            default:
                return blockID;
        }
    }

    /// <summary>
    /// The other three variants inherit this, so all four drop one of id 159.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(159, 1);
    }
}

// Parodic block iterations
public class FurnicaPlank_Stairs_NX : FurnicaPlank_Stairs_PX
{
    public override ushort blockID
    {
        get
        {
            return 160;
        }
    }

    /// <summary>
    /// Null, so only PX is craftable; this variant is produced through the direction mapping.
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

public class FurnicaPlank_Stairs_PZ : FurnicaPlank_Stairs_PX
{
    public override ushort blockID
    {
        get
        {
            return 161;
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

public class FurnicaPlank_Stairs_NZ : FurnicaPlank_Stairs_PX
{
    public override ushort blockID
    {
        get
        {
            return 162;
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
