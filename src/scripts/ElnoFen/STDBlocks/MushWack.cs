/*
 * Defines a soil block with a slime sound, dig time 2.5 and one atlas tile on every face. It can
 * be crafted from either of two layouts, and when collected it sometimes yields a food item
 * instead of itself.
 */
using UnityEngine;
using TMPro;
public class MushWack : BlockData
{
	public override ushort blockID { get { return 743; } }
	public override string blockName { get { return "Mushy Wack"; } }
	public override BlockType blockType { get { return BlockType.soil; } }
	public override SoundType soundType { get { return SoundType.slime; } }
	public override float digTime { get { return 2.5f; } }

	public override Recipe[] recipes
	{
		get
		{
			// The two recipes differ only in which of slots b1 and c2 holds ID 2 and which holds
			// ID 5. Either arrangement gives two of this block (743).
			return new Recipe[] {
				new Recipe {name = "MushWack1", a1 = 0, a2 = 0, a3 = 0, b1 = 2, b2 = 4, b3 = 0, c1 = 4, c2 = 5, c3 = 0, result = StandardItems.BlockStack(743,2)},
				new Recipe {name = "MushWack2", a1 = 0, a2 = 0, a3 = 0, b1 = 5, b2 = 4, b3 = 0, c1 = 4, c2 = 2, c3 = 0, result = StandardItems.BlockStack(743,2)}
				}
			;
		}
	}

	public override MeshUVSet UVSet
    {
		get
		{
			return new MeshUVSet
			{ PX_X = 13, PX_Y = 10, NX_X = 13, NX_Y = 10, PY_X = 13, PY_Y = 10, NY_X = 13, NY_Y = 10, PZ_X = 13, PZ_Y = 10,
				NZ_X = 13, NZ_Y = 10 };
		}
	}

	public override Item CollectResult()
	{
		// Range(0, 8) on integers returns 0 to 7. Values 0 and 1 each give a food item (1 in 8
		// apiece), and the other six values return this block (6 in 8).
		switch (UnityEngine.Random.Range(0, 8))
		{
			case 0:
				return StandardItems.Grumroom(1);
			case 1:
				return StandardItems.Plumphelmet(1);
			default:
				return StandardItems.BlockStack(blockID, 1);
		}
	}

}
