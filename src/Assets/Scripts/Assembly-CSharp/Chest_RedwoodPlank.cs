/*
 * Defines the Redwood Chest, a wooden block with id 258. Eight of item 218 around an empty centre
 * craft it, and using it fetches that chest over the network.
 */
using static StandardItems;

public class Chest_RedwoodPlank : BlockData
{
	public override ushort blockID => 258;

	public override string blockName => "Redwood Chest";

	public override BlockType blockType => BlockType.wood;

	public override SoundType soundType => SoundType.wood;

	public override float digTime => 3f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "RedwoodPlank_Chest",
			a1 = 218,
			a2 = 218,
			a3 = 218,
			b1 = 218,
			b2 = 0,
			b3 = 218,
			c1 = 218,
			c2 = 218,
			c3 = 218,
			result = BlockStack(258)
		}
	};

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 7,
		PX_Y = 5,
		NX_X = 7,
		NX_Y = 5,
		PY_X = 7,
		PY_Y = 6,
		NY_X = 7,
		NY_Y = 6,
		PZ_X = 7,
		PZ_Y = 5,
		NZ_X = 7,
		NZ_Y = 5
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// The position is written to currentChestLoc before GetChest is called for the same
		// coordinates, and the method always reports true.
		GlobalRuntimeValues.currentChestLoc = new Valvaria3(x, y, z);
		NetworkMessenger.GetChest(x, y, z);
		return true;
	}
}
