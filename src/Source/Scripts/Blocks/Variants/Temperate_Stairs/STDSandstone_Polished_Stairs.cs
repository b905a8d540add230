/*
 * Defines the Polished Sandstone Stairs in four orientations, IDs 641 to 644. All of them are
 * built on STDSandstone_Polished. The PX class holds the recipe, the single-voxel mesh, the drop
 * and the direction rule that maps a compass string to one of the four IDs. The NX, PZ and NZ
 * subclasses change only their ID, a null recipe and which oriented chunk mesh builder Draw calls.
 */
using UnityEngine;

public class STDSandstone_Polished_Stairs_PX : STDSandstone_Polished
{
	public override ushort blockID { get { return 641; } }
	public override string blockName { get { return "Polished Sandstone Stairs"; } }

	public override bool solid { get { return false; } }

	public override Recipe[] recipes
	{
		get
		{
			// Six blocks of ID 638 form a step shape: one in row a, two in row b and three in row
			// c. They give three stairs of ID 641.
			Recipe[] returnRecipe = new Recipe[]
			{
				new Recipe()
				{
					name = "STDSandstone_Polished_Stairs",

					a1 = 638,
					a2 = 0,
					a3 = 0,

					b1 = 638,
					b2 = 638,
					b3 = 0,

					c1 = 638,
					c2 = 638,
					c3 = 638,

					result = StandardItems.BlockStack(641,3),
				}
			};
			return returnRecipe;
		}
	}
	public override Result[] results { get { return null; } }
	public override Output[] outputs { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		BaseMeshing.StairBlock_PX(chunk, x, y, z, this.UVSet);
	}

	/// <summary>
	/// The NX, PZ and NZ classes inherit this, so all four orientations share one single-voxel
	/// mesh.
	/// </summary>
	public override void SingleVoxelDraw(Mesh mesh)
	{
		SVBaseMeshing.StairBlock(mesh, this.UVSet);
	}

	/// <summary>
	/// Matches exact lowercase strings, and each diagonal goes with the side before it clockwise.
	/// For example, "ne" gives 643 like "n", and "se" gives 641 like "e". Height values are
	/// ignored.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
	{
		switch(direction)
		{
			case "n":
			case "ne":
				return 643;
			case "e":
			case "se":
				return 641;
			case "s":
			case "sw":
				return 644;
			case "w":
			case "nw":
				return 642;
		}

		// Any other string, including null or "N", falls through to the virtual blockID. So the
		// same call on the NX class returns 642.
		return this.blockID;
	}

	/// <summary>
	/// Every orientation drops 641.
	/// </summary>
	public override Item CollectResult()
	{
		return StandardItems.BlockStack(641,1);
	}
}

public class STDSandstone_Polished_Stairs_NX : STDSandstone_Polished_Stairs_PX
{
    public override ushort blockID { get { return 642; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, this.UVSet);
    }
}

public class STDSandstone_Polished_Stairs_PZ : STDSandstone_Polished_Stairs_PX
{
    public override ushort blockID { get { return 643; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, this.UVSet);
    }
}

public class STDSandstone_Polished_Stairs_NZ : STDSandstone_Polished_Stairs_PX
{
    public override ushort blockID { get { return 644; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, this.UVSet);
    }
}
