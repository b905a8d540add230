/*
 * Defines the second forge tier, a stone block with id 260 and dig time 7. A ring of item 51
 * crafts it, and using it opens the forge view bound to this block.
 */
using static StandardItems;

public class Forge_BeckRock : BlockData
{
	public override ushort blockID => 260;

	public override string blockName => "Forge lvl:2";

	public override BlockType blockType => BlockType.stone;

	public override SoundType soundType => SoundType.stone;

	public override float digTime => 7f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "BeckForge",
			a1 = 51,
			a2 = 51,
			a3 = 51,
			b1 = 51,
			b2 = 0,
			b3 = 51,
			c1 = 51,
			c2 = 51,
			c3 = 51,
			result = BlockStack(260)
		}
	};

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 5,
		PX_Y = 8,
		NX_X = 5,
		NX_Y = 8,
		PY_X = 5,
		PY_Y = 9,
		NY_X = 0,
		NY_Y = 2,
		PZ_X = 5,
		PZ_Y = 8,
		NZ_X = 5,
		NZ_Y = 8
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// The location is saved first, then the forge view opens, and then ForgeCore.OnOpen
		// receives the world's value at this position, so the forge core sees both the stored
		// location and the cell contents.
		GlobalRuntimeValues.currentForgeLoc = new Valvaria3(x, y, z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Forge);
		ForgeCore.instance.OnOpen(World.instance[x, y, z]);
		return true;
	}
}
