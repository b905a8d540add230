/*
 * Defines the Polished Sandstone Wall along X (646) and along Z (647), built on
 * STDSandstone_Polished. The X class holds the recipe, the drop, the single-voxel mesh and the
 * direction rule. The Z class overrides only its ID, a null recipe and the chunk mesh call. Both
 * Draw calls also pass the block's own ID to the wall builder.
 */
using UnityEngine;

public class STDSandstone_Polished_Wall_X : STDSandstone_Polished
{
	public override ushort blockID { get { return 646; } }
	public override string blockName { get { return "Polished Sandstone Wall"; } }

	public override bool solid { get { return false; } }

	public override Recipe[] recipes
	{
		get
		{
			// Six blocks of ID 638 fill rows b and c and give three walls of ID 646.
			Recipe[] returnRecipe = new Recipe[]
			{
				new Recipe()
				{
					name = "STDSandstone_Polished_Wall",

					a1 = 0,
					a2 = 0,
					a3 = 0,

					b1 = 638,
					b2 = 638,
					b3 = 638,

					c1 = 638,
					c2 = 638,
					c3 = 638,

					result = StandardItems.BlockStack(646,3),
				}
			};
			return returnRecipe;
		}
	}
	public override Result[] results { get { return null; } }
	public override Output[] outputs { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		BaseMeshing.Wall_X(chunk, x, y, z, this.UVSet, this.blockID);
	}

	public override void SingleVoxelDraw(Mesh mesh)
	{
		SVBaseMeshing.Wall(mesh, this.UVSet);
	}

	/// <summary>
	/// East and west, with their diagonals "se" and "nw", both give 647.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
	{
		switch(direction)
		{
			case "e":
			case "se":
				return 647;
			case "w":
			case "nw":
				return 647;
		}

		// Other strings, such as "n" or "s", return the virtual blockID. This is 646 when called
		// on the X class and 647 when called on the Z class.
		return this.blockID;
	}

	/// <summary>
	/// Both orientations drop 646.
	/// </summary>
	public override Item CollectResult()
	{
		return StandardItems.BlockStack(646,1);
	}
}

public class STDSandstone_Polished_Wall_Z : STDSandstone_Polished_Wall_X
{
    public override ushort blockID { get { return 647; } }

    public override Recipe[] recipes { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		BaseMeshing.Wall_Z(chunk, x, y, z, this.UVSet, this.blockID);
	}
}
