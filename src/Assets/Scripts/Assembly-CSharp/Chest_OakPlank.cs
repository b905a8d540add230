/*
 * Defines the Oak Chest, a wooden block with id 257. A ring of eight item 237 around slot b2
 * crafts it, and using it requests the chest from the network.
 */
using static StandardItems;

public class Chest_OakPlank : BlockData
{
	public override ushort blockID => 257;

	public override string blockName => "Oak Chest";

	public override BlockType blockType => BlockType.wood;

	public override SoundType soundType => SoundType.wood;

	public override float digTime => 3f;

	/// <summary>
	/// Expression-bodied, so every read builds a new array; only b2 is 0 and the other eight slots
	/// hold 237.
	/// </summary>
	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "OakPlank_Chest",
			a1 = 237,
			a2 = 237,
			a3 = 237,
			b1 = 237,
			b2 = 0,
			b3 = 237,
			c1 = 237,
			c2 = 237,
			c3 = 237,
			result = BlockStack(257)
		}
	};

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 6,
		PX_Y = 5,
		NX_X = 6,
		NX_Y = 5,
		PY_X = 6,
		PY_Y = 6,
		NY_X = 6,
		NY_Y = 6,
		PZ_X = 6,
		PZ_Y = 5,
		NZ_X = 6,
		NZ_Y = 5
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		GlobalRuntimeValues.currentChestLoc = new Valvaria3(x, y, z);
		NetworkMessenger.GetChest(x, y, z);
		return true;
	}
}
