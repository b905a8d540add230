/*
 * Beck Rock wall, ID 133, the crafted and dropped form. Wall_Z (134) inherits it and changes only
 * its ID, recipes and mesh. Both pass their own ID to the chunk wall mesher.
 */
using UnityEngine;

public class BeckRock_Wall_X : BeckRock {

	public override ushort blockID{
		get{
			return 133;
		}
	}
	public override string blockName{
		get{
			return "Beck Rock Wall";
		}
	}
	public override bool solid{
		get{
			return false;
		}
	}
	public override Recipe[] recipes{
		get{
			return new Recipe[]{
				new Recipe(){
					// Block 51 filling rows b and c yields three walls.
					name = "BeckRock_Wall",
					a1 = 0   ,a2 = 0  ,a3 = 0 ,
					b1 = 51  ,b2 = 51 ,b3 = 51,
					c1 = 51  ,c2 = 51 ,c3 = 51,
					result = StandardItems.BlockStack(133, 3)
				}
			};
		}
	}
	public override Result[] results{ get{ return null; } }
	public override Output[] outputs{ get{ return null; } }
	public override void Draw(Chunk chunk, int x, int y, int z){
		BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
	}
	public override void SingleVoxelDraw(Mesh mesh){
		SVBaseMeshing.Wall(mesh, UVSet);
	}
	/// <summary>
	/// 'e', 'se', 'w' and 'nw' pick 134, and every other string, including 'ne' and 'sw', keeps
	/// blockID. When Wall_Z runs this, blockID is 134, so there every direction gives 134.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction){
		switch (direction){
			case ("e")   :
			case ("se")  : return 134;
			case ("w")   :
			case ("nw")  : return 134;
			default      : return blockID;
		}
	}
	//====================================
	//Dig Returns
	//====================================
	public override Item CollectResult(){
		return StandardItems.BlockStack(133, 1);
	}
}
