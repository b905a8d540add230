/// <summary>
/// Defines the seventh toolbench tier, a stone block with id 773 and dig time 8.5, with no recipe
/// override. Using it stores its position, opens the toolbench view and passes the cell to
/// ToolbenchCore.
/// </summary>
public class Toolbench_Mythril : BlockData
{
	public override ushort blockID => 773;

	public override string blockName => "Toolbench lvl:7";

	public override BlockType blockType => BlockType.stone;

	public override SoundType soundType => SoundType.stone;

	public override float digTime => 8.5f;

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 7,
		PX_Y = 13,
		NX_X = 7,
		NX_Y = 13,
		PY_X = 8,
		PY_Y = 13,
		NY_X = 0,
		NY_Y = 3,
		PZ_X = 7,
		PZ_Y = 13,
		NZ_X = 7,
		NZ_Y = 13
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x, y, z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
		ToolbenchCore.instance.OnOpen(World.instance[x, y, z]);
		return true;
	}
}
