/*
 * Defines the upper (682) and lower (683) halves of the Sandrock Rubblebrick Slab on
 * STDSandstone_Rubblebrick. The upper class holds the recipe, the drop and the height-based
 * placement rule. The lower class inherits these and swaps only its ID, a null recipe and the
 * lower-half mesh calls.
 */
using UnityEngine;

public class STDSandstone_Rubblebrick_Slab_PY : STDSandstone_Rubblebrick
{
	public override ushort blockID { get { return 682; } }
	public override string blockName { get { return "Sandrock Rubblebrick Slab"; } }

	public override bool solid { get { return false; } }

	public override Recipe[] recipes
	{
		get
		{
			// Three rubblebrick blocks (681) across row c give three of 683, the lower half.
			Recipe[] returnRecipe = new Recipe[]
			{
				new Recipe()
				{
					name = "STDSandstone_Rubblebrick_Slab",

					a1 = 0,
					a2 = 0,
					a3 = 0,

					b1 = 0,
					b2 = 0,
					b3 = 0,

					c1 = 681,
					c2 = 681,
					c3 = 681,

					result = StandardItems.BlockStack(683,3),
				}
			};
			return returnRecipe;
		}
	}
	public override Result[] results { get { return null; } }
	public override Output[] outputs { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		BaseMeshing.HalfBlock_Upper(chunk, x, y, z, this.UVSet);
	}

	public override void SingleVoxelDraw(Mesh mesh)
	{
		SVBaseMeshing.HalfBlock_Upper(mesh, this.UVSet);
	}

	/// <summary>
	/// Only height and yPos are compared. For example, height 2.9 against yPos 2.5 gives the upper
	/// 682, while 2.5 or less gives the lower 683.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
	{
		if(height > yPos)
		{
			return 682;
		}
		return 683;
	}

	/// <summary>
	/// Both halves drop the lower slab, 683.
	/// </summary>
	public override Item CollectResult()
	{
		return StandardItems.BlockStack(683,1);
	}
}

/// <summary>
/// Inherits the placement check, so calling it here can still return 682.
/// </summary>
public class STDSandstone_Rubblebrick_Slab_NY : STDSandstone_Rubblebrick_Slab_PY
{
    public override ushort blockID { get { return 683; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.HalfBlock_Lower(chunk, x, y, z, this.UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Lower(mesh, this.UVSet);
    }
}
