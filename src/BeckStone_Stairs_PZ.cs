/// <summary>
/// Beck Stone stairs variant 146, meshed with StairBlock_PZ; it has no recipe and drops block 144.
/// </summary>
public class BeckStone_Stairs_PZ : BeckStone_Stairs_PX {

	public override ushort blockID{
		get{
			return 146;
		}
	}
	public override Recipe[] recipes{ get { return null; } }
	public override void Draw(Chunk chunk, int x, int y, int z){
		BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
	}
}
