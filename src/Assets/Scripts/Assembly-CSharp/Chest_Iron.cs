/*
 * Defines the stone Iron Chest block, id 859, with dig time 6. A ring of eight item 20031 crafts
 * it, and using it requests that chest's contents over the network.
 */
using static StandardItems;

public class Chest_Iron : BlockData
{
	public override ushort blockID => 859;

	public override string blockName => "Iron Chest";

	public override BlockType blockType => BlockType.stone;

	public override SoundType soundType => SoundType.stone;

	public override float digTime => 6f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "Iron_Chest",
			a1 = 20031,
			a2 = 20031,
			a3 = 20031,
			b1 = 20031,
			b2 = 0,
			b3 = 20031,
			c1 = 20031,
			c2 = 20031,
			c3 = 20031,
			result = BlockStack(859)
		}
	};

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 6,
		PX_Y = 18,
		NX_X = 6,
		NX_Y = 18,
		PY_X = 5,
		PY_Y = 18,
		NY_X = 5,
		NY_Y = 18,
		PZ_X = 6,
		PZ_Y = 18,
		NZ_X = 6,
		NZ_Y = 18
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// The chest location is recorded first and GetChest is then called with the same
		// coordinates; the blockID argument is unused and the result is always true.
		GlobalRuntimeValues.currentChestLoc = new Valvaria3(x, y, z);
		NetworkMessenger.GetChest(x, y, z);
		return true;
	}
}
