/*
 * Defines the Yew Chest, a wooden block with id 29 and dig time 3. A ring of item 11 crafts it,
 * and using it requests the chest at its position over the network.
 */
using static StandardItems;

public class Chest_YewPlank : BlockData
{
	public override ushort blockID => 29;

	public override string blockName => "Yew Chest";

	public override BlockType blockType => BlockType.wood;

	public override SoundType soundType => SoundType.wood;

	public override float digTime => 3f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "YewPlank_Chest",
			a1 = 11,
			a2 = 11,
			a3 = 11,
			b1 = 11,
			b2 = 0,
			b3 = 11,
			c1 = 11,
			c2 = 11,
			c3 = 11,
			result = BlockStack(29)
		}
	};

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 5,
		PX_Y = 6,
		NX_X = 5,
		NX_Y = 6,
		PY_X = 5,
		PY_Y = 7,
		NY_X = 5,
		NY_Y = 7,
		PZ_X = 5,
		PZ_Y = 6,
		NZ_X = 5,
		NZ_Y = 6
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// The location is stored first, then GetChest runs with the same x, y and z, and the
		// method always returns true.
		GlobalRuntimeValues.currentChestLoc = new Valvaria3(x, y, z);
		NetworkMessenger.GetChest(x, y, z);
		return true;
	}
}
