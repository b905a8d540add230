/*
 * Defines the fourth forge tier, a stone block with id 892 and the longest forge dig time, 13. A
 * ring of item 876 crafts it, and using it opens the forge for this position.
 */
using static StandardItems;

public class Forge_WarpRock : BlockData
{
	public override ushort blockID => 892;

	public override string blockName => "Forge lvl:4";

	public override BlockType blockType => BlockType.stone;

	public override SoundType soundType => SoundType.stone;

	public override float digTime => 13f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "WarpForge",
			a1 = 876,
			a2 = 876,
			a3 = 876,
			b1 = 876,
			b2 = 0,
			b3 = 876,
			c1 = 876,
			c2 = 876,
			c3 = 876,
			result = BlockStack(892)
		}
	};

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 6,
		PX_Y = 20,
		NX_X = 6,
		NX_Y = 20,
		PY_X = 5,
		PY_Y = 20,
		NY_X = 5,
		NY_Y = 20,
		PZ_X = 6,
		PZ_Y = 20,
		NZ_X = 6,
		NZ_Y = 20
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// Like the other forges, this records currentForgeLoc, opens Forge mode, and hands
		// World.instance[x, y, z] to ForgeCore.OnOpen, in that order.
		GlobalRuntimeValues.currentForgeLoc = new Valvaria3(x, y, z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Forge);
		ForgeCore.instance.OnOpen(World.instance[x, y, z]);
		return true;
	}
}
