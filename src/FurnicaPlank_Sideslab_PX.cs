/*
 * Defines four side-slab block variants, ids 168 to 171, that differ only in their id and in which
 * BaseMeshing side-half routine draws them. The PX class holds everything else: the recipe, the
 * compass mapping used to choose a variant, the single-voxel mesh and the dropped item. The NX, PZ
 * and NZ classes inherit all of that and set their recipe to null. Whichever variant is placed or
 * broken, crafting and collecting deal only in id 168.
 */
using UnityEngine;

public class FurnicaPlank_Sideslab_PX : FurnicaPlank {

    public override ushort blockID
    {
        get
        {
            return 168;
        }
    }

    public override string blockName
    {
        get
        {
            return "Furnica Plank Sideslab";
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
            // There is a single recipe: id 73 in a1, b1 and c1 and 0 in the other six fields,
            // which yields a stack of three id 168. The getter builds a new array on every read.
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "FurnicaPlank_Sideslab",
                    a1 = 73,
                    a2 = 0,
                    a3 = 0,
                    b1 = 73,
                    b2 = 0,
                    b3 = 0,
                    c1 = 73,
                    c2 = 0,
                    c3 = 0,
                    result = StandardItems.BlockStack(168,3)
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
        // Draws the side half+ blocks

        BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    /// <summary>
    /// Picks a variant id from the compass string alone, ignoring height and yPos. Each of the
    /// eight strings maps to a fixed literal, so the answer is the same whichever subclass is
    /// asked: "ne" gives 170 (PZ) and "w" gives 169 (NX). Any other string, or null, reaches
    /// default and returns the caller's own blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 170;

            case "e":
            case "se":
                return 168;

            case "s":
            case "sw":
                return 171;

            case "w":
            case "nw":
                return 169;

            default:
                return blockID;
        }
    }

    /// <summary>
    /// The three subclasses inherit this, so breaking any of the four ids gives back one of id 168.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(168, 1);
    }
}

// Parodic block iterations
public class FurnicaPlank_Sideslab_NX : FurnicaPlank_Sideslab_PX
{
    public override ushort blockID
    {
        get
        {
            return 169;
        }
    }

    /// <summary>
    /// Null, so only the PX class offers a recipe. This variant is reached through
    /// HeightDirectionCheck and otherwise inherits the PX members.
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
        // Draws the side half- blocks

        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}

public class FurnicaPlank_Sideslab_PZ : FurnicaPlank_Sideslab_PX
{
    public override ushort blockID
    {
        get
        {
            return 170;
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
        // Draws the side half+ blocks

        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }
}

public class FurnicaPlank_Sideslab_NZ : FurnicaPlank_Sideslab_PX
{
    public override ushort blockID
    {
        get
        {
            return 171;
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
        // Draws the side half- blocks

        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}
