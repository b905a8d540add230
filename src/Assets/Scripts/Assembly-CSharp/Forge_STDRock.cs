/*
 * Defines the first forge tier, a stone block with id 80 and dig time 4. Eight of item 4 around an
 * empty centre craft it, and using it opens the forge for this position.
 */
using static StandardItems;

public class Forge_STDRock : BlockData
{
	public override ushort blockID => 80;

	public override string blockName => "Forge lvl:1";

	public override BlockType blockType => BlockType.stone;

	public override SoundType soundType => SoundType.stone;

	public override float digTime => 4f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "STDForge",
			a1 = 4,
			a2 = 4,
			a3 = 4,
			b1 = 4,
			b2 = 0,
			b3 = 4,
			c1 = 4,
			c2 = 4,
			c3 = 4,
			result = BlockStack(80)
		}
	};

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 6,
		PX_Y = 8,
		NX_X = 6,
		NX_Y = 8,
		PY_X = 6,
		PY_Y = 9,
		NY_X = 0,
		NY_Y = 0,
		PZ_X = 6,
		PZ_Y = 8,
		NZ_X = 6,
		NZ_Y = 8
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// The order is: record the location, open the Forge inventory mode, then pass
		// World.instance[x, y, z] to ForgeCore so it works with this forge's cell.
		GlobalRuntimeValues.currentForgeLoc = new Valvaria3(x, y, z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Forge);
		ForgeCore.instance.OnOpen(World.instance[x, y, z]);
		return true;
	}
}
