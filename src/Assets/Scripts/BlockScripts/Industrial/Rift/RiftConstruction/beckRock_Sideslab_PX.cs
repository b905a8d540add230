/*
 * Beck Rock sideslab, ID 137, the crafted and dropped form. Variants 138 to 140 inherit it and
 * replace only their ID, recipes and world mesh. Placement chooses among the four from a direction
 * string.
 */
using UnityEngine;

public class BeckRock_Sideslab_PX : BeckRock {

	public override ushort blockID{
		get{
			return 137;
		}
	}
	public override string blockName{
		get{
			return "Beck Rock Sideslab";
		}
	}
	public override bool solid{
		get{
			return false;
		}
	}
	/// <summary>
	/// Three of block 51 down column 1 yield three sideslabs.
	/// </summary>
	public override Recipe[] recipes{
		get{
			return new Recipe[]{
				new Recipe(){
					name = "BeckRock_Sideslab",
					a1 = 51  ,a2 = 0 ,a3 = 0 ,
					b1 = 51  ,b2 = 0 ,b3 = 0 ,
					c1 = 51  ,c2 = 0 ,c3 = 0,
					result = StandardItems.BlockStack(137, 3)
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
	/// Height is ignored: 'n' and 'ne' give 139, 'e' and 'se' give 137, 's' and 'sw' give 140, and
	/// 'w' and 'nw' give 138. Any other string, null included, returns the running variant's
	/// blockID.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction){
		switch (direction){
			case ("n")      :
			case ("ne")     : return 139;
			case ("e")      :
			case ("se")     : return 137;
			case ("s")      :
			case ("sw")     : return 140;
			case ("w")      :
			case ("nw")     : return 138;
			default         : return blockID;
		}
	}
	//====================================
	//Dig Returns
	//====================================
	public override Item CollectResult(){
		return StandardItems.BlockStack(137, 1);
	}
}
