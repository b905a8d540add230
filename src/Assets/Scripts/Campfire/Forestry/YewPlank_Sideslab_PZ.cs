/// <summary>
/// Sideslab variant with ID 107, chosen for "n" and "ne". It meshes with SideHalfBlock_PZ and has
/// no recipe.
/// </summary>
public class YewPlank_Sideslab_PZ : YewPlank_Sideslab_PX
{
	public override ushort blockID
	{
		get
		{
			return 107;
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
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }
}
