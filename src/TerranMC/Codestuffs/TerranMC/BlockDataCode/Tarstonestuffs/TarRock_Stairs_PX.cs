/*
 * Defines the Tar Rock stairs, block 796, and picks which of the four facings (796 to 799) to
 * place. The NX, PZ and NZ subclasses change only blockID, recipes and Draw, so all four share one
 * recipe, one icon mesh, one name and one drop.
 */
using UnityEngine;


public class TarRock_Stairs_PX : TarRock
{

    public override ushort blockID
    {
        get
        {
            return 796;
        }
    }

    public override string blockName
    {
        get
        {
            return "Tar Rock Stairs";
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
            // Six Tar Rock in steps, one in row a, two in row b and three in row c, each row
            // starting at column 1, make three stairs.
            return new Recipe[] {
                new Recipe{ name = "TarRock_Stairs",
                    a1 = 793, a2 = 0, a3 = 0,
                    b1 = 793, b2 = 793, b3 = 0,
                    c1 = 793, c2 = 793, c3 = 793,
                    result = StandardItems.BlockStack(796, 3)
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
    /// Only direction is read; height and yPos are ignored. For example, "n" gives 798 (PZ), and
    /// "w" gives 797 (NX).
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
            return 798;
            case "e":
            case "se":
            return 796;
            case "s":
            case "sw":
            return 799;
            case "w":
            case "nw":
            return 797;
            // Any other string, null included, returns the caller's own ID, for example 799 when
            // the method runs on the NZ subclass.
            default:
            return blockID;
        }
    }

    public override Item CollectResult()
    {
        // The drop is the fixed value 796, so every facing drops the PX stairs.
        return StandardItems.BlockStack(796, 1);
    }

}
