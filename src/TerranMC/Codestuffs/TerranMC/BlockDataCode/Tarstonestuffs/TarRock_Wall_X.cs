/*
 * Defines the Tar Rock wall, block 801, and its Z twin 802, which is chosen by direction at
 * placement. TarRock_Wall_Z changes only blockID, recipes and Draw, so both share the recipe, the
 * icon mesh and the 801 drop.
 */
using UnityEngine;


public class TarRock_Wall_X : TarRock
{

    public override ushort blockID
    {
        get
        {
            return 801;
        }
    }

    public override string blockName
    {
        get
        {
            return "Tar Rock Wall";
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
            // Rows b and c full of Tar Rock, six blocks in all, make three walls.
            return new Recipe[] {
                new Recipe{ name = "TarRock_Wall",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 793, b2 = 793, b3 = 793,
                    c1 = 793, c2 = 793, c3 = 793,
                    result = StandardItems.BlockStack(801, 3)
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
        // Unlike the other shapes, the wall builder is also given blockID, 801 here and 802 in the
        // Z subclass.
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }

    /// <summary>
    /// Only "e", "se", "w" and "nw" give 802, and height and yPos are ignored. On TarRock_Wall_Z
    /// both branches yield 802, so the call always returns 802 there.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se":
            return 802;
            case "w":
            case "nw":
            return 802;
            // "n", "ne", "s", "sw" and any other string, null included, keep the caller's ID, so
            // on this class they give 801.
            default:
            return blockID;
        }
    }

    public override Item CollectResult()
    {
        // The drop is the fixed value 801, so both orientations drop the X wall.
        return StandardItems.BlockStack(801, 1);
    }

}
