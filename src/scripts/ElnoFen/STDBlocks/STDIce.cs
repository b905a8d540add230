/*
 * Defines ice and its shaped variants: pillar, side slabs, slabs, stairs and walls. Each variant
 * is a subclass that keeps the base ice texture, sound and dig time. Only the first class of each
 * family carries a recipe; the other orientations return null and are reached through
 * HeightDirectionCheck. That method maps a direction string, or a height comparison, to the block
 * ID of the matching orientation. Within each family, every orientation drops the same base item,
 * so placed orientations collapse back to one item, and each class's Draw picks the BaseMeshing
 * shape for its orientation.
 */
using UnityEngine;
using TMPro;
public class STDIce : BlockData
{
	public override ushort blockID { get { return 823; } }
	public override string blockName { get { return "Ice"; } }
	public override BlockType blockType { get { return BlockType.stone; } }
	public override SoundType soundType { get { return SoundType.stone; } }
	public override float digTime { get { return 2.5f; } }
	/// <summary>
	/// Ice and every variant report non-solid; each variant restates this override.
	/// </summary>
	public override bool solid { get { return false; } }


	public override MeshUVSet UVSet
    {
        get
        {
			return new MeshUVSet
			{ PX_X = 16, PX_Y = 4, NX_X = 16, NX_Y = 4, PY_X = 16, PY_Y = 4, NY_X = 16, NY_Y = 4, PZ_X = 16, PZ_Y = 4,
				NZ_X = 16, NZ_Y = 4 };
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
		// Draws through the glass meshing call with the block's own ID passed along. The variants
		// replace Draw but keep this UVSet.
		BaseMeshing.Glass(chunk, x, y, z, UVSet, blockID);
    }
}

// Ice Pillar
public class STDIce_Pillar : STDIce
{
    public override ushort blockID { get { return 849; } }
    public override string blockName { get { return "Ice Pillar"; } }
    public override bool solid { get { return false; } }

	public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe {name = "STDIce_Pillar", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 0+823, b3 = 0, c1 = 0, c2 = 0+823, c3 = 0, result = StandardItems.BlockStack(849,1)}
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
		BaseMeshing.Pillar(chunk, x, y, z, UVSet);
    }

	public override void SingleVoxelDraw(Mesh mesh)
	{
		SVBaseMeshing.Pillar(mesh, UVSet);
	}

	public override Item CollectResult()
    {
        // Returns blockID, so a pillar drops itself (849).
        return StandardItems.BlockStack(blockID, 1);
    }
}

// Ice SideSlabs

// PX
public class STDIce_Sideslab_PX : STDIce
{
    public override ushort blockID { get { return 852; } }
    public override string blockName { get { return "Ice Sideslab"; } }
    public override bool solid { get { return false; } }
	public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe {name = "STDIce_Sideslab", a1 = 0+823, a2 = 0, a3 = 0, b1 = 0+823, b2 = 0, b3 = 0, c1 = 0+823, c2 = 0, c3 = 0, result = StandardItems.BlockStack(852,3)}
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
	/// Maps n/ne to 854 (PZ), e/se to 852 (PX), s/sw to 855 (NZ) and w/nw to 853 (NX). Any other
	/// string keeps the calling variant's own ID. The NX, PZ and NZ classes inherit this, so the
	/// same table applies whichever orientation is asked.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
		switch(direction)
        {
			case "n":
			case "ne":
				return (ushort)854;

			case "e":
			case "se":
				return (ushort)852;

			case "s":
			case "sw":
				return (ushort)855;

			case "w":
			case "nw":
				return (ushort)853;

			default:
				return blockID;
		}	
    }

	/// <summary>
	/// All four side-slab orientations inherit this, so each one drops a PX side slab (852).
	/// </summary>
	public override Item CollectResult()
    {
        return StandardItems.BlockStack(852, 1);
    }
}

// NX
public class STDIce_Sideslab_NX : STDIce_Sideslab_PX
{
    /// <summary>
    /// Inherits the name, solidity, preview mesh, direction table and drop from the PX side slab.
    /// Only the ID, the drawn side and the null recipe differ; the PZ and NZ classes follow the
    /// same pattern.
    /// </summary>
    public override ushort blockID { get { return 853; } }
    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }


    public override void Draw(Chunk chunk, int x, int y, int z)
    {
		BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }

}

// PZ
public class STDIce_Sideslab_PZ : STDIce_Sideslab_PX
{
    public override ushort blockID { get { return 854; } }
    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }


    public override void Draw(Chunk chunk, int x, int y, int z)
    {
		BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }

}

//NZ
public class STDIce_Sideslab_NZ : STDIce_Sideslab_PX
{
    public override ushort blockID { get { return 855; } }
    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
		BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }

}

// Ice Slab

public class STDIce_Slab_PY : STDIce
{
    public override ushort blockID { get { return 843; } }
    public override string blockName { get { return "Ice Slab"; } }
    public override bool solid { get { return false; } }

	public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {new Recipe 
            {name = "STDIce_Slab", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 0, b3 = 0, c1 = 0+823, c2 = 0+823, c3 = 0+823, result = StandardItems.BlockStack(844,3)}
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
		BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
		SVBaseMeshing.HalfBlock_Upper(mesh, UVSet);
    }

	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
	{
		// Picks the upper slab 843 when height is above yPos, and the lower slab 844 otherwise.
		// For example, height 0.7 with yPos 0.5 gives 843, and equal values give 844.
		return height > yPos ? (ushort)843 : (ushort)844;
	}

	public override Item CollectResult()
    {
        // Both slab forms drop the lower slab 844, the same ID the recipe yields.
        return StandardItems.BlockStack(844, 1);
    }
}

public class STDIce_Slab_NY : STDIce_Slab_PY
{
    /// <summary>
    /// Overrides both Draw and SingleVoxelDraw, so the preview also shows the lower half.
    /// </summary>
    public override ushort blockID { get { return 844; } }
    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }


    public override void Draw(Chunk chunk, int x, int y, int z)
    {
		BaseMeshing.HalfBlock_Lower(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
		SVBaseMeshing.HalfBlock_Lower(mesh, UVSet);
    }
}
// Ice Stairs

public class STDIce_Stairs_PX : STDIce
{
    public override ushort blockID { get { return 845; } }
    public override string blockName { get { return "Ice Stairs"; } }
    public override bool solid { get { return false; } }
	public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]{
                new Recipe {name = "STDIce_Stairs", a1 = 0+823, a2 = 0, a3 = 0, b1 = 0+823, b2 = 0+823, b3 = 0, c1 = 0+823, c2 = 0+823, c3 = 0+823, result = StandardItems.BlockStack(845,3)}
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

    public override void SingleVoxelDraw(Mesh mesh)
    {
		SVBaseMeshing.StairBlock(mesh, UVSet);
    }

	/// <summary>
	/// Uses the same direction table as the side slab, mapped onto stair IDs 845 to 848.
	/// </summary>
	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
		switch(direction)
        {
			case "n":
			case "ne":
				return (ushort)847;

			case "e":
			case "se":
				return (ushort)845;

			case "s":
			case "sw":
				return (ushort)848;

			case "w":
			case "nw":
				return (ushort)846;

			default:
				return blockID;
		}	
    }

	public override Item CollectResult()
    {
        // Every stair orientation drops the PX stair 845.
        return StandardItems.BlockStack(845, 1);
    }
}
/// <summary>
/// Like the other stair orientations, this class changes only the ID and the Draw call. Its preview
/// stays the shared stair mesh.
/// </summary>
public class STDIce_Stairs_NX : STDIce_Stairs_PX
{
    public override ushort blockID { get { return 846; } }
    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }


    public override void Draw(Chunk chunk, int x, int y, int z)
    {
		BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}
public class STDIce_Stairs_PZ : STDIce_Stairs_PX
{
    public override ushort blockID { get { return 847; } }
    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }


    public override void Draw(Chunk chunk, int x, int y, int z)
    {
		BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}

public class STDIce_Stairs_NZ : STDIce_Stairs_PX
{
    public override ushort blockID { get { return 848; } }
    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }


    public override void Draw(Chunk chunk, int x, int y, int z)
    {
		BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }

}


// Ice Wall

public class STDIce_Wall_X : STDIce
{
    public override ushort blockID { get { return 850; } }
    public override string blockName { get { return "Ice Wall"; } }
    public override bool solid { get { return false; } }
	public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]{
                new Recipe {name = "STDIce_Wall", a1 = 0, a2 = 0, a3 = 0, b1 = 0+823, b2 = 0+823, b3 = 0+823, c1 = 0+823, c2 = 0+823, c3 = 0+823, result = StandardItems.BlockStack(850,3)}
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
		// Unlike the other variants, the wall draw calls also receive the block's own ID.
		BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }
	
	public override void SingleVoxelDraw(Mesh mesh)
	{
		SVBaseMeshing.Wall(mesh, UVSet);
	}

	public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
		// e, se, w and nw all give the Z wall 851, and anything else keeps blockID. So on Wall_X,
		// n or s returns 850, while on the inheriting Wall_Z every direction returns 851.
		switch(direction)
        {
			case "e":
			case "se":
				return (ushort)851;

			case "w":
			case "nw":
				return (ushort)851;

			default:
				return blockID;
		}	
    }

	public override Item CollectResult()
    {
        // Both wall forms drop the X wall 850.
        return StandardItems.BlockStack(850, 1);
    }
}

public class STDIce_Wall_Z : STDIce_Wall_X
{
    public override ushort blockID { get { return 851; } }
    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
		BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}
