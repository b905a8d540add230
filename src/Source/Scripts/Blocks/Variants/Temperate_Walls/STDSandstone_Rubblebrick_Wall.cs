/*
 * Defines the Sandrock Rubblebrick Wall along X (689) and along Z (690), built on
 * STDSandstone_Rubblebrick. The X class holds the recipe, the drop, the single-voxel mesh and the
 * direction rule. The Z class overrides only its ID, a null recipe and the Z wall builder.
 */
using UnityEngine;

public class STDSandstone_Rubblebrick_Wall_X : STDSandstone_Rubblebrick
{
	public override ushort blockID { get { return 689; } }
	public override string blockName { get { return "Sandrock Rubblebrick Wall"; } }

	public override bool solid { get { return false; } }

	public override Recipe[] recipes
	{
		get
		{
			// Six rubblebrick blocks (681) filling rows b and c give three walls of ID 689.
			Recipe[] returnRecipe = new Recipe[]
			{
				new Recipe()
				{
					name = "STDSandstone_Rubblebrick_Wall",

					a1 = 0,
					a2 = 0,
					a3 = 0,

					b1 = 681,
					b2 = 681,
					b3 = 681,

					c1 = 681,
					c2 = 681,
					c3 = 681,

					result = StandardItems.BlockStack(689,3),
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
	/// "e", "se", "w" and "nw" all give 690. Every other string returns the virtual blockID: 689 on
	/// the X class and 690 on the Z class.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
	{
		switch(direction)
		{
			case "e":
			case "se":
				return 690;
			case "w":
			case "nw":
				return 690;
		}

		return this.blockID;
	}

	/// <summary>
	/// Both orientations drop 689.
	/// </summary>
	public override Item CollectResult()
	{
		return StandardItems.BlockStack(689,1);
	}
}

public class STDSandstone_Rubblebrick_Wall_Z : STDSandstone_Rubblebrick_Wall_X
{
    public override ushort blockID { get { return 690; } }

    public override Recipe[] recipes { get { return null; } }

	/// <summary>
	/// Passes 690 as the ID argument, where the X class passes 689.
	/// </summary>
	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		BaseMeshing.Wall_Z(chunk, x, y, z, this.UVSet, this.blockID);
	}
}
