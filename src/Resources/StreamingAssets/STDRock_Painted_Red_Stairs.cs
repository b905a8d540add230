/*
 * Defines a red painted rock stair block in four orientations, IDs 430 to 433. The PX class holds
 * the recipe, the direction check and the drop, and NX, PZ and NZ reuse them while swapping only
 * their ID and their oriented stair mesher. SingleVoxelDraw is shared, so every orientation looks
 * the same when drawn on its own. Breaking any variant gives 430.
 */
using UnityEngine;

public class STDRock_Painted_Red_Stairs_PX : STDRock_Painted_Red {
    public override ushort blockID { get { return 430; } }
    public override string blockName { get { return "Red Painted Rock Stairs"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Six slots hold 441, the red base ID, in three rows of one, two and three. Three stairs
    /// result, with their ID read through the virtual blockID.
    /// </summary>
    public override Recipe[] recipes {
        get {
            return new Recipe[] {
                new Recipe {
                    name = "STDRock_Painted_Red_Stairs",
                    a1 = 441, a2 = 0, a3 = 0,
                    b1 = 441, b2 = 441, b3 = 0,
                    c1 = 441, c2 = 441, c3 = 441,
                    result = StandardItems.BlockStack(blockID, 3)
                }
            };
        }
    }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw (Mesh mesh) {
    	SVBaseMeshing.StairBlock(mesh, UVSet);
    }

	/// <summary>
	/// Only direction is used. "n" and "ne" give 432, the PZ variant, and "e" and "se" give 430, PX
	/// itself. An unlisted or null string reaches default and keeps the calling variant's own ID.
	/// </summary>
	public override ushort HeightDirectionCheck (float height, float yPos, string direction) {
		switch (direction) {
			case "n": case "ne": 	return 432;
			case "e": case "se": 	return 430;
			case "s": case "sw": 	return 433;
			case "w": case "nw": 	return 431;

			default: 				return blockID;
		}
	}

    /// <summary>
    /// Fixed at 430 so the inherited method drops the PX item from all four variants.
    /// </summary>
    public override Item CollectResult () {
        return StandardItems.BlockStack(430, 1);
    }
}


public class STDRock_Painted_Red_Stairs_NX : STDRock_Painted_Red_Stairs_PX {
    public override ushort blockID { get { return 431; } }
    /// <summary>
    /// Null stops this variant from inheriting a recipe that would yield BlockStack(431, 3).
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}


public class STDRock_Painted_Red_Stairs_PZ : STDRock_Painted_Red_Stairs_PX {
    public override ushort blockID { get { return 432; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}


public class STDRock_Painted_Red_Stairs_NZ : STDRock_Painted_Red_Stairs_PX {
    public override ushort blockID { get { return 433; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}
