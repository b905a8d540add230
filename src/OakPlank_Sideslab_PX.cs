/*
 * Defines the four oak side-slab orientations, ids 249 to 252, each drawn by the matching
 * BaseMeshing side-half routine. PX carries the recipe, the compass mapping used to choose an
 * orientation, the single-voxel mesh and the dropped item. NX, PZ and NZ inherit those, along with
 * OakPlank's wood type, sound, dig time and UV set, and override only their id, their Draw call
 * and a null recipe.
 */
using UnityEngine;

public class OakPlank_Sideslab_PX : OakPlank {

    public override ushort blockID
    {
        get
        {
            return 249;
        }
    }

    public override string blockName
    {
        get
        {
            return "Oak Plank Sideslab";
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
            // Three of id 237 in a1, b1 and c1 make three of id 249.
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "OakPlank_Sideslab",
                    a1 = 237,
                    a2 = 0,
                    a3 = 0,
                    b1 = 237,
                    b2 = 0,
                    b3 = 0,
                    c1 = 237,
                    c2 = 0,
                    c3 = 0,
                    result = StandardItems.BlockStack(249,3)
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

    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        // Height and yPos play no part. "n"/"ne" give 251 (PZ), "e"/"se" give 249 (PX), "s"/"sw"
        // give 252 (NZ) and "w"/"nw" give 250 (NX). The literals are fixed, so the answer does not
        // depend on which variant is asked, except that an unmatched or null string returns that
        // variant's own blockID.
        switch (direction)
        {
            case "n":
            case "ne":
                return 251;

            case "e":
            case "se":
                return 249;

            case "s":
            case "sw":
                return 252;

            case "w":
            case "nw":
                return 250;

            default:
                return blockID;
        }
    }

    public override Item CollectResult()
    {
        // All four orientations inherit this, so breaking any of them yields one of id 249.
        return StandardItems.BlockStack(249, 1);
    }
}

// Parodic block iterations
public class OakPlank_Sideslab_NX : OakPlank_Sideslab_PX
{
    public override ushort blockID
    {
        get
        {
            return 250;
        }
    }

    /// <summary>
    /// Null, which leaves PX as the only craftable side slab.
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

public class OakPlank_Sideslab_PZ : OakPlank_Sideslab_PX
{
    public override ushort blockID
    {
        get
        {
            return 251;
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

public class OakPlank_Sideslab_NZ : OakPlank_Sideslab_PX
{
    public override ushort blockID
    {
        get
        {
            return 252;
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
