/*
 * Defines four stone-type storage blocks: coal, gemstone, gold and iron. They share one shape: a
 * stone sound, a fixed dig time, one recipe and one atlas tile on all faces. Each recipe fills all
 * nine slots a1 to c3 with a single item ID and yields one block. The four classes differ only in
 * ID, name, dig time, that item ID and the tile column in atlas row 10.
 */
using UnityEngine;
using TMPro;
public class CoalBlock : BlockData
{
	public override ushort blockID { get { return 211; } }
	public override string blockName { get { return "Coal Block"; } }
	public override BlockType blockType { get { return BlockType.stone; } }
	public override SoundType soundType { get { return SoundType.stone; } }
	/// <summary>
	/// At 4.5 this is the lowest dig time of the four blocks here; iron is 6, and gold and gemstone
	/// are 6.5.
	/// </summary>
	public override float digTime { get { return 4.5f; } }

	public override Recipe[] recipes
	{
		get
		{
			// Nine of the same item make one block; the other three recipes follow the same
			// pattern.
			return new Recipe[] {
				new Recipe {name = "STDCoalBlock", a1 = 20034, a2 = 20034, a3 = 20034, b1 = 20034, b2 = 20034, b3 = 20034, c1 = 20034, c2 = 20034, c3 = 20034, result = StandardItems.BlockStack(211,1)}
				};
		}
	}


    public override MeshUVSet UVSet
    {
		get
        {
			return new MeshUVSet
			{ PX_X = 3, PX_Y = 10, NX_X = 3, NX_Y = 10, PY_X = 3, PY_Y = 10, NY_X = 3, NY_Y = 10, PZ_X = 3, PZ_Y = 10,
				NZ_X = 3, NZ_Y = 10 };
		}
    }
}

public class DiamondBlock : BlockData
{
	public override ushort blockID { get { return 30; } }
	public override string blockName { get { return "Gemstone Block"; } }
	public override BlockType blockType { get { return BlockType.stone; } }
	public override SoundType soundType { get { return SoundType.stone; } }
	public override float digTime { get { return 6.5f; } }

	public override Recipe[] recipes
	{
		get
		{
			return new Recipe[] {
				new Recipe {name = "STDDiamondBlock", a1 = 20033, a2 = 20033, a3 = 20033, b1 = 20033, b2 = 20033, b3 = 20033, c1 = 20033, c2 = 20033, c3 = 20033, result = StandardItems.BlockStack(30,1)}
				};
		}
	}


    public override MeshUVSet UVSet
    {
		get
        {
			// The tile columns in row 10 are 3 for coal, 4 for iron, 5 for gold and 6 for this
			// block.
			return new MeshUVSet
			{ PX_X = 6, PX_Y = 10, NX_X = 6, NX_Y = 10, PY_X = 6, PY_Y = 10, NY_X = 6, NY_Y = 10, PZ_X = 6, PZ_Y = 10,
				NZ_X = 6, NZ_Y = 10 };
		}
    }
}
public class GoldBlock : BlockData
{
	public override ushort blockID { get { return 25; } }
	public override string blockName { get { return "Gold Block"; } }
	public override BlockType blockType { get { return BlockType.stone; } }
	public override SoundType soundType { get { return SoundType.stone; } }
	public override float digTime { get { return 6.5f; } }

	public override Recipe[] recipes
	{
		get
		{
			return new Recipe[] {
				new Recipe {name = "STDGoldBlock", a1 = 20032, a2 = 20032, a3 = 20032, b1 = 20032, b2 = 20032, b3 = 20032, c1 = 20032, c2 = 20032, c3 = 20032, result = StandardItems.BlockStack(25,1)}
				};
		}
	}


    public override MeshUVSet UVSet
    {
		get
        {
			return new MeshUVSet
			{ PX_X = 5, PX_Y = 10, NX_X = 5, NX_Y = 10, PY_X = 5, PY_Y = 10, NY_X = 5, NY_Y = 10, PZ_X = 5, PZ_Y = 10,
				NZ_X = 5, NZ_Y = 10 };
		}
    }
}

public class IronBlock : BlockData
{
	public override ushort blockID { get { return 24; } }
	public override string blockName { get { return "Iron Block"; } }
	public override BlockType blockType { get { return BlockType.stone; } }
	public override SoundType soundType { get { return SoundType.stone; } }
	public override float digTime { get { return 6; } }

	public override Recipe[] recipes
	{
		get
		{
			return new Recipe[] {
				new Recipe {name = "STDIronBlock", a1 = 20031, a2 = 20031, a3 = 20031, b1 = 20031, b2 = 20031, b3 = 20031, c1 = 20031, c2 = 20031, c3 = 20031, result = StandardItems.BlockStack(24,1)}
				};

		}
	}


    public override MeshUVSet UVSet
    {
		get	
        {
			return new MeshUVSet
			{ PX_X = 4, PX_Y = 10, NX_X = 4, NX_Y = 10, PY_X = 4, PY_Y = 10, NY_X = 4, NY_Y = 10, PZ_X = 4, PZ_Y = 10,
				NZ_X = 4, NZ_Y = 10 };
		}
    }
}
