/// <summary>
/// Stairs variant with ID 88, selected for "w" and "nw". It meshes with StairBlock_NX and has no
/// recipe of its own.
/// </summary>
public class YewPlank_Stairs_NX : YewPlank_Stairs_PX
{
	public override ushort blockID
	{
		get
		{
			return 88;
		}
	}

	public override Recipe[] recipes
	{
		get
		{
			return null;
		}
	}

	public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
	
}
