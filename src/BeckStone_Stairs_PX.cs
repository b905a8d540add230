/*
 * Beck Stone stairs, ID 144, the form that is crafted and dropped. Variants 145 to 147 inherit it
 * and change only their ID, recipes and world mesh. Placement picks the variant from a compass
 * direction string.
 */
using UnityEngine;

public class BeckStone_Stairs_PX : BeckStone {

	public override ushort blockID{
		get{
			return 144;
		}
	}
	public override string blockName{
		get{
			return "Beck Stone Stairs";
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
					// Block 50 at a1, b1, b2 and across row c, a stepped shape, yields three of
					// block 144.
					name = "BeckStone_Stairs",
					a1 = 50  ,a2 = 0  ,a3 = 0,
					b1 = 50  ,b2 = 50 ,b3 = 0,
					c1 = 50  ,c2 = 50 ,c3 = 50,
					result = StandardItems.BlockStack(144, 3)
				}
			};
		}
	}
	public override Result[] results{ get{ return null; } }
	public override Output[] outputs{ get{ return null; } }
	public override void Draw(Chunk chunk, int x, int y, int z){
		BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet);
	}
	public override void SingleVoxelDraw(Mesh mesh){
		SVBaseMeshing.StairBlock(mesh, UVSet);
	}
	/// <summary>
	/// Height and yPos are ignored, and each direction shares a variant with its clockwise
	/// neighbour, so 'ne' gives 146. Unknown strings fall to blockID, which in an inheriting
	/// variant is that variant's own ID.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction){
		switch (direction){
			case ("n")      :
			case ("ne")     : return 146;
			case ("e")      :
			case ("se")     : return 144;
			case ("s")      :
			case ("sw")     : return 147;
			case ("w")      :
			case ("nw")     : return 145;
			default         : return blockID;
		}
	}
	//====================================
	//Dig Returns
	//====================================
	public override Item CollectResult(){
		return StandardItems.BlockStack(144, 1);
	}
}
