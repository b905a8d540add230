/*
 * Defines the Pine Chest, a wooden block with id 83. A ring of item 74 crafts it, and using it
 * records its location and asks the network for its contents.
 */
using static StandardItems;

public class Chest_PinePlank : BlockData
{
	public override ushort blockID => 83;

	public override string blockName => "Pine Chest";

	public override BlockType blockType => BlockType.wood;

	public override SoundType soundType => SoundType.wood;

	public override float digTime => 3f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "PinePlank_Chest",
			a1 = 74,
			a2 = 74,
			a3 = 74,
			b1 = 74,
			b2 = 0,
			b3 = 74,
			c1 = 74,
			c2 = 74,
			c3 = 74,
			result = BlockStack(83)
		}
	};

	/// <summary>
	/// Sides and front/back share tile (8,2), and top and bottom share tile (8,3).
	/// </summary>
	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 8,
		PX_Y = 2,
		NX_X = 8,
		NX_Y = 2,
		PY_X = 8,
		PY_Y = 3,
		NY_X = 8,
		NY_Y = 3,
		PZ_X = 8,
		PZ_Y = 2,
		NZ_X = 8,
		NZ_Y = 2
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// This is set before GetChest, so the location is in place when the request goes out.
		GlobalRuntimeValues.currentChestLoc = new Valvaria3(x, y, z);
		NetworkMessenger.GetChest(x, y, z);
		return true;
	}
}
