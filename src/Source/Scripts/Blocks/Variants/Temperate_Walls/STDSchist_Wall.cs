/*
 * Defines the Schist Wall along X (408) and along Z (409). It reuses STDSchist's stone settings
 * and tile (4, 8). The X class holds the only recipe, the drop, the single-voxel mesh and the
 * compass rule. The Z class changes only its ID, a null recipe and the Z builder.
 */
using UnityEngine;

public class STDSchist_Wall_X : STDSchist
{
	public override ushort blockID { get { return 408; } }
	public override string blockName { get { return "Schist Wall"; } }

	public override bool solid { get { return false; } }

	public override Recipe[] recipes
	{
		get
		{
			// Six schist blocks (400) across rows b and c give three walls of ID 408.
			Recipe[] returnRecipe = new Recipe[]
			{
				new Recipe()
				{
					name = "STDSchist_Wall",

					a1 = 0,
					a2 = 0,
					a3 = 0,

					b1 = 400,
					b2 = 400,
					b3 = 400,

					c1 = 400,
					c2 = 400,
					c3 = 400,

					result = StandardItems.BlockStack(408,3),
				}
			};
			return returnRecipe;
		}
	}
	public override Result[] results { get { return null; } }
	public override Output[] outputs { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		// Passes the block's own ID along with the UVs, so this call sends 408 and the Z override
		// sends 409.
		BaseMeshing.Wall_X(chunk, x, y, z, this.UVSet, this.blockID);
	}

	public override void SingleVoxelDraw(Mesh mesh)
	{
		SVBaseMeshing.Wall(mesh, this.UVSet);
	}

	/// <summary>
	/// East/west strings and their diagonals give 409. Any other string keeps the caller's ID, 408
	/// or 409.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
	{
		switch(direction)
		{
			case "e":
			case "se":
				return 409;
			case "w":
			case "nw":
				return 409;
		}

		return this.blockID;
	}

	/// <summary>
	/// Both orientations drop 408.
	/// </summary>
	public override Item CollectResult()
	{
		return StandardItems.BlockStack(408,1);
	}
}
public class STDSchist_Wall_Z : STDSchist_Wall_X
{
    public override ushort blockID { get { return 409; } }

    public override Recipe[] recipes { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		BaseMeshing.Wall_Z(chunk, x, y, z, this.UVSet, this.blockID);
	}
}
