/*
 * Defines a white painted rock stair block in four orientations, IDs 529 to 532. PX carries the
 * name, recipe, direction check and drop. The three subclasses only change their ID, clear the
 * recipe and pick their own oriented stair mesher. The single-voxel mesh is shared by all four,
 * and breaking any of them yields 529.
 */
using UnityEngine;

public class STDRock_Painted_White_Stairs_PX : STDRock_Painted_White {
    public override ushort blockID { get { return 529; } }
    public override string blockName { get { return "White Painted Rock Stairs"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Six slots hold 526 in rows of one, two and three, giving three stairs whose ID comes from
    /// the virtual blockID.
    /// </summary>
    public override Recipe[] recipes {
        get {
            return new Recipe[] {
                new Recipe {
                    name = "STDRock_Painted_White_Stairs",
                    a1 = 526, a2 = 0, a3 = 0,
                    b1 = 526, b2 = 526, b3 = 0,
                    c1 = 526, c2 = 526, c3 = 526,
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
	/// Only the direction string counts. For example, "w" gives 530, NX, and "se" gives 529, PX.
	/// Anything else, null included, returns the calling variant's own ID.
	/// </summary>
	public override ushort HeightDirectionCheck (float height, float yPos, string direction) {
		switch (direction) {
			case "n": case "ne": 	return 531;
			case "e": case "se": 	return 529;
			case "s": case "sw": 	return 532;
			case "w": case "nw": 	return 530;

			default: 				return blockID;
		}
	}

    /// <summary>
    /// Fixed at 529, so all inheriting variants drop the PX item.
    /// </summary>
    public override Item CollectResult () {
        return StandardItems.BlockStack(529, 1);
    }
}


public class STDRock_Painted_White_Stairs_NX : STDRock_Painted_White_Stairs_PX {
    public override ushort blockID { get { return 530; } }
    /// <summary>
    /// Null keeps NX from inheriting a recipe that would craft 530 stairs.
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}


public class STDRock_Painted_White_Stairs_PZ : STDRock_Painted_White_Stairs_PX {
    public override ushort blockID { get { return 531; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}


public class STDRock_Painted_White_Stairs_NZ : STDRock_Painted_White_Stairs_PX {
    public override ushort blockID { get { return 532; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}
