/*
 * Defines redwood plank walls along X, ID 226, and along Z, ID 227. Wall_Z inherits everything
 * from Wall_X except blockID, recipes and Draw, and both Draw methods pass the instance's own
 * blockID to the mesher.
 */
using UnityEngine;
using UnityEngine.UI;

public class RedwoodPlank_Wall_X : RedwoodPlank {
    #region ID & Naming

    public override ushort blockID{
      get{
        return 226;
      }
    }

    public override string blockName{
      get{
        return "Redwood Plank Wall";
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
    /// The six fields b1 through c3 hold 218 and a1 to a3 hold 0; the result is 3 of ID 226.
    /// </summary>
    public override Recipe[] recipes {
      get{
        return new Recipe[]{
            new Recipe(){
                name = "RedwoodPlank_Wall",
                a1 = 0, a2 = 0, a3 = 0,
                b1 = 218, b2 = 218, b3 = 218,
                c1 = 218, c2 = 218, c3 = 218,
                result = StandardItems.BlockStack(226, 3)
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

    	BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);

    }

    public override void SingleVoxelDraw(Mesh mesh) {
    	SVBaseMeshing.Wall(mesh, UVSet);
    }

    /// <summary>
    /// "e", "se", "w" and "nw" all return 227. Other directions, including "n" and "s", return the
    /// caller's own ID, 226 for a Wall_X.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
        switch (direction) {
        	case("e"): case("se"): return(227);
        	case("w"): case("nw"): return(227);
        	default: return(this.blockID);
        }
    }

    #endregion

    #region Interaction Methods
   	/// <summary>
   	/// Both wall orientations yield one item of ID 226.
   	/// </summary>
   	public override Item CollectResult() {
    	return(StandardItems.BlockStack(226, 1));
   	}

    #endregion
}
public class RedwoodPlank_Wall_Z : RedwoodPlank_Wall_X {
    #region ID & Naming

    public override ushort blockID{
      get{
        return 227;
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

    	BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);

    }

    #endregion
}
