/// <summary>
/// Defines the eighth toolbench tier, a stone block with id 774 and dig time 9, with no recipe
/// override. Using it records its position, opens Toolbench mode and gives ToolbenchCore its world
/// cell.
/// </summary>
public class Toolbench_Titanium : BlockData
{
	public override ushort blockID => 774;

	public override string blockName => "Toolbench lvl:8";

	public override BlockType blockType => BlockType.stone;

	public override SoundType soundType => SoundType.stone;

	public override float digTime => 9f;

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 7,
		PX_Y = 14,
		NX_X = 7,
		NX_Y = 14,
		PY_X = 8,
		PY_Y = 14,
		NY_X = 0,
		NY_Y = 3,
		PZ_X = 7,
		PZ_Y = 14,
		NZ_X = 7,
		NZ_Y = 14
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x, y, z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
		ToolbenchCore.instance.OnOpen(World.instance[x, y, z]);
		return true;
	}
}
