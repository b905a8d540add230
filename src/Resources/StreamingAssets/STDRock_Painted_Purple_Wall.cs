/*
 * Defines a purple painted rock wall in two orientations: 548 runs along X and 549 along Z. Wall_Z
 * inherits everything from Wall_X except its ID, its recipe and its Draw. HeightDirectionCheck
 * picks the orientation from a direction string. Draw hands the block's own ID to the wall mesher,
 * and breaking either orientation yields item 548.
 */
using UnityEngine;

public class STDRock_Painted_Purple_Wall_X : STDRock_Painted_Purple {
    public override ushort blockID { get { return 548; } }
    public override string blockName { get { return "Purple Painted Rock Wall"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Six slots, b1 to c3, hold ID 540. One craft gives three of whichever class runs this getter,
    /// through the virtual blockID.
    /// </summary>
    public override Recipe[] recipes {
        get {
            return new Recipe[] {
                new Recipe {
                    name = "STDRock_Painted_Purple_Wall",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 540, b2 = 540, b3 = 540,
                    c1 = 540, c2 = 540, c3 = 540,
                    result = StandardItems.BlockStack(blockID, 3)
                }
            };
        }
    }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
    	// The ID is passed to the mesher along with the UV set; Wall_Z's override passes 549
    	// instead.
    	BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }

    public override void SingleVoxelDraw (Mesh mesh) {
    	SVBaseMeshing.Wall(mesh, UVSet);
    }

	/// <summary>
	/// East and west strings (e, se, w, nw) pick 549. Every other string returns the caller's
	/// blockID, so an X instance given "n" stays 548 and a Z instance stays 549.
	/// </summary>
	public override ushort HeightDirectionCheck (float height, float yPos, string direction) {
		switch (direction) {
			case "e": case "se": 	return 549;
			case "w": case "nw": 	return 549;

			default: 				return blockID;
		}
	}

    public override Item CollectResult () {
        return StandardItems.BlockStack(548, 1);
    }
}

public class STDRock_Painted_Purple_Wall_Z : STDRock_Painted_Purple_Wall_X {
    public override ushort blockID { get { return 549; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
    	BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}
