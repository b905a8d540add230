/// <summary>
/// Beck Rock sideslab variant 139, meshed with SideHalfBlock_PZ; it has no recipe, and digging
/// yields block 137.
/// </summary>
public class BeckRock_Sideslab_PZ : BeckRock_Sideslab_PX {

	public override ushort blockID{
		get{
			return 139;
		}
	}
	public override Recipe[] recipes{ get { return null; } }
	public override void Draw(Chunk chunk, int x, int y, int z){
		BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
	}
}
