/*
 * Defines the Oak Crafting Table, a wooden block with id 256. Item 237 in a 2×2 square yields one
 * table, and using it opens the crafting view.
 */
using static StandardItems;

public class Crafter_OakPlank : BlockData
{
	public override ushort blockID => 256;

	public override string blockName => "Oak Crafting Table";

	public override BlockType blockType => BlockType.wood;

	public override SoundType soundType => SoundType.wood;

	public override float digTime => 3f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "OakPlank_CraftingTable",
			a1 = 0,
			a2 = 0,
			a3 = 0,
			b1 = 237,
			b2 = 237,
			b3 = 0,
			c1 = 237,
			c2 = 237,
			c3 = 0,
			result = BlockStack(256)
		}
	};

	/// <summary>
	/// The top (5,4) and bottom (4,3) tiles each differ from the shared side tile (6,4).
	/// </summary>
	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 6,
		PX_Y = 4,
		NX_X = 6,
		NX_Y = 4,
		PY_X = 5,
		PY_Y = 4,
		NY_X = 4,
		NY_Y = 3,
		PZ_X = 6,
		PZ_Y = 4,
		NZ_X = 6,
		NZ_Y = 4
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// Nothing position-specific is stored; any table opens the same Crafting mode.
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Crafting);
		return true;
	}
}
