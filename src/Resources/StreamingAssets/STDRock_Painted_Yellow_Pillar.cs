/*
 * Defines a yellow painted rock pillar, ID 449, with one orientation, not solid, and using the
 * yellow base's UV set. Two base blocks craft one pillar, both draw methods use the pillar
 * meshers, and breaking it returns its own ID.
 */
using UnityEngine;

public class STDRock_Painted_Yellow_Pillar : STDRock_Painted_Yellow {
    public override ushort blockID { get { return 449; } }
    public override string blockName { get { return "Yellow Painted Rock Pillar"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// b2 and c2 hold 442, the yellow base ID, and every other slot is 0. The result stack is one
    /// pillar, unlike the three-item results of the stair, slab, sideslab and wall recipes.
    /// </summary>
    public override Recipe[] recipes {
        get {
            return new Recipe[] {
                new Recipe {
                    name = "STDRock_Painted_Yellow_Pillar",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 0, b2 = 442, b3 = 0,
                    c1 = 0, c2 = 442, c3 = 0,
                    result = StandardItems.BlockStack(blockID, 1)
                }
            };
        }
    }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.Pillar(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw (Mesh mesh) {
    	SVBaseMeshing.Pillar(mesh, UVSet);
    }

    /// <summary>
    /// Returns the virtual blockID, 449 here, rather than a hardcoded number.
    /// </summary>
    public override Item CollectResult () {
        return StandardItems.BlockStack(blockID, 1);
    }
}
