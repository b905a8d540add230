/*
 * Defines a white painted rock sideslab in four orientations, IDs 536 to 539. PX is the parent;
 * NX, PZ and NZ change only their ID, their recipe and their Draw. HeightDirectionCheck converts a
 * compass direction string to the matching ID, Draw picks the oriented half-block mesher, and
 * SingleVoxelDraw gives one mesh for all four. Only PX has a recipe, and all four drop 536, so
 * they stack as one item.
 */
using UnityEngine;

public class STDRock_Painted_White_Sideslab_PX : STDRock_Painted_White {
    public override ushort blockID { get { return 536; } }
    public override string blockName { get { return "White Painted Rock Sideslab"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// a1, b1 and c1 hold 526, three base blocks, for three sideslabs. The result reads the virtual
    /// blockID, so a subclass that kept this getter would craft its own ID.
    /// </summary>
    public override Recipe[] recipes {
        get {
            return new Recipe[] {
                new Recipe {
                    name = "STDRock_Painted_White_Sideslab",
                    a1 = 526, a2 = 0, a3 = 0,
                    b1 = 526, b2 = 0, b3 = 0,
                    c1 = 526, c2 = 0, c3 = 0,
                    result = StandardItems.BlockStack(blockID, 3)
                }
            };
        }
    }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw (Mesh mesh) {
    	SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    /// <summary>
    /// height and yPos are not read. For example, "s" returns 539, NZ, and "nw" returns 537, NX.
    /// Unlisted strings return the current instance's blockID, so it keeps its orientation.
    /// </summary>
    public override ushort HeightDirectionCheck (float height, float yPos, string direction) {
        switch (direction) {
            case "n": case "ne":  return 538;
            case "e": case "se":  return 536;
            case "s": case "sw":  return 539;
            case "w": case "nw":  return 537;

            default:              return blockID;
        }
    }

    /// <summary>
    /// Fixed at 536, so every variant that inherits this method drops the PX item.
    /// </summary>
    public override Item CollectResult () {
        return StandardItems.BlockStack(536, 1);
    }
}


public class STDRock_Painted_White_Sideslab_NX : STDRock_Painted_White_Sideslab_PX {
    public override ushort blockID { get { return 537; } }
    /// <summary>
    /// Null so this variant does not inherit the PX recipe, which would produce 537 items.
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}


public class STDRock_Painted_White_Sideslab_PZ : STDRock_Painted_White_Sideslab_PX {
    public override ushort blockID { get { return 538; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }
}


public class STDRock_Painted_White_Sideslab_NZ : STDRock_Painted_White_Sideslab_PX {
    public override ushort blockID { get { return 539; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}
