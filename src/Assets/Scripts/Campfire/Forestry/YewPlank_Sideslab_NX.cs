/// <summary>
/// Sideslab variant with ID 106, chosen for "w" and "nw". It meshes with SideHalfBlock_NX and has
/// no recipe.
/// </summary>
public class YewPlank_Sideslab_NX : YewPlank_Sideslab_PX
{
	public override ushort blockID
	{
		get
		{
			return 106;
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
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
	
}
