/*
 * Defines sand, a plain soil block with a sand sound and dig time 2. It shows atlas tile (3, 0) on
 * every face and overrides neither recipes nor the drop.
 */
using UnityEngine;
using TMPro;
public class STDSand : BlockData
{
	public override ushort blockID { get { return 5; } }
	public override string blockName { get { return "Sand"; } }
	public override BlockType blockType { get { return BlockType.soil; } }
	public override SoundType soundType { get { return SoundType.sand; } }
	public override float digTime { get { return 2; } }
	public override MeshUVSet UVSet
    {
        get
        {
			return new MeshUVSet
			{ PX_X = 3, PX_Y = 0, NX_X = 3, NX_Y = 0, PY_X = 3, PY_Y = 0, NY_X = 3, NY_Y = 0, PZ_X = 3, PZ_Y = 0,
				NZ_X = 3, NZ_Y = 0 };
        }
    }
}
