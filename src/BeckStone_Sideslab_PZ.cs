/// <summary>
/// Beck Stone sideslab variant 155, meshed with SideHalfBlock_PZ; it has no recipe, and digging
/// yields block 153.
/// </summary>
public class BeckStone_Sideslab_PZ : BeckStone_Sideslab_PX {

	public override ushort blockID{
		get{
			return 155;
		}
	}
	public override Recipe[] recipes{ get { return null; } }
	public override void Draw(Chunk chunk, int x, int y, int z){
		BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
	}
}
