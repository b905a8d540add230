/*
 * Defines the four redwood plank side slab orientations, IDs 230 to 233, as RedwoodPlank
 * subclasses that inherit its wood block type, sound, dig time and UVSet. RedwoodPlank_Sideslab_PX
 * holds the name, the non-solid flag, the recipe, the direction mapping, the single-voxel mesh and
 * the collect result. The −X, +Z and −Z classes override only blockID, recipes and Draw, and each
 * calls its own BaseMeshing side half-block routine.
 */
using UnityEngine;
using UnityEngine.UI;

public class RedwoodPlank_Sideslab_PX : RedwoodPlank {
    #region ID & Naming

    public override ushort blockID{
      get{
        return 230;
      }
    }

    public override string blockName{
      get{
        return "Redwood Plank Sideslab";
      }
    }
    #endregion

    #region Properties
    public override bool solid{
      get{
        return(false);
      }
    }

    #endregion

    #region Crafting
    /// <summary>
    /// The a1, b1 and c1 fields hold 218, RedwoodPlank's blockID, and the rest hold 0; the result
    /// is 3 of ID 230.
    /// </summary>
    public override Recipe[] recipes {
      get{
        return new Recipe[]{
            new Recipe(){
                name = "RedwoodPlank_Sideslab",
                a1 = 218, a2 = 0, a3 = 0,
                b1 = 218, b2 = 0, b3 = 0,
                c1 = 218, c2 = 0, c3 = 0,
                result = StandardItems.BlockStack(230, 3)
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
    #endregion

    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {
    	BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh) {
    	SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    /// <summary>
    /// "n"/"ne" return 232, "e"/"se" 230, "s"/"sw" 233 and "w"/"nw" 231. Any other string returns
    /// the calling instance's own ID, and height and yPos are ignored.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
        switch (direction) {
        	case("n"): case("ne"): return(232);
        	case("e"): case("se"): return(230);
        	case("s"): case("sw"): return(233);
        	case("w"): case("nw"): return(231);
        	default: return(this.blockID);
        }
    }

    #endregion

    #region Interaction Methods
    /// <summary>
    /// All four orientations inherit this, so breaking any of them gives one item of ID 230.
    /// </summary>
    public override Item CollectResult() {
    	return(StandardItems.BlockStack(230, 1));
    }

    #endregion
}
public class RedwoodPlank_Sideslab_NX : RedwoodPlank_Sideslab_PX {
    #region ID & Naming

    public override ushort blockID{
      get{
        return 231;
      }
    }
    #endregion

    #region Crafting
    /// <summary>
    /// Null in each orientation subclass, so among the side slabs only the 230 class lists a
    /// recipe.
    /// </summary>
    public override Recipe[] recipes {
    get {
            return null;
        }
    }
    #endregion
    
    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {

    	BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);

    }

    #endregion
}
public class RedwoodPlank_Sideslab_PZ : RedwoodPlank_Sideslab_PX {
    #region ID & Naming

    public override ushort blockID{
      get{
        return 232;
      }
    }
    #endregion

    #region Crafting
    public override Recipe[] recipes {
    get {
            return null;
        }
    }
    #endregion
    
    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {

    	BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);

    }

    #endregion
}
public class RedwoodPlank_Sideslab_NZ : RedwoodPlank_Sideslab_PX {
    #region ID & Naming

    public override ushort blockID{
      get{
        return 233;
      }
    }
    #endregion

    #region Crafting
    public override Recipe[] recipes {
    get {
            return null;
        }
    }
    #endregion
    
    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {

    	BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);

    }

    #endregion
}
