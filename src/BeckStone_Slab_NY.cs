/*
 * Lower-half Beck Stone slab, ID 143, which slab crafting and digging both yield; it overrides
 * only its ID, recipes and meshes.
 */
using UnityEngine;

public class BeckStone_Slab_NY : BeckStone_Slab_PY {

	public override ushort blockID{
		get{
			return 143;
		}
	}
	public override Recipe[] recipes{ get { return null; } }
	public override void Draw(Chunk chunk, int x, int y, int z){
		BaseMeshing.HalfBlock_Lower(chunk, x, y, z, UVSet);
	}
	public override void SingleVoxelDraw(Mesh mesh){
		SVBaseMeshing.HalfBlock_Lower(mesh, UVSet);
	}
}
