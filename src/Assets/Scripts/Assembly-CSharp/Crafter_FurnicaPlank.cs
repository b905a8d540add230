/*
 * Defines the Furnica Crafting Table, a wooden block with id 76. Four of item 73 in a 2×2 square
 * craft it, and using it opens the crafting view.
 */
using static StandardItems;

public class Crafter_FurnicaPlank : BlockData
{
	public override ushort blockID => 76;

	public override string blockName => "Furnica Crafting Table";

	public override BlockType blockType => BlockType.wood;

	public override SoundType soundType => SoundType.wood;

	public override float digTime => 3f;

	/// <summary>
	/// Only b1, b2, c1 and c2 are filled; the top row and right column are 0.
	/// </summary>
	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "FurnicaPlank_CraftingTable",
			a1 = 0,
			a2 = 0,
			a3 = 0,
			b1 = 73,
			b2 = 73,
			b3 = 0,
			c1 = 73,
			c2 = 73,
			c3 = 0,
			result = BlockStack(76)
		}
	};

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 8,
		PX_Y = 4,
		NX_X = 8,
		NX_Y = 4,
		PY_X = 6,
		PY_Y = 7,
		NY_X = 4,
		NY_Y = 3,
		PZ_X = 8,
		PZ_Y = 4,
		NZ_X = 8,
		NZ_Y = 4
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// The coordinates and blockID are ignored, so no location is recorded before the crafting
		// view opens.
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Crafting);
		return true;
	}
}
