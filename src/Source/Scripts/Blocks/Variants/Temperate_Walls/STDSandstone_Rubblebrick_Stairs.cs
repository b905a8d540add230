/*
 * Defines Sandrock Rubblebrick Stairs in four orientations, IDs 684 to 687, on top of
 * STDSandstone_Rubblebrick (ID 681). The PX class holds the recipe, the shared single-voxel mesh,
 * the drop and the compass rule that picks an orientation. The NX, PZ and NZ subclasses swap only
 * the ID, a null recipe and the oriented chunk mesh builder.
 */
using UnityEngine;

public class STDSandstone_Rubblebrick_Stairs_PX : STDSandstone_Rubblebrick
{
	public override ushort blockID { get { return 684; } }
	public override string blockName { get { return "Sandrock Rubblebrick Stairs"; } }

	public override bool solid { get { return false; } }

	public override Recipe[] recipes
	{
		get
		{
			// Six rubblebrick blocks (681) in a step shape, with one in row a, two in row b and
			// three in row c, give three stairs of ID 684.
			Recipe[] returnRecipe = new Recipe[]
			{
				new Recipe()
				{
					name = "STDSandstone_Rubblebrick_Stairs",

					a1 = 681,
					a2 = 0,
					a3 = 0,

					b1 = 681,
					b2 = 681,
					b3 = 0,

					c1 = 681,
					c2 = 681,
					c3 = 681,

					result = StandardItems.BlockStack(684,3),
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

	public override void SingleVoxelDraw(Mesh mesh)
	{
		SVBaseMeshing.StairBlock(mesh, this.UVSet);
	}

	/// <summary>
	/// Each side is paired with the next diagonal clockwise: "n"/"ne" gives 686, "e"/"se" gives
	/// 684, "s"/"sw" gives 687 and "w"/"nw" gives 685. Height and yPos are not read.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
	{
		switch(direction)
		{
			case "n":
			case "ne":
				return 686;
			case "e":
			case "se":
				return 684;
			case "s":
			case "sw":
				return 687;
			case "w":
			case "nw":
				return 685;
		}

		// An unmatched or null direction keeps the caller's own orientation, because blockID is
		// virtual. For example, the call on the PZ class returns 686.
		return this.blockID;
	}

	/// <summary>
	/// All four orientations drop 684.
	/// </summary>
	public override Item CollectResult()
	{
		return StandardItems.BlockStack(684,1);
	}
}

public class STDSandstone_Rubblebrick_Stairs_NX : STDSandstone_Rubblebrick_Stairs_PX
{
    public override ushort blockID { get { return 685; } }

    /// <summary>
    /// Null so that, among these four classes, only the PX class has a recipe.
    /// </summary>
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, this.UVSet);
    }
}

public class STDSandstone_Rubblebrick_Stairs_PZ : STDSandstone_Rubblebrick_Stairs_PX
{
    public override ushort blockID { get { return 686; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, this.UVSet);
    }
}
public class STDSandstone_Rubblebrick_Stairs_NZ : STDSandstone_Rubblebrick_Stairs_PX
{
    public override ushort blockID { get { return 687; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, this.UVSet);
    }
}
