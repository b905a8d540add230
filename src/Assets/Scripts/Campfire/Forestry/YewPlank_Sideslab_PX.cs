/*
 * Defines the craftable yew sideslab. HeightDirectionCheck maps a direction string to one of four
 * sideslab IDs, and the sibling variants inherit everything here except the ID, recipe and world
 * mesher.
 */
using UnityEngine;

public class YewPlank_Sideslab_PX : YewPlank
{
    public override ushort blockID
    {
        get
        {
            return 105;
        }
    }
	public override string blockName
	{
		get
		{
			return "Yew Plank Sideslab";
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
			// Slots a1, b1 and c1 hold 11 and every other slot holds 0. The result is three blocks
			// of ID 105.
			return new[]
			{
				new Recipe
				{
					name = "YewPlank_Sideslab",
					a1 = 11,
					a2 = 0,
					a3 = 0,
					b1 = 11,
					b2 = 0,
					b3 = 0,
					c1 = 11,
					result = StandardItems.BlockStack(105, 3),
					c2 = 0,
					c3 = 0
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
        BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }
	public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

	/// <summary>
	/// Height and yPos are ignored. For example, "ne" gives 107, the PZ variant, while an unmatched
	/// or differently cased string keeps the current blockID.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
	{
		switch (direction)
		{
			case "n":
				return 107;
			case "e":
				return 105;
			case "s":
				return 108;
			case "w":
				return 106;
			case "ne":
				return 107;
			case "se":
				return 105;
			case "sw":
				return 108;
			case "nw":
				return 106;
			default:
				return blockID;
		}
	}

	/// <summary>
	/// Every sideslab variant inherits this, so any of them drops one block of ID 105.
	/// </summary>
	public override Item CollectResult()
	{
		return StandardItems.BlockStack(105, 1);
	}
}
