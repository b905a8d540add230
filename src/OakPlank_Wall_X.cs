/*
 * Defines the oak wall in two orientations, id 245 (X) and id 246 (Z), which pass their own id to
 * BaseMeshing's Wall_X or Wall_Z. The Z class inherits everything from the X class except its id,
 * recipe and Draw call. Both therefore share one single-voxel mesh, one direction check and one
 * dropped item, id 245, along with OakPlank's wood type, sound, dig time and UV set.
 */
using UnityEngine;

public class OakPlank_Wall_X : OakPlank {

    public override ushort blockID
    {
        get
        {
            return 245;
        }
    }

    public override string blockName
    {
        get
        {
            return "Oak Plank Wall";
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
            // Id 237 in all six fields from b1 to c3 yields three of id 245.
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "OakPlank_Wall",
                    a1 = 0,
                    a2 = 0,
                    a3 = 0,
                    b1 = 237,
                    b2 = 237,
                    b3 = 237,
                    c1 = 237,
                    c2 = 237,
                    c3 = 237,
                    result = StandardItems.BlockStack(245,3)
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
        // Only "e", "se", "w" and "nw" pick 246; all other strings, including null, return
        // blockID. On an X wall, "s" stays 245, while on a Z wall every input gives 246. Height
        // and yPos are unused.
        switch (direction)
        {
            case "e":
            case "se":
                return 246;

            case "w":
            case "nw":
                return 246;

            default:
                return blockID;
        }
    }

    public override Item CollectResult()
    {
        return StandardItems.BlockStack(245, 1);
    }
}

// Parodic block iterations
public class OakPlank_Wall_Z : OakPlank_Wall_X
{
    public override ushort blockID
    {
        get
        {
            return 246;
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
