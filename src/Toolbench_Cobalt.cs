/// <summary>
/// Defines the sixth toolbench tier, a stone block with id 772 and dig time 8, with no recipe
/// override. Using it records its location, opens the toolbench view and passes its world cell to
/// ToolbenchCore.
/// </summary>
public class Toolbench_Cobalt : BlockData
{
	public override ushort blockID => 772;

	public override string blockName => "Toolbench lvl:6";

	public override BlockType blockType => BlockType.stone;

	public override SoundType soundType => SoundType.stone;

	public override float digTime => 8f;

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 7,
		PX_Y = 12,
		NX_X = 7,
		NX_Y = 12,
		PY_X = 8,
		PY_Y = 12,
		NY_X = 0,
		NY_Y = 3,
		PZ_X = 7,
		PZ_Y = 12,
		NZ_X = 7,
		NZ_Y = 12
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x, y, z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
		ToolbenchCore.instance.OnOpen(World.instance[x, y, z]);
		return true;
	}
}
