/*
 * Defines a wall in two orientations, id 164 (X) and id 165 (Z), drawn by Wall_X or Wall_Z with
 * the block's own id passed along. The X class holds the recipe, the direction check, the
 * single-voxel mesh and the dropped item. The Z class inherits all of these except the recipe, so
 * both orientations drop as 164.
 */
using UnityEngine;

public class FurnicaPlank_Wall_X : FurnicaPlank {

    public override ushort blockID
    {
        get
        {
            return 164;
        }
    }

    public override string blockName
    {
        get
        {
            return "Furnica Plank Wall";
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
            // Id 73 in all six b and c fields yields three of id 164.
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "FurnicaPlank_Wall",
                    a1 = 0,
                    a2 = 0,
                    a3 = 0,
                    b1 = 73,
                    b2 = 73,
                    b3 = 73,
                    c1 = 73,
                    c2 = 73,
                    c3 = 73,
                    result = StandardItems.BlockStack(164,3)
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
        // Draws the X walls

        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet); // Mostly same as the main wall
    }

    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        // "e", "se", "w" and "nw" give 165, and every other string gives the caller's blockID. On
        // an X wall, "n" keeps 164. On a Z wall the default is also 165, so that variant returns
        // 165 for any input. Height and yPos are unused.
        switch (direction)
        {
            case "e":
            case "se":
                return 165;

            case "w":
            case "nw":
                return 165;

            default:
                return blockID;
        }
    }

    public override Item CollectResult()
    {
        return StandardItems.BlockStack(164, 1);
    }
}

// Parodic block iterations
public class FurnicaPlank_Wall_Z : FurnicaPlank_Wall_X
{
    public override ushort blockID
    {
        get
        {
            return 165;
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
        // Draws the Z walls

        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}
