/*
 * Upper-half Beck Rock slab, ID 141, and the parent of the lower slab 127. Placement picks between
 * the two by height, while crafting and digging both hand out 127, so the upper form is reached
 * only through HeightDirectionCheck.
 */
using UnityEngine;

public class BeckRock_Slab_PY : BeckRock {

	public override ushort blockID{
		get{
			return 141;
		}
	}
	public override string blockName{
		get{
			return "Beck Rock Slab";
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
					name = "BeckRock_Slab",
					a1 = 0   ,a2 = 0  ,a3 = 0 ,
					b1 = 0   ,b2 = 0  ,b3 = 0 ,
					c1 = 51  ,c2 = 51 ,c3 = 51,
					result = StandardItems.BlockStack(127, 3)
				}
			};
		}
	}
	public override Result[] results{ get{ return null; } }
	public override Output[] outputs{ get{ return null; } }
	public override void Draw(Chunk chunk, int x, int y, int z){
		BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet);
	}
	public override void SingleVoxelDraw(Mesh mesh){
		SVBaseMeshing.HalfBlock_Upper(mesh, UVSet);
	}
	/// <summary>
	/// Direction is ignored: a height above yPos gives the upper slab 141, otherwise 127. For
	/// example, height 3.6 at yPos 3 gives 141, and a height equal to yPos gives 127.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction){
		if(height > yPos)
			return 141;
		return 127;
	}
	//====================================
	//Dig Returns
	//====================================
	public override Item CollectResult(){
		return StandardItems.BlockStack(127, 1);
	}
}
