/*
 * Beck Stone sideslab, ID 153, the crafted and dropped form. Variants 154 to 156 inherit it and
 * replace only their ID, recipes and world mesh. Placement chooses among the four from a direction
 * string.
 */
using UnityEngine;

public class BeckStone_Sideslab_PX : BeckStone {

	public override ushort blockID{
		get{
			return 153;
		}
	}
	public override string blockName{
		get{
			return "Beck Stone Sideslab";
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
					// Three of block 50 down column 1 yield three sideslabs.
					name = "BeckStone_Sideslab",
					a1 = 50  ,a2 = 0 ,a3 = 0 ,
					b1 = 50  ,b2 = 0 ,b3 = 0 ,
					c1 = 50  ,c2 = 0 ,c3 = 0,
					result = StandardItems.BlockStack(153, 3)
				}
			};
		}
	}
	public override Result[] results{ get{ return null; } }
	public override Output[] outputs{ get{ return null; } }
	public override void Draw(Chunk chunk, int x, int y, int z){
		BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
	}
	public override void SingleVoxelDraw(Mesh mesh){
		SVBaseMeshing.SideHalfBlock(mesh, UVSet);
	}
	/// <summary>
	/// Height is ignored: 'n' and 'ne' give 155, 'e' and 'se' give 153, 's' and 'sw' give 156, and
	/// 'w' and 'nw' give 154. Any other string, null included, returns the running variant's
	/// blockID.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction){
		switch (direction){
			case ("n")      :
			case ("ne")     : return 155;
			case ("e")      :
			case ("se")     : return 153;
			case ("s")      :
			case ("sw")     : return 156;
			case ("w")      :
			case ("nw")     : return 154;
			default         : return blockID;
		}
	}
	//====================================
	//Dig Returns
	//====================================
	public override Item CollectResult(){
		return StandardItems.BlockStack(153, 1);
	}
}
