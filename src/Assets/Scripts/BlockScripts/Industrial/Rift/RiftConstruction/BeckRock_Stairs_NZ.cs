/// <summary>
/// Beck Rock stairs variant 131, meshed with StairBlock_NZ; it has no recipe and drops block 128.
/// </summary>
public class BeckRock_Stairs_NZ : BeckRock_Stairs_PX {

	public override ushort blockID{
		get{
			return 131;
		}
	}
	public override Recipe[] recipes{ get { return null; } }
	public override void Draw(Chunk chunk, int x, int y, int z){
		BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
	}
}
