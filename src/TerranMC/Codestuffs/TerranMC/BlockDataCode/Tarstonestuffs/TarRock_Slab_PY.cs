/*
 * Defines the Tar Rock slab, block 794, drawn as the upper half, and chooses between it and the
 * lower slab 795 at placement. TarRock_Slab_NY reuses all of this except the ID, the recipe and
 * the two lower-half meshes.
 */
using UnityEngine;


public class TarRock_Slab_PY : TarRock
{

    public override ushort blockID
    {
        get
        {
            return 794;
        }
    }

    public override string blockName
    {
        get
        {
            return "Tar Rock Slab";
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
            // Three Tar Rock along row c make three slabs. The stack is 795, the lower variant,
            // not this class's 794.
            return new Recipe[] {
                new Recipe{ name = "TarRock_Slab",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 0, b2 = 0, b3 = 0,
                    c1 = 793, c2 = 793, c3 = 793,
                    result = StandardItems.BlockStack(795, 3)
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
        // The comparison is strict: height 0.7 with yPos 0.5 gives 794, while equal values fall to
        // 795.
        if (height > yPos)
        {
            return 794;
        }
        else
        {
            return 795;
        }
    }

    public override Item CollectResult()
    {
        // Both halves drop the lower slab item 795.
        return StandardItems.BlockStack(795, 1);
    }

}
