/*
 * Defines the four redwood plank stair orientations, IDs 221 to 224. RedwoodPlank_Stairs_PX is the
 * parent and holds the name, the non-solid flag, the recipe, the direction table, the single-voxel
 * mesh and the collect result. The −X, +Z and −Z classes change only blockID, recipes and the
 * BaseMeshing stair routine in Draw. All four inherit wood type, sound, dig time and UVSet from
 * RedwoodPlank.
 */
using UnityEngine;
using UnityEngine.UI;

public class RedwoodPlank_Stairs_PX : RedwoodPlank {
    #region ID & Naming

    public override ushort blockID{
      get{
        return 221;
      }
    }

    public override string blockName{
      get{
        return "Redwood Plank Stairs";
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
    /// Six fields hold 218 (a1, b1, b2, c1, c2 and c3) and three hold 0; the result is 3 of ID 221.
    /// </summary>
    public override Recipe[] recipes {
      get{
        return new Recipe[]{
            new Recipe(){
                name = "RedwoodPlank_Stairs",
                a1 = 218, a2 = 0, a3 = 0,
                b1 = 218, b2 = 218, b3 = 0,
                c1 = 218, c2 = 218, c3 = 218,
                result = StandardItems.BlockStack(221, 3)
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

    	BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet);

    }

    public override void SingleVoxelDraw(Mesh mesh) {
    	SVBaseMeshing.StairBlock(mesh, UVSet);
    }

    /// <summary>
    /// "n"/"ne" return 223, "e"/"se" 221, "s"/"sw" 224 and "w"/"nw" 222. Anything else returns the
    /// caller's own ID, so a 222 block asked with "up" stays 222.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
        switch (direction) {
        	case("n"): case("ne"): return(223);
        	case("e"): case("se"): return(221);
        	case("s"): case("sw"): return(224);
        	case("w"): case("nw"): return(222);
        	default: return(this.blockID);
        }
    }

    #endregion

    #region Interaction Methods
    /// <summary>
    /// Every orientation inherits this, so collecting any of the four yields one item of ID 221.
    /// </summary>
    public override Item CollectResult() {
    	return(StandardItems.BlockStack(221, 1));
    }

    #endregion
}
public class RedwoodPlank_Stairs_NX : RedwoodPlank_Stairs_PX {
    #region ID & Naming

    public override ushort blockID{
      get{
        return 222;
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

    	BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);

    }

    #endregion
}
public class RedwoodPlank_Stairs_PZ : RedwoodPlank_Stairs_PX {
    #region ID & Naming

    public override ushort blockID{
      get{
        return 223;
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

    	BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);

    }

    #endregion
}
public class RedwoodPlank_Stairs_NZ : RedwoodPlank_Stairs_PX {
    #region ID & Naming

    public override ushort blockID{
      get{
        return 224;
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

    	BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);

    }

    #endregion
}
