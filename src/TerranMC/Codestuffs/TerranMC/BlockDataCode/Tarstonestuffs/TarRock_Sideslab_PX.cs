/*
 * Defines the Tar Rock side slab, block 803, and picks which of the four facings (803 to 806) to
 * place. The NX, PZ and NZ subclasses change only blockID, recipes and Draw, so all four share one
 * recipe, one icon mesh, one name and one drop.
 */
using UnityEngine;


public class TarRock_Sideslab_PX : TarRock
{

    public override ushort blockID
    {
        get
        {
            return 803;
        }
    }

    public override string blockName
    {
        get
        {
            return "Tar Rock Sideslab";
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
            // Three Tar Rock down column 1 (a1, b1, c1) make three side slabs of 803.
            return new Recipe[] {
                new Recipe{ name = "TarRock_Sideslab",
                    a1 = 793, a2 = 0, a3 = 0,
                    b1 = 793, b2 = 0, b3 = 0,
                    c1 = 793, c2 = 0, c3 = 0,
                    result = StandardItems.BlockStack(803, 3)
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
    /// Only direction is read; height and yPos are ignored. For example, "sw" gives 806 (NZ), and
    /// "ne" gives 805 (PZ).
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
            return 805;
            case "e":
            case "se":
            return 803;
            case "s":
            case "sw":
            return 806;
            case "w":
            case "nw":
            return 804;
            // Any other string, null included, falls through to the caller's own ID, for example
            // 804 when the method runs on the NX subclass.
            default:
            return blockID;
        }
    }

    public override Item CollectResult()
    {
        // The drop is the fixed value 803 instead of blockID, so every facing drops the PX item.
        return StandardItems.BlockStack(803, 1);
    }

}
