/*
 * Defines the fifth toolbench tier, a stone block with id 255 and dig time 7. A 2×2 square of item
 * 51 crafts it, and using it opens the toolbench view tied to this block.
 */
using static StandardItems;

public class Toolbench_BeckRock : BlockData
{
	public override ushort blockID => 255;

	public override string blockName => "Toolbench lvl:5";

	public override BlockType blockType => BlockType.stone;

	public override SoundType soundType => SoundType.stone;

	public override float digTime => 7f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "BeckToolbench",
			a1 = 0,
			a2 = 0,
			a3 = 0,
			b1 = 51,
			b2 = 51,
			b3 = 0,
			c1 = 51,
			c2 = 51,
			c3 = 0,
			result = BlockStack(255)
		}
	};

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 7,
		PX_Y = 11,
		NX_X = 7,
		NX_Y = 11,
		PY_X = 8,
		PY_Y = 11,
		NY_X = 0,
		NY_Y = 3,
		PZ_X = 7,
		PZ_Y = 11,
		NZ_X = 7,
		NZ_Y = 11
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// The location is recorded first, then Toolbench mode opens, and then ToolbenchCore.OnOpen
		// receives the world value at these coordinates, mirroring the forge sequence.
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x, y, z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
		ToolbenchCore.instance.OnOpen(World.instance[x, y, z]);
		return true;
	}
}
