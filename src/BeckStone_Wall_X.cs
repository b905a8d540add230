/*
 * Beck Stone wall, ID 149, the crafted and dropped form. Wall_Z (150) inherits it and changes only
 * its ID, recipes and mesh. Both pass their own ID to the chunk wall mesher.
 */
using UnityEngine;

public class BeckStone_Wall_X : BeckStone {

	public override ushort blockID{
		get{
			return 149;
		}
	}
	public override string blockName{
		get{
			return "Beck Stone Wall";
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
					// Block 50 filling rows b and c yields three walls.
					name = "BeckStone_Wall",
					a1 = 0   ,a2 = 0  ,a3 = 0 ,
					b1 = 50  ,b2 = 50 ,b3 = 50,
					c1 = 50  ,c2 = 50 ,c3 = 50,
					result = StandardItems.BlockStack(149, 3)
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
	/// 'e', 'se', 'w' and 'nw' pick 150, and every other string, including 'ne' and 'sw', keeps
	/// blockID. When Wall_Z runs this, blockID is 150, so there every direction gives 150.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction){
		switch (direction){
			case ("e")   :
			case ("se")  : return 150;
			case ("w")   :
			case ("nw")  : return 150;
			default      : return blockID;
		}
	}
	//====================================
	//Dig Returns
	//====================================
	public override Item CollectResult(){
		return StandardItems.BlockStack(149, 1);
	}
}
