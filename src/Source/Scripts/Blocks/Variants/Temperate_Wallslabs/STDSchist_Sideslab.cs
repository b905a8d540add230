/*
 * Defines the Schist Sideslab in four orientations, IDs 410 to 413, on top of STDSchist. The PX
 * class holds the recipe, the shared single-voxel mesh, the drop and the compass rule that chooses
 * an orientation. The NX, PZ and NZ subclasses change only their ID, a null recipe and which
 * oriented SideHalfBlock builder Draw calls.
 */
using UnityEngine;

public class STDSchist_Sideslab_PX : STDSchist
{
	public override ushort blockID { get { return 410; } }
	public override string blockName { get { return "Schist Sideslab"; } }

    public override bool solid { get { return false; } }

	public override Recipe[] recipes
	{
		get
		{
		    // Three schist blocks (400) down the first column, a1, b1 and c1, give three sideslabs
		    // of ID 410.
		    Recipe[] returnRecipe = new Recipe[]
		    {
		        new Recipe()
		        {
                    name = "STDSchist_Sideslab",

		            a1 = 400,
					a2 = 0,
					a3 = 0,

		            b1 = 400,
		            b2 = 0,
		            b3 = 0,

		            c1 = 400,
					c2 = 0,
					c3 = 0,

		            result = StandardItems.BlockStack(410,3),
                }
            };
			return returnRecipe;
		}
	}
	public override Result[] results { get { return null; } }
	public override Output[] outputs { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, this.UVSet);
	}

	/// <summary>
	/// Inherited unchanged by NX, PZ and NZ, so every orientation shares this one preview mesh.
	/// </summary>
	public override void SingleVoxelDraw(Mesh mesh)
	{
		SVBaseMeshing.SideHalfBlock(mesh, this.UVSet);
	}

	/// <summary>
	/// Each side is paired with the next diagonal clockwise: "n"/"ne" gives 412, "e"/"se" gives
	/// 410, "s"/"sw" gives 413 and "w"/"nw" gives 411. Height and yPos are not used.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
	{
		switch(direction)
		{
			case "n":
			case "ne":
				return 412;
			case "e":
			case "se":
				return 410;
			case "s":
			case "sw":
				return 413;
			case "w":
			case "nw":
				return 411;
		}

		// Any other string, including null, returns the caller's own virtual blockID. For example,
		// the NX class returns 411.
		return this.blockID;
	}

	/// <summary>
	/// Every orientation drops 410.
	/// </summary>
	public override Item CollectResult()
	{
		return StandardItems.BlockStack(410,1);
	}
}
public class STDSchist_Sideslab_NX : STDSchist_Sideslab_PX
{
	public override ushort blockID { get { return 411; } }

	public override Recipe[] recipes { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, this.UVSet);
	}
}

public class STDSchist_Sideslab_PZ : STDSchist_Sideslab_PX
{
	public override ushort blockID { get { return 412; } }

	public override Recipe[] recipes { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, this.UVSet);
	}
}
public class STDSchist_Sideslab_NZ : STDSchist_Sideslab_PX
{
	public override ushort blockID { get { return 413; } }

	public override Recipe[] recipes { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, this.UVSet);
	}
}
