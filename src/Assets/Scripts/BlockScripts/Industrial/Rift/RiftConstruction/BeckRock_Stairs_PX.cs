/*
 * Beck Rock stairs, ID 128, the form that is crafted and dropped. Variants 129 to 131 inherit it
 * and change only their ID, recipes and world mesh. Placement picks the variant from a compass
 * direction string.
 */
using UnityEngine;

public class BeckRock_Stairs_PX : BeckRock {

	public override ushort blockID{
		get{
			return 128;
		}
	}
	public override string blockName{
		get{
			return "Beck Rock Stairs";
		}
	}
	public override bool solid{
		get{
			return false;
		}
	}
	/// <summary>
	/// Block 51 at a1, b1, b2 and across row c, a stepped shape, yields three of block 128.
	/// </summary>
	public override Recipe[] recipes{
		get{
			return new Recipe[]{
				new Recipe(){
					name = "BeckRock_Stairs",
					a1 = 51  ,a2 = 0  ,a3 = 0,
					b1 = 51  ,b2 = 51 ,b3 = 0,
					c1 = 51  ,c2 = 51 ,c3 = 51,
					result = StandardItems.BlockStack(128, 3)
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
	/// neighbour, so 'se' gives 128. Unknown strings fall to blockID, which in an inheriting
	/// variant is that variant's own ID.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction){
		switch (direction){
			case ("n")      :
			case ("ne")     : return 130;
			case ("e")      :
			case ("se")     : return 128;
			case ("s")      :
			case ("sw")     : return 131;
			case ("w")      :
			case ("nw")     : return 129;
			default         : return blockID;
		}
	}
	//====================================
	//Dig Returns
	//====================================
	public override Item CollectResult(){
		return StandardItems.BlockStack(128, 1);
	}
}
