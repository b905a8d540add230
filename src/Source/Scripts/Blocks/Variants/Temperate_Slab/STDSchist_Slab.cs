/*
 * Defines the two halves of the Schist Slab: an upper half (401) and a lower half (402). Both
 * share one recipe, one drop and one placement rule. The lower class inherits everything from the
 * upper one except its ID, the null recipe and the mesh builders.
 */
using UnityEngine;

public class STDSchist_Slab_PY : STDSchist
{
	public override ushort blockID { get { return 401; } }
	public override string blockName { get { return "Schist Slab"; } }

	public override bool solid { get { return false; } }

	public override Recipe[] recipes
	{
		get
		{
			// A full row c of three schist blocks gives three of ID 402, the lower half, not this
			// class's 401.
			Recipe[] returnRecipe = new Recipe[]
			{
				new Recipe()
				{
					name = "STDSchist_Slab",

					a1 = 0,
					a2 = 0,
					a3 = 0,

					b1 = 0,
					b2 = 0,
					b3 = 0,

					c1 = 400,
					c2 = 400,
					c3 = 400,

					result = StandardItems.BlockStack(402,3),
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
	/// Picks the half from the height, and direction is ignored. For example, height 3.7 with yPos
	/// 3.5 gives 401. Equal values, such as 3.5 and 3.5, give 402.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
	{
		if(height > yPos)
		{
			return 401;
		}
		return 402;
	}

	/// <summary>
	/// Both halves drop the lower slab, 402.
	/// </summary>
	public override Item CollectResult()
	{
		return StandardItems.BlockStack(402,1);
	}
}

/// <summary>
/// Inherits HeightDirectionCheck and CollectResult, so a placed lower slab can still resolve to
/// 401.
/// </summary>
public class STDSchist_Slab_NY : STDSchist_Slab_PY
{
    public override ushort blockID { get { return 402; } }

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
