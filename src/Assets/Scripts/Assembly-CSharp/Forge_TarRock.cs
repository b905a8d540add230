/*
 * Defines the third forge tier, a stone block with id 771 and dig time 9. A ring of item 793
 * crafts it, and using it opens the forge view for this block.
 */
using static StandardItems;

public class Forge_TarRock : BlockData
{
	public override ushort blockID => 771;

	public override string blockName => "Forge lvl:3";

	public override BlockType blockType => BlockType.stone;

	public override SoundType soundType => SoundType.stone;

	public override float digTime => 9f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			name = "TarForge",
			a1 = 793,
			a2 = 793,
			a3 = 793,
			b1 = 793,
			b2 = 0,
			b3 = 793,
			c1 = 793,
			c2 = 793,
			c3 = 793,
			result = BlockStack(771)
		}
	};

	/// <summary>
	/// The bottom face uses tile (0,11), separate from the top (2,12) and the sides (2,11).
	/// </summary>
	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 2,
		PX_Y = 11,
		NX_X = 2,
		NX_Y = 11,
		PY_X = 2,
		PY_Y = 12,
		NY_X = 0,
		NY_Y = 11,
		PZ_X = 2,
		PZ_Y = 11,
		NZ_X = 2,
		NZ_Y = 11
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		// The location is stored before the view opens, and OnOpen then receives the world value
		// read at the same coordinates.
		GlobalRuntimeValues.currentForgeLoc = new Valvaria3(x, y, z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Forge);
		ForgeCore.instance.OnOpen(World.instance[x, y, z]);
		return true;
	}
}
