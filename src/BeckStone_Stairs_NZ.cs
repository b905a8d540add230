/// <summary>
/// Beck Stone stairs variant 147, meshed with StairBlock_NZ; it has no recipe and drops block 144.
/// </summary>
public class BeckStone_Stairs_NZ : BeckStone_Stairs_PX {

	public override ushort blockID{
		get{
			return 147;
		}
	}
	public override Recipe[] recipes{ get { return null; } }
	public override void Draw(Chunk chunk, int x, int y, int z){
		BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
	}
}
