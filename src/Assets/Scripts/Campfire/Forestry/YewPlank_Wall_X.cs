/*
 * Defines the yew wall along X and its recipe. Placement switches to the Z wall (102) for some
 * directions, and Wall_Z reuses everything except the ID, recipe and mesher.
 */
using UnityEngine;

public class YewPlank_Wall_X : YewPlank
{
    public override ushort blockID
    {
        get
        {
            return 101;
        }
    }
	public override string blockName
	{
		get
		{
			return "Yew Plank Wall";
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
			// Slots b1 to c3 hold 11 and a1 to a3 hold 0. The result is three blocks of ID 101.
			return new[]
			{
				new Recipe
				{
					name = "YewPlank_Wall",
					a1 = 0,
					a2 = 0,
					a3 = 0,
					b1 = 11,
					b2 = 11,
					b3 = 11,
					c1 = 11,
					c2 = 11,
					c3 = 11,
					result = StandardItems.BlockStack(101, 3)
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
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }
	public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }

	/// <summary>
	/// "e", "w", "se" and "nw" give 102, and every other string keeps blockID. Because Wall_Z
	/// inherits this method, every input there yields 102.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
	{
		switch (direction)
		{
			case "e":
				return 102;
			case "w":
				return 102;
			case "se":
				return 102;
			case "nw":
				return 102;
			default:
				return blockID;
		}
	}

	/// <summary>
	/// Both wall orientations drop one block of ID 101.
	/// </summary>
	public override Item CollectResult()
	{
		return StandardItems.BlockStack(101, 1);
	}
}
