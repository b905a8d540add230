/*
 * Defines the Tar Stone side slab, block 789, and picks which of the four facings (789 to 792) to
 * place. The NX, PZ and NZ subclasses change only blockID, recipes and Draw, so all four share one
 * recipe, one icon mesh, one name and one drop.
 */
using UnityEngine;


public class TarStone_Sideslab_PX : TarStone
{

    public override ushort blockID
    {
        get
        {
            return 789;
        }
    }

    public override string blockName
    {
        get
        {
            return "Tar Stone Sideslab";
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
            // Three Tar Stone down column 1 (a1, b1, c1) make three side slabs of 789.
            return new Recipe[] {
                new Recipe{ name = "TarStone_Sideslab",
                    a1 = 779, a2 = 0, a3 = 0,
                    b1 = 779, b2 = 0, b3 = 0,
                    c1 = 779, c2 = 0, c3 = 0,
                    result = StandardItems.BlockStack(789, 3)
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
        BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    /// <summary>
    /// Only direction is read; height and yPos are ignored. For example, "se" gives 789 (PX), and
    /// "s" gives 792 (NZ).
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
            return 791;
            case "e":
            case "se":
            return 789;
            case "s":
            case "sw":
            return 792;
            case "w":
            case "nw":
            return 790;
            // Any other string, null included, returns the caller's own ID, for example 791 when
            // the method runs on the PZ subclass.
            default:
            return blockID;
        }
    }

    public override Item CollectResult()
    {
        // The drop is the fixed value 789, so every facing drops the PX item and never Tar Rock.
        return StandardItems.BlockStack(789, 1);
    }

}
