/*
 * Defines one purple painted rock stair block in four orientations, IDs 543 to 546. The PX class
 * is the parent of NX, PZ and NZ, which inherit its name, non-solid flag, UV set from the purple
 * base class, single-voxel mesh, direction check and drop. HeightDirectionCheck turns a compass
 * direction string into one of the four IDs. Each variant's Draw then calls the stair mesher for
 * its own orientation. Only PX supplies a recipe, and every variant drops 543, so the four IDs act
 * as one item.
 */
using UnityEngine;

public class STDRock_Painted_Purple_Stairs_PX : STDRock_Painted_Purple {
    public override ushort blockID { get { return 543; } }
    public override string blockName { get { return "Purple Painted Rock Stairs"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Six of the nine slots hold ID 540 and the other three are 0. The result goes through the
    /// virtual blockID, so the stack's ID is that of whichever class runs this getter: 543 here.
    /// </summary>
    public override Recipe[] recipes {
        get {
            return new Recipe[] {
                new Recipe {
                    name = "STDRock_Painted_Purple_Stairs",
                    a1 = 540, a2 = 0, a3 = 0,
                    b1 = 540, b2 = 540, b3 = 0,
                    c1 = 540, c2 = 540, c3 = 540,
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
	/// height and yPos are ignored. For example, "sw" returns 546, the NZ variant. Any string
	/// outside the eight listed falls to default and returns the calling instance's own blockID, so
	/// an NX instance given "up" stays 544.
	/// </summary>
	public override ushort HeightDirectionCheck (float height, float yPos, string direction) {
		switch (direction) {
			case "n": case "ne": 	return 545;
			case "e": case "se": 	return 543;
			case "s": case "sw": 	return 546;
			case "w": case "nw": 	return 544;

			default: 				return blockID;
		}
	}

    /// <summary>
    /// The ID is fixed at 543 rather than read from blockID, so the subclasses that inherit this
    /// method all drop the PX item.
    /// </summary>
    public override Item CollectResult () {
        return StandardItems.BlockStack(543, 1);
    }
}


public class STDRock_Painted_Purple_Stairs_NX : STDRock_Painted_Purple_Stairs_PX {
    public override ushort blockID { get { return 544; } }
    /// <summary>
    /// Returns null so this variant does not inherit the PX recipe. The inherited getter would read
    /// the virtual blockID and build BlockStack(544, 3).
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}


public class STDRock_Painted_Purple_Stairs_PZ : STDRock_Painted_Purple_Stairs_PX {
    public override ushort blockID { get { return 545; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}


public class STDRock_Painted_Purple_Stairs_NZ : STDRock_Painted_Purple_Stairs_PX {
    public override ushort blockID { get { return 546; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}
