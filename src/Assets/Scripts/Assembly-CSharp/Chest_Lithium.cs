/*
 * Defines the stone Lithium Chest block, id 861, with the slowest chest dig time here, 10.5. A
 * ring of item 20068 crafts it, and using it fetches the chest over the network.
 */
using static StandardItems;

public class Chest_Lithium : BlockData
{
	public override ushort blockID => 861;

	public override string blockName => "Lithium Chest";

	public override BlockType blockType => BlockType.stone;

	public override SoundType soundType => SoundType.stone;

	public override float digTime => 10.5f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "Lithium_Chest",
			a1 = 20068,
			a2 = 20068,
			a3 = 20068,
			b1 = 20068,
			b2 = 0,
			b3 = 20068,
			c1 = 20068,
			c2 = 20068,
			c3 = 20068,
			result = BlockStack(861)
		}
	};

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 6,
		PX_Y = 19,
		NX_X = 6,
		NX_Y = 19,
		PY_X = 5,
		PY_Y = 19,
		NY_X = 5,
		NY_Y = 19,
		PZ_X = 6,
		PZ_Y = 19,
		NZ_X = 6,
		NZ_Y = 19
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// The location is saved in shared runtime state before GetChest is called for the same x,
		// y and z, and the method always returns true.
		GlobalRuntimeValues.currentChestLoc = new Valvaria3(x, y, z);
		NetworkMessenger.GetChest(x, y, z);
		return true;
	}
}
