/*
 * Defines Schist Stairs in four orientations, IDs 403 to 406, on STDSchist. The PX class holds the
 * recipe, the single-voxel mesh, the drop and the compass rule that maps a direction string to one
 * of the four IDs. Each subclass overrides only its ID, a null recipe and the oriented StairBlock
 * chunk builder.
 */
using UnityEngine;

public class STDSchist_Stairs_PX : STDSchist
{
	public override ushort blockID { get { return 403; } }
	public override string blockName { get { return "Schist Stairs"; } }

	public override bool solid { get { return false; } }

	public override Recipe[] recipes
	{
		get
		{
			// Six schist blocks (400) in a step shape, with one in row a, two in row b and three
			// in row c, give three stairs of ID 403.
			Recipe[] returnRecipe = new Recipe[]
			{
				new Recipe()
				{
					name = "STDSchist_Stairs",

					a1 = 400,
					a2 = 0,
					a3 = 0,

					b1 = 400,
					b2 = 400,
					b3 = 0,

					c1 = 400,
					c2 = 400,
					c3 = 400,

					result = StandardItems.BlockStack(403,3),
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
	/// Each side and the diagonal after it clockwise map together: "n"/"ne" gives 405, "e"/"se"
	/// gives 403, "s"/"sw" gives 406 and "w"/"nw" gives 404. Height is ignored.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
	{
		switch(direction)
		{
			case "n":
			case "ne":
				return 405;
			case "e":
			case "se":
				return 403;
			case "s":
			case "sw":
				return 406;
			case "w":
			case "nw":
				return 404;
		}

		// Unmatched directions keep the caller's own orientation through the virtual blockID. For
		// example, the NZ class returns 406.
		return this.blockID;
	}

	/// <summary>
	/// All four orientations drop 403.
	/// </summary>
	public override Item CollectResult()
	{
		return StandardItems.BlockStack(403,1);
	}
}

public class STDSchist_Stairs_NX : STDSchist_Stairs_PX
{
    public override ushort blockID { get { return 404; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, this.UVSet);
    }
}

public class STDSchist_Stairs_PZ : STDSchist_Stairs_PX
{
    public override ushort blockID { get { return 405; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, this.UVSet);
    }
}
public class STDSchist_Stairs_NZ : STDSchist_Stairs_PX
{
    public override ushort blockID { get { return 406; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, this.UVSet);
    }
}
