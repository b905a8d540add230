/*
 * Defines the pine plank shape blocks (side slabs, slabs, stairs and walls) as subclasses of
 * PinePlank. Each class fixes a block ID, sends chunk meshing to BaseMeshing and single-voxel
 * meshing to SVBaseMeshing, and maps a placement direction or height to the ID of the orientation
 * to place. Each shape family has one parent orientation that carries the name, the non-solid
 * flag, the only recipe, the direction mapping and the collect result. The other orientations
 * override only blockID, recipes (set to null) and Draw, plus SingleVoxelDraw for the lower slab.
 * Because CollectResult is inherited, breaking any orientation gives back the parent's item ID:
 * 183, 173, 174 or 179.
 */
using UnityEngine;
using UnityEngine.UI;

#region Standard Block Class

/// <summary>
/// Side slab facing +X, ID 183, and parent of the 184, 185 and 186 orientations, which inherit its
/// name, solid flag, single-voxel mesh, direction mapping and collect result.
/// </summary>
public class PinePlank_Sideslab_PX : PinePlank {

    public override ushort blockID {
        get {
            return 183;
        }
    }
    public override string blockName {
        get {
            return "Pine Plank Sideslab";
        }
    }
    /// <summary>
    /// False here, and the three side slab subclasses inherit it unchanged.
    /// </summary>
    public override bool solid {
        get {
            return(false);
        }
    }

    /// <summary>
    /// The a1, b1 and c1 fields hold 74 and the other six hold 0, and the result is a stack of 3 of
    /// ID 183. The getter builds a new array on every read, so changing the returned array has no
    /// effect on the next read.
    /// </summary>
    public override Recipe[] recipes {
        get {
            return new Recipe[]{
            new Recipe(){
                name = "PinePlank_Sideslab",
                a1 = 74, a2 = 0, a3 = 0,
                b1 = 74, b2 = 0, b3 = 0,
                c1 = 74, c2 = 0, c3 = 0,
                result = StandardItems.BlockStack(183, 3)
                },
            };
        }
    }
    /// <summary>
    /// Null rather than an empty array, so callers reading results or outputs for any side slab
    /// orientation get null.
    /// </summary>
    public override Result[] results {
        get {
            return null;
        }
    }
    public override Output[] outputs {
        get {
            return null;
        }
    }

    #region Draw Methods

    /// <summary>
    /// Adds the +X half-block geometry for this chunk cell with the inherited UVSet; each
    /// orientation subclass replaces only this call with its own BaseMeshing routine.
    /// </summary>
    public override void Draw(Chunk chunk, int x, int y, int z) {
    	BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }

    /// <summary>
    /// The orientation subclasses do not override this, so all four side slabs share one
    /// direction-free SideHalfBlock mesh.
    /// </summary>
    public override void SingleVoxelDraw(Mesh mesh) {
    	SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    /// <summary>
    /// Maps a direction string to the orientation ID to place and never reads height or yPos. For
    /// example "ne" hits the first case and returns 185, the +Z class, while "se" returns 183, this
    /// class. Any other string, such as "up", returns the ID of the instance the call is made on,
    /// so a 184 block stays 184.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
        switch (direction) {
        	case("n"): case("ne"): return(185);
        	case("e"): case("se"): return(183);
        	case("s"): case("sw"): return(186);
        	case("w"): case("nw"): return(184);
        	default: return(this.blockID);
        }
    }

    #endregion


    #region Interaction Methods
    /// <summary>
    /// Always one item of ID 183, and because the subclasses inherit this, breaking a 184, 185 or
    /// 186 side slab also returns ID 183.
    /// </summary>
    public override Item CollectResult() {
    	return(StandardItems.BlockStack(183, 1));
    }

    #endregion
}
/// <summary>
/// −X side slab, ID 184, returned for "w" and "nw". Its recipes is null, so only the 183 class
/// lists the side slab recipe.
/// </summary>
public class PinePlank_Sideslab_NX : PinePlank_Sideslab_PX {

    public override ushort blockID {
        get {
            return 184;
        }
    }
    public override Recipe[] recipes {
        get {
            return null;
        }
    }

    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {
    	BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }

    #endregion
}
/// <summary>
/// +Z side slab, ID 185, returned by HeightDirectionCheck for "n" and "ne".
/// </summary>
public class PinePlank_Sideslab_PZ : PinePlank_Sideslab_PX {

    public override ushort blockID {
        get {
            return 185;
        }
    }
    public override Recipe[] recipes {
        get {
            return null;
        }
    }

    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {
    	BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }

    #endregion
}
/// <summary>
/// −Z side slab, ID 186, returned by HeightDirectionCheck for "s" and "sw".
/// </summary>
public class PinePlank_Sideslab_NZ : PinePlank_Sideslab_PX {

    public override ushort blockID {
        get {
            return 186;
        }
    }
    public override Recipe[] recipes {
        get {
            return null;
        }
    }

    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {
    	BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }

    #endregion
}

/// <summary>
/// Upper slab, ID 172, and parent of the lower slab 173. The recipe result and the collect result
/// both use 173, so in this file ID 172 appears only in blockID and in HeightDirectionCheck.
/// </summary>
public class PinePlank_Slab_PY : PinePlank {

    public override ushort blockID {
        get {
            return 172;
        }
    }
    public override string blockName {
        get {
            return "Pine Plank Slab";
        }
    }
    public override bool solid {
        get {
            return(false);
        }
    }

    /// <summary>
    /// The c1, c2 and c3 fields hold 74 and the rest 0; the result is 3 of ID 173, the lower slab,
    /// not this class's 172.
    /// </summary>
    public override Recipe[] recipes {
        get {
            return new Recipe[]{
            new Recipe(){
                name = "PinePlank_Slab",
                a1 = 0, a2 = 0, a3 = 0,
                b1 = 0, b2 = 0, b3 = 0,
                c1 = 74, c2 = 74, c3 = 74,
                result = StandardItems.BlockStack(173, 3)
                },
            };
        }
    }
    public override Result[] results {
        get {
            return null;
        }
    }
    public override Output[] outputs {
        get {
            return null;
        }
    }

    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {
    	BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh) {
    	SVBaseMeshing.HalfBlock_Upper(mesh, UVSet);
    }

    /// <summary>
    /// Picks the half by comparing the two heights alone; the direction string is not read. Height
    /// 0.75 against yPos 0.5 gives 172, the upper slab. Equal values such as 0.5 and 0.5, or a
    /// lower height, fall through to 173.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
    	if(height > yPos) {
    		return(172);
    	}
    	return(173);
    }

    #endregion


    #region Interaction Methods
    /// <summary>
    /// Either slab half gives back one item of ID 173, the same ID the recipe produces.
    /// </summary>
    public override Item CollectResult() {
    	return(StandardItems.BlockStack(173, 1));
    }

    #endregion
}
/// <summary>
/// Lower slab, ID 173. It overrides both Draw and SingleVoxelDraw so its item mesh also shows the
/// lower half, and it inherits the height comparison unchanged.
/// </summary>
public class PinePlank_Slab_NY : PinePlank_Slab_PY {

    public override ushort blockID {
        get {
            return 173;
        }
    }
    public override Recipe[] recipes {
        get {
            return null;
        }
    }

    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {
    	BaseMeshing.HalfBlock_Lower(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh) {
    	SVBaseMeshing.HalfBlock_Lower(mesh, UVSet);
    }

    #endregion
}

/// <summary>
/// Stairs facing +X, ID 174, and parent of the 175, 176 and 177 orientations, which inherit
/// everything except blockID, recipes and Draw.
/// </summary>
public class PinePlank_Stairs_PX : PinePlank {

    public override ushort blockID {
        get {
            return 174;
        }
    }
    public override string blockName {
        get {
            return "Pine Plank Stairs";
        }
    }
    public override bool solid {
        get {
            return(false);
        }
    }

    /// <summary>
    /// Six fields hold 74 (a1; b1 and b2; c1, c2 and c3) and three hold 0; the result is 3 of ID
    /// 174.
    /// </summary>
    public override Recipe[] recipes {
        get {
            return new Recipe[]{
            new Recipe(){
                name = "PinePlank_Stairs",
                a1 = 74, a2 = 0, a3 = 0,
                b1 = 74, b2 = 74, b3 = 0,
                c1 = 74, c2 = 74, c3 = 74,
                result = StandardItems.BlockStack(174, 3)
                },
            };
        }
    }
    public override Result[] results {
        get {
            return null;
        }
    }
    public override Output[] outputs {
        get {
            return null;
        }
    }

    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {
    	BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh) {
    	SVBaseMeshing.StairBlock(mesh, UVSet);
    }

    /// <summary>
    /// Uses the side slab's direction table shifted to stair IDs: "n"/"ne" give 176, "e"/"se" 174,
    /// "s"/"sw" 177 and "w"/"nw" 175. Any other string returns the calling instance's own ID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
        switch (direction) {
        	case("n"): case("ne"): return(176);
        	case("e"): case("se"): return(174);
        	case("s"): case("sw"): return(177);
        	case("w"): case("nw"): return(175);
        	default: return(this.blockID);
        }
    }

    #endregion


    #region Interaction Methods
    /// <summary>
    /// Every stair orientation inherits this, so each one yields one item of ID 174.
    /// </summary>
    public override Item CollectResult() {
    	return(StandardItems.BlockStack(174, 1));
    }

    #endregion
}
/// <summary>
/// −X stairs, ID 175, returned for "w" and "nw"; recipes is null here and in the other two stair
/// subclasses.
/// </summary>
public class PinePlank_Stairs_NX : PinePlank_Stairs_PX {

    public override ushort blockID {
        get {
            return 175;
        }
    }
    public override Recipe[] recipes {
        get {
            return null;
        }
    }

    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {
    	BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }

    #endregion
}
public class PinePlank_Stairs_PZ : PinePlank_Stairs_PX {

    public override ushort blockID {
        get {
            return 176;
        }
    }
    public override Recipe[] recipes {
        get {
            return null;
        }
    }

    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {
    	BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }

    #endregion
}
public class PinePlank_Stairs_NZ : PinePlank_Stairs_PX {

    public override ushort blockID {
        get {
            return 177;
        }
    }
    public override Recipe[] recipes {
        get {
            return null;
        }
    }

    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {
    	BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }

    #endregion
}

/// <summary>
/// Wall along X, ID 179, and parent of Wall_Z, ID 180. Unlike the other shapes, its Draw also
/// passes blockID to the mesher.
/// </summary>
public class PinePlank_Wall_X : PinePlank {

    public override ushort blockID {
        get {
            return 179;
        }
    }
    public override string blockName {
        get {
            return "Pine Plank Wall";
        }
    }
    public override bool solid {
        get {
            return(false);
        }
    }

    /// <summary>
    /// The six fields b1 through c3 hold 74 and a1 to a3 hold 0; the result is 3 of ID 179.
    /// </summary>
    public override Recipe[] recipes {
        get {
            return new Recipe[]{
            new Recipe(){
                name = "PinePlank_Wall",
                a1 = 0, a2 = 0, a3 = 0,
                b1 = 74, b2 = 74, b3 = 74,
                c1 = 74, c2 = 74, c3 = 74,
                result = StandardItems.BlockStack(179, 3)
                },
            };
        }
    }
    public override Result[] results {
        get {
            return null;
        }
    }
    public override Output[] outputs {
        get {
            return null;
        }
    }

    #region Draw Methods

    /// <summary>
    /// Passes blockID along with the position and UVSet. The property is virtual, so a Wall_X
    /// passes 179 here, and Wall_Z's own Draw passes 180.
    /// </summary>
    public override void Draw(Chunk chunk, int x, int y, int z) {
    	BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }

    public override void SingleVoxelDraw(Mesh mesh) {
    	SVBaseMeshing.Wall(mesh, UVSet);
    }

    /// <summary>
    /// Only "e", "se", "w" and "nw" choose a different ID, and each of them gives 180. "n", "s" and
    /// every other string return the calling instance's own ID, for example 179 for a Wall_X.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
        switch (direction) {
        	case("e"): case("se"): return(180);
        	case("w"): case("nw"): return(180);
        	default: return(this.blockID);
        }
    }

    #endregion


    #region Interaction Methods
    /// <summary>
    /// Both wall orientations inherit this and yield one item of ID 179.
    /// </summary>
    public override Item CollectResult() {
    	return(StandardItems.BlockStack(179, 1));
    }

    #endregion
}

/// <summary>
/// Wall along Z, ID 180; it keeps Wall_X's single-voxel mesh, direction mapping and collect result.
/// </summary>
public class PinePlank_Wall_Z : PinePlank_Wall_X {

    public override ushort blockID {
        get {
            return 180;
        }
    }
    public override Recipe[] recipes {
        get {
            return null;
        }
    }

    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {
    	BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }

    #endregion
}

#endregion
