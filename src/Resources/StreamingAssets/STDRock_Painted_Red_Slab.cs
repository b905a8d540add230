/*
 * Defines a red painted rock slab as two blocks: 428 is drawn as the upper half and 429 as the
 * lower half, with NY inheriting from PY. HeightDirectionCheck picks the half by comparing two
 * heights. Crafting makes lower slabs, and breaking either half returns item 429, so both halves
 * share one item.
 */
using UnityEngine;

public class STDRock_Painted_Red_Slab_PY : STDRock_Painted_Red {
    public override ushort blockID { get { return 428; } }
    public override string blockName { get { return "Red Painted Rock Slab"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Three 441 blocks in c1 to c3 give three of ID 429, the lower half, rather than this class's
    /// own 428.
    /// </summary>
    public override Recipe[] recipes {
        get {
            return new Recipe[] {
                new Recipe {
                    name = "STDRock_Painted_Red_Slab",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 0, b2 = 0, b3 = 0,
                    c1 = 441, c2 = 441, c3 = 441,
                    result = StandardItems.BlockStack(429, 3)
                }
            };
        }
    }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw (Mesh mesh) {
    	SVBaseMeshing.HalfBlock_Upper(mesh, UVSet);
    }

    /// <summary>
    /// The direction is ignored. With height 0.8 and yPos 0.5 the result is 428. Equal values such
    /// as 0.5 and 0.5 fail the strict comparison and give 429.
    /// </summary>
    public override ushort HeightDirectionCheck (float height, float yPos, string direction) {
    	if (height > yPos) {
    		return 428;	// top half
    	} else {
    		return 429;	// bottom half
    	}
    }

    /// <summary>
    /// Returns 429 for both halves, since NY inherits this method.
    /// </summary>
    public override Item CollectResult () {
        return StandardItems.BlockStack(429, 1);
    }
}


public class STDRock_Painted_Red_Slab_NY : STDRock_Painted_Red_Slab_PY {
    public override ushort blockID { get { return 429; } }
    /// <summary>
    /// Null because the PY recipe names 429 directly; inheriting it would give NY a second,
    /// identical recipe.
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.HalfBlock_Lower(chunk, x, y, z, UVSet);
    }

    /// <summary>
    /// Unlike the stair and sideslab variants, NY also overrides SingleVoxelDraw, so its standalone
    /// mesh is the lower half.
    /// </summary>
    public override void SingleVoxelDraw (Mesh mesh) {
    	SVBaseMeshing.HalfBlock_Lower(mesh, UVSet);
    }
}
