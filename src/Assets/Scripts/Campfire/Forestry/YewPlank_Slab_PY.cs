/*
 * Defines the yew slab. Placement picks the upper slab (85) or the lower NY slab (86) by comparing
 * two heights.
 */
using UnityEngine;

public class YewPlank_Slab_PY : YewPlank
{
	public override ushort blockID
    {
        get
        {
            return 85;
        }
    }

	public override string blockName
	{
		get
		{
			return "Yew Plank Slab";
		}
	}

	public override bool solid
    {
        get
        {
            return false;
        }
    }

	public override Recipe[] recipes
	{
		get
		{
			// Slots c1, c2 and c3 hold 11. The result is three blocks of ID 86, the lower slab,
			// not this class's 85.
			return new[]
			{
				new Recipe
				{
					name = "YewPlank_Slab",
					a1 = 0,
					a2 = 0,
					a3 = 0,
					b1 = 0,
					b2 = 0,
					b3 = 0,
					c1 = 11,
					result = StandardItems.BlockStack(86, 3),
					c2 = 11,
					c3 = 11
				}
			};
		}
	}
	
	public override Result[] results
	{
		get
		{
			return null;
		}
	}

	public override Output[] outputs
	{
		get
		{
			return null;
		}
	}
	public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet);
    }
	public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Upper(mesh, UVSet);
    }

	/// <summary>
	/// Direction is ignored. For example, height 2.6 over yPos 2.4 gives 85, while equal values
	/// give 86.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
	{
		if (height > yPos)
		{
			return 85;
		}

		return 86;
	}

	/// <summary>
	/// Both slab variants drop one lower slab.
	/// </summary>
	public override Item CollectResult()
	{
		return StandardItems.BlockStack(86, 1);
	}
}
