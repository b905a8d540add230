/*
 * Defines the wooden Furnica Chest block, id 82. Eight of item 73 around an empty centre craft it,
 * and using it opens the chest at that position over the network.
 */
using static StandardItems;

public class Chest_FurnicaPlank : BlockData
{
	public override ushort blockID => 82;

	public override string blockName => "Furnica Chest";

	public override BlockType blockType => BlockType.wood;

	public override SoundType soundType => SoundType.wood;

	public override float digTime => 3f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "FurnicaPlank_Chest",
			a1 = 73,
			a2 = 73,
			a3 = 73,
			b1 = 73,
			b2 = 0,
			b3 = 73,
			c1 = 73,
			c2 = 73,
			c3 = 73,
			result = BlockStack(82)
		}
	};

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 8,
		PX_Y = 5,
		NX_X = 8,
		NX_Y = 5,
		PY_X = 8,
		PY_Y = 6,
		NY_X = 8,
		NY_Y = 6,
		PZ_X = 8,
		PZ_Y = 5,
		NZ_X = 8,
		NZ_Y = 5
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// The location is stored before GetChest runs, so it is already set when the request for
		// this chest is sent; the method always returns true.
		GlobalRuntimeValues.currentChestLoc = new Valvaria3(x, y, z);
		NetworkMessenger.GetChest(x, y, z);
		return true;
	}
}
