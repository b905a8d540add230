/// <summary>
/// Beck Rock stairs variant 130, meshed with StairBlock_PZ; it has no recipe and drops block 128.
/// </summary>
public class BeckRock_Stairs_PZ : BeckRock_Stairs_PX {

	public override ushort blockID{
		get{
			return 130;
		}
	}
	public override Recipe[] recipes{ get { return null; } }
	public override void Draw(Chunk chunk, int x, int y, int z){
		BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
	}
}
