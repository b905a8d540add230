/// <summary>
/// Beck Stone stairs variant 145, meshed with StairBlock_NX; it has no recipe and drops block 144.
/// </summary>
public class BeckStone_Stairs_NX : BeckStone_Stairs_PX {

	public override ushort blockID{
		get{
			return 145;
		}
	}
	public override Recipe[] recipes{ get { return null; } }
	public override void Draw(Chunk chunk, int x, int y, int z){
		BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
	}
}
