/*
 * Defines the plain Schist stone block, ID 400, whose type, sound, dig time and face tiles the
 * schist pillar, slab, wall, sideslab and stairs variants all inherit.
 */
using UnityEngine;

public class STDSchist : BlockData
{
	public override ushort blockID { get { return 400; } }
	public override string blockName { get { return "Schist"; } }

	public override BlockType blockType { get { return BlockType.stone; } }

	public override SoundType soundType { get { return SoundType.stone; } }

	public override float digTime => 5f;

	/// <summary>
	/// All six faces use tile (4, 8), and a new MeshUVSet is built on every get.
	/// </summary>
	public override MeshUVSet UVSet
	{
		get
		{
			return new MeshUVSet()
			{
				PX_X = 4,
				PX_Y = 8,
				NX_X = 4,
				NX_Y = 8,
				PY_X = 4,
				PY_Y = 8,
				NY_X = 4,
				NY_Y = 8,
				PZ_X = 4,
				PZ_Y = 8,
				NZ_X = 4,
				NZ_Y = 8,
			};
		}
	}
}
