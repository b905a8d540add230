/*
 * Defines the base Sandrock Rubblebrick block (681) and two shapes built on it: a pillar (688) and
 * a sideslab in four orientations (691 to 694). Each derived shape takes its stone settings and
 * tile (0, 9) from the base class. Each shape has one crafting recipe that consumes 681. The
 * sideslab PX class holds the sideslab recipe, the drop, the single-voxel mesh and the compass
 * rule. NX, PZ and NZ change only their ID, a null recipe and which SideHalfBlock builder Draw
 * calls.
 */
using UnityEngine;

public class STDSandstone_Rubblebrick : BlockData
{
    public override ushort blockID { get { return 681; } }
    public override string blockName { get { return "Sandrock Rubblebrick"; } }

	public override BlockType blockType { get { return BlockType.stone; } }

    public override SoundType soundType { get { return SoundType.stone; } }

	public override float digTime => 4f;

	public override Recipe[] recipes
    {
        get
        {
            // Four blocks of ID 19 in a 2x2 square at the left of rows b and c give four
            // rubblebrick blocks. The array is rebuilt on each get.
            Recipe[] returnRecipe = new Recipe[]
            {
                new Recipe()
                {
                    name = "STDSandstone_Rubblebrick",

					a1 = 0,
					a2 = 0,
					a3 = 0,

                    b1 = 19,
                    b2 = 19,
                    b3 = 0,

                    c1 = 19,
                    c2 = 19,
                    c3 = 0,

                    result = StandardItems.BlockStack(681,4),
                }
            };
            return returnRecipe;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            // All six faces use tile (0, 9), and every derived shape in this file inherits these
            // tiles.
            return new MeshUVSet()
            {
                PX_X = 0,
				PX_Y = 9,
                NX_X = 0,
				NX_Y = 9,
				PY_X = 0,
				PY_Y = 9,
                NY_X = 0,
				NY_Y = 9,
                PZ_X = 0,
				PZ_Y = 9,
                NZ_X = 0,
				NZ_Y =9,
            };
        }
    }
}

public class STDSandstone_Rubblebrick_Pillar : STDSandstone_Rubblebrick
{
    public override ushort blockID { get { return 688; } }
    public override string blockName { get { return "Sandrock Rubblebrick Pillar"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            // Two rubblebrick blocks stacked in the middle column of rows b and c make one pillar.
            Recipe[] returnRecipe = new Recipe[]
            {
                new Recipe()
                {
                    name = "STDSandstone_Rubblebrick_Pillar",

					a1 = 0,
					a2 = 0,
					a3 = 0,

                    b1 = 0,
                    b2 = 681,
                    b3 = 0,

                    c1 = 0,
					c2 = 681,
					c3 = 0,

					result = StandardItems.BlockStack(688,1),
                }
            };
            return returnRecipe;
        }
    }
	/// <summary>
	/// Both lists are overridden to null instead of being inherited from the base block.
	/// </summary>
	public override Result[] results { get { return null; } }
	public override Output[] outputs { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		BaseMeshing.Pillar(chunk, x, y, z, this.UVSet);
	}

	public override void SingleVoxelDraw(Mesh mesh)
	{
		SVBaseMeshing.Pillar(mesh, this.UVSet);
	}

	/// <summary>
	/// Uses the virtual blockID, so the pillar drops one 688.
	/// </summary>
	public override Item CollectResult()
	{
		return StandardItems.BlockStack(this.blockID,1);
	}
}

public class STDSandstone_Rubblebrick_Sideslab_PX : STDSandstone_Rubblebrick
{
	public override ushort blockID { get { return 691; } }
	public override string blockName { get { return "Sandrock Rubblebrick Sideslab"; } }

    public override bool solid { get { return false; } }

	public override Recipe[] recipes
	{
		get
		{
		    // Three rubblebrick blocks down column 1 (a1, b1, c1) give three sideslabs of ID 691.
		    Recipe[] returnRecipe = new Recipe[]
		    {
		        new Recipe()
		        {
                    name = "STDSandstone_Rubblebrick_Sideslab",

		            a1 = 681,
					a2 = 0,
					a3 = 0,

		            b1 = 681,
		            b2 = 0,
		            b3 = 0,

		            c1 = 681,
					c2 = 0,
					c3 = 0,

		            result = StandardItems.BlockStack(691,3),
                }
            };
			return returnRecipe;
		}
	}
	public override Result[] results { get { return null; } }
	public override Output[] outputs { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		// The base block's UVSet supplies the tiles. The subclasses replace only this call with
		// their own SideHalfBlock_NX, _PZ or _NZ builder.
		BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, this.UVSet);
	}

	/// <summary>
	/// All four sideslab orientations inherit this single SideHalfBlock mesh.
	/// </summary>
	public override void SingleVoxelDraw(Mesh mesh)
	{
		SVBaseMeshing.SideHalfBlock(mesh, this.UVSet);
	}

	/// <summary>
	/// Maps a compass string to an orientation, and height is ignored. "n"/"ne" gives 693, "e"/"se"
	/// gives 691, "s"/"sw" gives 694 and "w"/"nw" gives 692. Strings are compared exactly, so "E"
	/// does not match.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
	{
		switch(direction)
		{
			case "n":
			case "ne":
				return 693;
			case "e":
			case "se":
				return 691;
			case "s":
			case "sw":
				return 694;
			case "w":
			case "nw":
				return 692;
		}

		// Unmatched input returns the virtual blockID, so each subclass keeps its own orientation.
		// For example, the NZ class returns 694.
		return this.blockID;
	}

	public override Item CollectResult()
	{
		// All four orientations drop 691.
		return StandardItems.BlockStack(691,1);
	}
}
public class STDSandstone_Rubblebrick_Sideslab_NX : STDSandstone_Rubblebrick_Sideslab_PX
{
	public override ushort blockID { get { return 692; } }

	/// <summary>
	/// Null, so that only the PX class in this sideslab group has a recipe.
	/// </summary>
	public override Recipe[] recipes { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, this.UVSet);
	}
}

public class STDSandstone_Rubblebrick_Sideslab_PZ : STDSandstone_Rubblebrick_Sideslab_PX
{
	public override ushort blockID { get { return 693; } }

	public override Recipe[] recipes { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, this.UVSet);
	}
}
public class STDSandstone_Rubblebrick_Sideslab_NZ : STDSandstone_Rubblebrick_Sideslab_PX
{
	public override ushort blockID { get { return 694; } }

	public override Recipe[] recipes { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, this.UVSet);
	}
}
