/*
 * Defines the Tar Stone slab, block 780, drawn as the upper half, and chooses between it and the
 * lower slab 781 at placement. TarStone_Slab_NY reuses all of this except the ID, the recipe and
 * the two lower-half meshes.
 */
using UnityEngine;


public class TarStone_Slab_PY : TarStone
{

    public override ushort blockID
    {
        get
        {
            return 780;
        }
    }

    public override string blockName
    {
        get
        {
            return "Tar Stone Slab";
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
            // Three Tar Stone along row c make three slabs. The stack is 781, the lower variant,
            // not this class's 780.
            return new Recipe[] {
                new Recipe{ name = "TarStone_Slab",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 0, b2 = 0, b3 = 0,
                    c1 = 779, c2 = 779, c3 = 779,
                    result = StandardItems.BlockStack(781, 3)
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
        BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Upper(mesh, UVSet);
    }

    /// <summary>
    /// Only height and yPos decide; direction is ignored.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        // The comparison is strict: height 1.2 with yPos 1.0 gives 780, while equal values give
        // 781.
        if (height > yPos)
        {
            return 780;
        }
        else
        {
            return 781;
        }
    }

    public override Item CollectResult()
    {
        // Both halves drop the lower slab item 781.
        return StandardItems.BlockStack(781, 1);
    }

}
