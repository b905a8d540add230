/*
 * Defines a red painted rock sideslab in four orientations, IDs 437 to 440, with PX as the parent
 * of NX, PZ and NZ. HeightDirectionCheck maps a compass direction string to one of those IDs. Each
 * variant's Draw calls the half-block mesher for its side, while the inherited SingleVoxelDraw
 * builds one shared mesh for all four. Only PX supplies a recipe, and every variant drops 437 when
 * broken, so the orientations act as a single item.
 */
using UnityEngine;

public class STDRock_Painted_Red_Sideslab_PX : STDRock_Painted_Red {
    public override ushort blockID { get { return 437; } }
    public override string blockName { get { return "Red Painted Rock Sideslab"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Slots a1, b1 and c1 each hold 441, so three base blocks give three sideslabs. The result
    /// reads the virtual blockID, which is why the subclasses override recipes to null.
    /// </summary>
    public override Recipe[] recipes {
        get {
            return new Recipe[] {
                new Recipe {
                    name = "STDRock_Painted_Red_Sideslab",
                    a1 = 441, a2 = 0, a3 = 0,
                    b1 = 441, b2 = 0, b3 = 0,
                    c1 = 441, c2 = 0, c3 = 0,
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
    /// Ignores height and yPos. For example, "ne" returns 439, the PZ variant, and "w" returns 438,
    /// NX. Any other string returns the calling instance's blockID, leaving its orientation
    /// unchanged.
    /// </summary>
    public override ushort HeightDirectionCheck (float height, float yPos, string direction) {
        switch (direction) {
            case "n": case "ne":  return 439;
            case "e": case "se":  return 437;
            case "s": case "sw":  return 440;
            case "w": case "nw":  return 438;

            default:              return blockID;
        }
    }

    /// <summary>
    /// Fixed at 437, so NX, PZ and NZ, which inherit this method, all drop the PX item.
    /// </summary>
    public override Item CollectResult () {
        return StandardItems.BlockStack(437, 1);
    }
}


public class STDRock_Painted_Red_Sideslab_NX : STDRock_Painted_Red_Sideslab_PX {
    public override ushort blockID { get { return 438; } }
    /// <summary>
    /// Null keeps this variant from inheriting the PX recipe, whose result would become 438.
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}


public class STDRock_Painted_Red_Sideslab_PZ : STDRock_Painted_Red_Sideslab_PX {
    public override ushort blockID { get { return 439; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }
}


public class STDRock_Painted_Red_Sideslab_NZ : STDRock_Painted_Red_Sideslab_PX {
    public override ushort blockID { get { return 440; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw (Chunk chunk, int x, int y, int z) {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}
