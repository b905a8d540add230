/*
 * Defines the redwood plank pillar, ID 225, a non-solid RedwoodPlank subclass with one recipe,
 * null results and outputs, Pillar meshing for both chunk and single-voxel drawing, and a collect
 * result read from blockID.
 */
using UnityEngine;
using UnityEngine.UI;

public class RedwoodPlank_Pillar : RedwoodPlank {
    #region ID & Naming

    public override ushort blockID{
      get{
        return 225;
      }
    }

    public override string blockName{
      get{
        return "Redwood Plank Pillar";
      }
    }
    #endregion

    #region Properties
    public override bool solid{
      get{
        return false;
      }
    }

    #endregion

    #region Crafting
    /// <summary>
    /// b2 and c2 hold 218, the redwood plank ID, and the rest hold 0; two planks give a single
    /// pillar of ID 225.
    /// </summary>
    public override Recipe[] recipes {
      get{
        return new Recipe[]{
            new Recipe(){
              name = "RedwoodPlank_Pillar",
              a1 = 0, a2 = 0, a3 = 0,
              b1 = 0, b2 = 218, b3 = 0,
              c1 = 0, c2 = 218, c3 = 0, 
              result = StandardItems.BlockStack(225, 1)
            },
        };
      }
    }

    public override Result[] results{
      get{
        return null;
      }
    }

    #endregion

    #region Outputs
    public override Output[] outputs{
      get{
        return null;
      }
    }
    #endregion
    
    #region Draw Methods

    public override void Draw(Chunk chunk, int x, int y, int z) {

    	BaseMeshing.Pillar(chunk, x, y, z, UVSet);

    }

    public override void SingleVoxelDraw(Mesh mesh) {
      SVBaseMeshing.Pillar(mesh, UVSet);
    }

    #endregion

    #region Interaction Methods
    /// <summary>
    /// Reads blockID rather than a literal, which gives one item of ID 225 for this class.
    /// </summary>
    public override Item CollectResult() {
      return(StandardItems.BlockStack(this.blockID, 1));
    }

    #endregion
}
