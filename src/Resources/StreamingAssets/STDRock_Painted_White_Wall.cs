/*
 * Defines a white painted rock wall in two orientations, 534 along X and 535 along Z. Wall_Z
 * inherits from Wall_X and overrides only its ID, its recipe and its Draw. Each Draw passes its
 * own ID to the wall mesher, and both orientations drop 534.
 */
using UnityEngine;

public class STDRock_Painted_White_Wall_X : STDRock_Painted_White {
    public override ushort blockID { get { return 534; } }
    public override string blockName { get { return "White Painted Rock Wall"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Two rows of three 526 blocks give three walls of the calling class's ID.
    /// </summary>
    public override Recipe[] recipes {
        get {
            return new Recipe[] {
                new Recipe {
                    name = "STDRock_Painted_White_Wall",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 526, b2 = 526, b3 = 526,
                    c1 = 526, c2 = 526, c3 = 526,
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
	/// e, se, w and nw all give 535. Any other string returns the caller's blockID: 534 on Wall_X
	/// and 535 on Wall_Z.
	/// </summary>
	public override ushort HeightDirectionCheck (float height, float yPos, string direction) {
		switch (direction) {
			case "e": case "se": 	return 535;
			case "w": case "nw": 	return 535;

			default: 				return blockID;
		}
	}

    public override Item CollectResult () {
        return StandardItems.BlockStack(534, 1);
    }
}

public class STDRock_Painted_White_Wall_Z : STDRock_Painted_White_Wall_X {
    public override ushort blockID { get { return 535; } }
    /// <summary>
    /// Null so Wall_Z does not inherit a recipe producing 535.
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
    	BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}
