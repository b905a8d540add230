/*
 * Defines the Pine Crafting Table, a wooden block with id 77. A 2×2 square of item 74 crafts it,
 * and using it opens the crafting view.
 */
using static StandardItems;

public class Crafter_PinePlank : BlockData
{
	public override ushort blockID => 77;

	public override string blockName => "Pine Crafting Table";

	public override BlockType blockType => BlockType.wood;

	public override SoundType soundType => SoundType.wood;

	public override float digTime => 3f;

	/// <summary>
	/// Grid rows run a to c and columns 1 to 3, so the four 74s fill the lower-left square.
	/// </summary>
	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "PinePlank_CraftingTable",
			a1 = 0,
			a2 = 0,
			a3 = 0,
			b1 = 74,
			b2 = 74,
			b3 = 0,
			c1 = 74,
			c2 = 74,
			c3 = 0,
			result = BlockStack(77)
		}
	};

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 8,
		PX_Y = 1,
		NX_X = 8,
		NX_Y = 1,
		PY_X = 8,
		PY_Y = 0,
		NY_X = 2,
		NY_Y = 3,
		PZ_X = 8,
		PZ_Y = 1,
		NZ_X = 8,
		NZ_Y = 1
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// The coordinates are unused here, and the method always returns true.
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Crafting);
		return true;
	}
}
