/*
 * Defines the Tar Stone wall, block 787, and its Z twin 788, which is chosen by direction at
 * placement. TarStone_Wall_Z changes only blockID, recipes and Draw, so both share the recipe, the
 * icon mesh and the 787 drop.
 */
using UnityEngine;


public class TarStone_Wall_X : TarStone
{

    public override ushort blockID
    {
        get
        {
            return 787;
        }
    }

    public override string blockName
    {
        get
        {
            return "Tar Stone Wall";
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
            // Rows b and c full of Tar Stone, six blocks in all, make three walls.
            return new Recipe[] {
                new Recipe{ name = "TarStone_Wall",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 779, b2 = 779, b3 = 779,
                    c1 = 779, c2 = 779, c3 = 779,
                    result = StandardItems.BlockStack(787, 3)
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
        // The wall builder is also given blockID, 787 here and 788 in the Z subclass.
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }

    /// <summary>
    /// Only "e", "se", "w" and "nw" give 788, and height and yPos are ignored. On TarStone_Wall_Z
    /// both branches yield 788, so the call always returns 788 there.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se":
            return 788;
            case "w":
            case "nw":
            return 788;
            // "n", "ne", "s", "sw" and any other string, null included, keep the caller's ID, so
            // on this class they give 787.
            default:
            return blockID;
        }
    }

    public override Item CollectResult()
    {
        // The drop is the fixed value 787, so both orientations drop the X wall.
        return StandardItems.BlockStack(787, 1);
    }

}
