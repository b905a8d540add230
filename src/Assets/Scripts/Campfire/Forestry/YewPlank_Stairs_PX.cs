/*
 * Defines the craftable yew stairs. HeightDirectionCheck turns a direction string into one of the
 * stair IDs 87 to 90, and the siblings inherit all but the ID, recipe and world mesher.
 */
using UnityEngine;

public class YewPlank_Stairs_PX : YewPlank
{
    public override ushort blockID
    {
        get
        {
            return 87;
        }
    }
	public override string blockName
	{
		get
		{
			return "Yew Plank Stairs";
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
			// Slots a1, b1, b2, c1, c2 and c3 hold 11 and the rest hold 0, giving three blocks of
			// ID 87.
			return new[]
			{
				new Recipe
				{
					name = "YewPlank_Stairs",
					a1 = 11,
					a2 = 0,
					a3 = 0,
					b1 = 11,
					b2 = 11,
					b3 = 0,
					c1 = 11,
					result = StandardItems.BlockStack(87, 3),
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
        BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet);
    }
    /// <summary>
    /// All four stair variants share this one directionless single-voxel shape.
    /// </summary>
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.StairBlock(mesh, UVSet);
    }

	/// <summary>
	/// Diagonals follow their first letter, so "se" maps like "e" to 87. Unmatched strings return
	/// the current blockID.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
	{
		switch (direction)
		{
			case "n":
				return 89;
			case "e":
				return 87;
			case "s":
				return 90;
			case "w":
				return 88;
			case "ne":
				return 89;
			case "se":
				return 87;
			case "sw":
				return 90;
			case "nw":
				return 88;
			default:
				return blockID;
		}
	}

	public override Item CollectResult()
	{
		return StandardItems.BlockStack(87, 1);
	}
}
