/*
 * Defines a white painted rock slab as an upper half, 527, and a lower half, 528, with NY deriving
 * from PY. HeightDirectionCheck chooses the half from two heights. Both the recipe and the drop
 * produce 528, so the two halves share one item, and NY overrides both draw methods to show the
 * lower shape.
 */
using UnityEngine;

public class STDRock_Painted_White_Slab_PY : STDRock_Painted_White {
    public override ushort blockID { get { return 527; } }
    public override string blockName { get { return "White Painted Rock Slab"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Three 526 blocks along c1 to c3 give three lower slabs, 528, not this class's 527.
    /// </summary>
    public override Recipe[] recipes {
        get {
            return new Recipe[] {
                new Recipe {
                    name = "STDRock_Painted_White_Slab",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 0, b2 = 0, b3 = 0,
                    c1 = 526, c2 = 526, c3 = 526,
                    result = StandardItems.BlockStack(528, 3)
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
    /// Ignores direction. height 0.6 with yPos 0.5 picks 527; height 0.4, or a height equal to
    /// yPos, picks 528.
    /// </summary>
    public override ushort HeightDirectionCheck (float height, float yPos, string direction) {
    	if (height > yPos) {
    		return 527;	// top half
    	} else {
    		return 528;	// bottom half
    	}
    }

    /// <summary>
    /// Both halves drop 528, because NY inherits this method.
    /// </summary>
    public override Item CollectResult () {
        return StandardItems.BlockStack(528, 1);
    }
}


public class STDRock_Painted_White_Slab_NY : STDRock_Painted_White_Slab_PY {
    public override ushort blockID { get { return 528; } }
    /// <summary>
    /// Null because PY's recipe names 528 outright; NY inheriting it would repeat the same recipe.
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.HalfBlock_Lower(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw (Mesh mesh) {
    	SVBaseMeshing.HalfBlock_Lower(mesh, UVSet);
    }
}
