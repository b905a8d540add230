/*
 * Defines the redwood plank upper slab, ID 219, and lower slab, ID 220, as RedwoodPlank
 * subclasses. The lower slab inherits the name, solid flag, null results, height check and collect
 * result from the upper one, and swaps in lower-half meshes for both chunk and single-voxel
 * drawing.
 */
using UnityEngine;
using UnityEngine.UI;

public class RedwoodPlank_Slab_PY : RedwoodPlank {
    #region ID & Naming

    public override ushort blockID{
      get{
        return 219;
      }
    }

    public override string blockName{
      get{
        return "Redwood Plank Slab";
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
    /// The c1, c2 and c3 fields hold 218, and the result is 3 of ID 220, the lower slab, rather
    /// than this class's 219.
    /// </summary>
    public override Recipe[] recipes {
      get{
        return new Recipe[]{
            new Recipe(){
                name = "RedwoodPlank_Slab",
                a1 = 0, a2 = 0, a3 = 0,
                b1 = 0, b2 = 0, b3 = 0,
                c1 = 218, c2 = 218, c3 = 218,
                result = StandardItems.BlockStack(220, 3)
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
    	BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh) {
    	SVBaseMeshing.HalfBlock_Upper(mesh, UVSet);
    }

    /// <summary>
    /// Compares heights only: height 1.2 against yPos 1.0 gives 219, the upper slab, while 1.0
    /// against 1.0 gives 220.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction) {
    	if(height > yPos) {
    		return(219);
    	}
    	return(220);
    }

    #endregion

    #region Interaction Methods
    /// <summary>
    /// Either half, 219 or 220, gives back one item of ID 220.
    /// </summary>
    public override Item CollectResult() {
    	return(StandardItems.BlockStack(220, 1));
    }

    #endregion
}
public class RedwoodPlank_Slab_NY : RedwoodPlank_Slab_PY {
    #region ID & Naming

    public override ushort blockID{
      get{
        return 220;
      }
    }
    #endregion

    #region Crafting
    /// <summary>
    /// Null, so only the 219 class lists the slab recipe.
    /// </summary>
    public override Recipe[] recipes {
    get {
            return null;
        }
    }
    #endregion
    
    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {
    	BaseMeshing.HalfBlock_Lower(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh) {
    	SVBaseMeshing.HalfBlock_Lower(mesh, UVSet);
    }
    #endregion
}
