/// <summary>
/// Beck Rock stairs variant 129, meshed with StairBlock_NX; it has no recipe and drops block 128.
/// </summary>
public class BeckRock_Stairs_NX : BeckRock_Stairs_PX {

	public override ushort blockID{
		get{
			return 129;
		}
	}
	public override Recipe[] recipes{ get { return null; } }
	public override void Draw(Chunk chunk, int x, int y, int z){
		BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
	}
}
