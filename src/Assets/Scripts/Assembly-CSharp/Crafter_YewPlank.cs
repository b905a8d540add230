/*
 * Defines the Yew Crafting Table, a wooden block with id 26. Item 11 in a 2×2 square crafts it,
 * and using it opens the crafting view.
 */
using static StandardItems;

public class Crafter_YewPlank : BlockData
{
	public override ushort blockID => 26;

	public override string blockName => "Yew Crafting Table";

	public override BlockType blockType => BlockType.wood;

	public override SoundType soundType => SoundType.wood;

	public override float digTime => 3f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "YewPlank_CraftingTable",
			a1 = 0,
			a2 = 0,
			a3 = 0,
			b1 = 11,
			b2 = 11,
			b3 = 0,
			c1 = 11,
			c2 = 11,
			c3 = 0,
			result = BlockStack(26)
		}
	};

	/// <summary>
	/// The sides use (5,5), the top (4,6) and the bottom (6,3).
	/// </summary>
	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 5,
		PX_Y = 5,
		NX_X = 5,
		NX_Y = 5,
		PY_X = 4,
		PY_Y = 6,
		NY_X = 6,
		NY_Y = 3,
		PZ_X = 5,
		PZ_Y = 5,
		NZ_X = 5,
		NZ_Y = 5
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// The x, y, z and blockID arguments are ignored, and the method always returns true.
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Crafting);
		return true;
	}
}
