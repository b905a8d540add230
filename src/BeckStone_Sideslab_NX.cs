/// <summary>
/// Beck Stone sideslab variant 154, meshed with SideHalfBlock_NX; it has no recipe, and digging
/// yields block 153.
/// </summary>
public class BeckStone_Sideslab_NX : BeckStone_Sideslab_PX {

	public override ushort blockID{
		get{
			return 154;
		}
	}
	public override Recipe[] recipes{ get { return null; } }
	public override void Draw(Chunk chunk, int x, int y, int z){
		BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
	}
}
