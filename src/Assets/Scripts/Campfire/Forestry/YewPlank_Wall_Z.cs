/// <summary>
/// Yew wall with ID 102, meshed by Wall_Z. It inherits the X wall's drop and direction rule but has
/// no recipe.
/// </summary>
public class YewPlank_Wall_Z : YewPlank_Wall_X
{
    public override ushort blockID
    {
        get
        {
            return 102;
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
        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}
