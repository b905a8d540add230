/*
 * Defines the Tar Stone stairs, block 782, and picks which of the four facings (782 to 785) to
 * place. The NX, PZ and NZ subclasses change only blockID, recipes and Draw, so all four share one
 * recipe, one icon mesh, one name and one drop.
 */
using UnityEngine;


public class TarStone_Stairs_PX : TarStone
{

    public override ushort blockID
    {
        get
        {
            return 782;
        }
    }

    public override string blockName
    {
        get
        {
            return "Tar Stone Stairs";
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
            // Six Tar Stone in steps, one in row a, two in row b and three in row c, each row
            // starting at column 1, make three stairs.
            return new Recipe[] {
                new Recipe{ name = "TarStone_Stairs",
                    a1 = 779, a2 = 0, a3 = 0,
                    b1 = 779, b2 = 779, b3 = 0,
                    c1 = 779, c2 = 779, c3 = 779,
                    result = StandardItems.BlockStack(782, 3)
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
        BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.StairBlock(mesh, UVSet);
    }

    /// <summary>
    /// Only direction is read; height and yPos are ignored. For example, "ne" gives 784 (PZ), and
    /// "nw" gives 783 (NX).
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
            return 784;
            case "e":
            case "se":
            return 782;
            case "s":
            case "sw":
            return 785;
            case "w":
            case "nw":
            return 783;
            // Any other string, null included, returns the caller's own ID, for example 785 when
            // the method runs on the NZ subclass.
            default:
            return blockID;
        }
    }

    public override Item CollectResult()
    {
        // The drop is the fixed value 782, so every facing drops the PX stairs.
        return StandardItems.BlockStack(782, 1);
    }

}
