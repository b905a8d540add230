/*
 * Defines the Redwood Crafting Table, a wooden block with id 253. Four of item 218 in the
 * lower-left 2×2 square craft it, and using it opens crafting.
 */
using static StandardItems;

public class Crafter_RedwoodPlank : BlockData
{
	public override ushort blockID => 253;

	public override string blockName => "Redwood Crafting Table";

	public override BlockType blockType => BlockType.wood;

	public override SoundType soundType => SoundType.wood;

	public override float digTime => 3f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "RedwoodPlank_CraftingTable",
			a1 = 0,
			a2 = 0,
			a3 = 0,
			b1 = 218,
			b2 = 218,
			b3 = 0,
			c1 = 218,
			c2 = 218,
			c3 = 0,
			result = BlockStack(253)
		}
	};

	/// <summary>
	/// The four side faces share tile (7,4), while top (4,7) and bottom (7,3) each use their own
	/// tile.
	/// </summary>
	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 7,
		PX_Y = 4,
		NX_X = 7,
		NX_Y = 4,
		PY_X = 4,
		PY_Y = 7,
		NY_X = 7,
		NY_Y = 3,
		PZ_X = 7,
		PZ_Y = 4,
		NZ_X = 7,
		NZ_Y = 4
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// No location is recorded, unlike the chests and forges, and the result is always true.
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Crafting);
		return true;
	}
}
