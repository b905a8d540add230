/*
 * Defines the Spawnhook, a stone block with id 906. Using it toggles the player's respawn point
 * between this block and a fixed default, then reports the change in chat and plays a sound.
 */
using static StandardItems;

public class Spawnhook : BlockData
{
	public override ushort blockID => 906;

	public override string blockName => "Spawnhook";

	public override BlockType blockType => BlockType.stone;

	public override SoundType soundType => SoundType.stone;

	public override float digTime => 4.5f;

	public override Recipe[] recipes => new Recipe[1]
	{
		new Recipe
		{
			// Item 20031 sits in the centre, surrounded by eight of item 1.
			name = "Spawnhook",
			a1 = 1,
			a2 = 1,
			a3 = 1,
			b1 = 1,
			b2 = 20031,
			b3 = 1,
			c1 = 1,
			c2 = 1,
			c3 = 1,
			result = BlockStack(906)
		}
	};

	public override MeshUVSet UVSet => new MeshUVSet
	{
		PX_X = 4,
		PX_Y = 5,
		NX_X = 4,
		NX_Y = 5,
		PY_X = 4,
		PY_Y = 5,
		NY_X = 4,
		NY_Y = 5,
		PZ_X = 4,
		PZ_Y = 5,
		NZ_X = 4,
		NZ_Y = 5
	};

	public override bool Interactable(int x, int y, int z, ushort blockID)
	{
		Valvaria3 valvaria = new Valvaria3(x, y, z);
		// This works as a toggle. The first use at (10,60,-4) hooks the respawn point there, a
		// second use at the same spot unhooks it, and using a different hook simply moves the
		// respawn point.
		if (GlobalRuntimeValues.respawnPos == valvaria)
		{
			// On unhook, the respawn point falls back to (0,82,0), not to any earlier hook.
			GlobalRuntimeValues.respawnPos = new Valvaria3(0, 82, 0);
			ChatManager.instance.AddMessage("Your Spawn-Point has been unlinked from this location. You will now respawn at (" + GlobalRuntimeValues.respawnPos.ToString() + ")");
			NetworkMessenger.PlaySound(x, y, z, "spawnhook-off");
		}
		else
		{
			GlobalRuntimeValues.respawnPos = valvaria;
			ChatManager.instance.AddMessage("Your Spawn-Point is now hooked to this location. (" + valvaria.ToString() + ")");
			NetworkMessenger.PlaySound(x, y, z, "spawnhook-on");
		}
		return true;
	}
}
