/*
 * Defines the Paintbench, a stone block with id 203. Item 1 above item 4 in a 2×2 square crafts
 * it, and using it opens the paint view.
 */
using static StandardItems;

public class RainbowBench : BlockData
{
	public override ushort blockID => 203;

	public override string blockName => "Paintbench";

	public override BlockType blockType => BlockType.stone;

	public override SoundType soundType => SoundType.stone;

	public override float digTime => 4.5f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			// Slots b1 and b2 hold 1, c1 and c2 hold 4, and all other slots are 0.
			name = "STDRainbowbench",
			a1 = 0,
			a2 = 0,
			a3 = 0,
			b1 = 1,
			b2 = 1,
			b3 = 0,
			c1 = 4,
			c2 = 4,
			c3 = 0,
			result = BlockStack(203)
		}
	};

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 9,
		PX_Y = 5,
		NX_X = 9,
		NX_Y = 5,
		PY_X = 9,
		PY_Y = 6,
		NY_X = 0,
		NY_Y = 0,
		PZ_X = 9,
		PZ_Y = 5,
		NZ_X = 9,
		NZ_Y = 5
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// No location is stored here, and the method always returns true.
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Paintbench);
		return true;
	}
}
