/*
 * Defines a gravel soil block with a gravel sound. It is crafted from a single ingredient and
 * shows atlas tile (13, 11) on all faces.
 */
using UnityEngine;
using TMPro;
public class Gravel : BlockData
{
	public override ushort blockID { get { return 744; } }
	public override string blockName { get { return "Gravel"; } }
	public override BlockType blockType { get { return BlockType.soil; } }
	public override SoundType soundType { get { return SoundType.gravel; } }
	public override float digTime { get { return 2; } }

	public override Recipe[] recipes
	{
		get
		{
			// Only slot b2 is set, to ID 4, and the recipe yields two gravel blocks (744).
			return new Recipe[] {
				new Recipe {name = "Gravel", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 4, b3 = 0, c1 = 0, c2 = 0, c3 = 0, result = StandardItems.BlockStack(744,2)}
				};
			
		}
	}

	public override MeshUVSet UVSet
    {
		get
		{return new MeshUVSet
		{ PX_X = 13, PX_Y = 11, NX_X = 13, NX_Y = 11, PY_X = 13, PY_Y = 11, NY_X = 13, NY_Y = 11, PZ_X = 13, PZ_Y = 11,
			NZ_X = 13, NZ_Y = 11 };}
	}
}
