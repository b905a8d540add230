/// <summary>
/// Sideslab variant with ID 108, chosen for "s" and "sw". It meshes with SideHalfBlock_NZ and has
/// no recipe.
/// </summary>
public class YewPlank_Sideslab_NZ : YewPlank_Sideslab_PX
{
	public override ushort blockID
	{
		get
		{
			return 108;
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
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}
