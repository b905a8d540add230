/*
 * Defines a red painted rock wall in two orientations, 435 along X and 436 along Z, with Wall_Z
 * deriving from Wall_X. A direction string picks the orientation. Each Draw passes its own ID to
 * the matching wall mesher, and both orientations drop 435.
 */
using UnityEngine;

public class STDRock_Painted_Red_Wall_X : STDRock_Painted_Red {
    public override ushort blockID { get { return 435; } }
    public override string blockName { get { return "Red Painted Rock Wall"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Two full rows of 441, six blocks in all, make three walls. The stack's ID comes from the
    /// virtual blockID.
    /// </summary>
    public override Recipe[] recipes {
        get {
            return new Recipe[] {
                new Recipe {
                    name = "STDRock_Painted_Red_Wall",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 441, b2 = 441, b3 = 441,
                    c1 = 441, c2 = 441, c3 = 441,
                    result = StandardItems.BlockStack(blockID, 3)
                }
            };
        }
    }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
    	BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }

    public override void SingleVoxelDraw (Mesh mesh) {
    	SVBaseMeshing.Wall(mesh, UVSet);
    }

	/// <summary>
	/// Both east and west groups map to 436. Other strings, such as "n" or "s", return the caller's
	/// own ID: 435 on Wall_X and 436 on Wall_Z.
	/// </summary>
	public override ushort HeightDirectionCheck (float height, float yPos, string direction) {
		switch (direction) {
			case "e": case "se": 	return 436;
			case "w": case "nw": 	return 436;

			default: 				return blockID;
		}
	}

    public override Item CollectResult () {
        return StandardItems.BlockStack(435, 1);
    }
}

public class STDRock_Painted_Red_Wall_Z : STDRock_Painted_Red_Wall_X {
    public override ushort blockID { get { return 436; } }
    /// <summary>
    /// Null so Wall_Z does not inherit a recipe that would build 436 walls.
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
    	BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}
