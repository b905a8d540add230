/*
 * Defines Polished Schist, ID 414, a stone block that is crafted from plain schist (ID 400) and
 * has its own face tile. It has one recipe, and its getter builds a new array on every access. It
 * does not derive from STDSchist, so it sets its own type, sound, dig time and UVSet.
 */
using UnityEngine;

public class STDSchist_Polished : BlockData
{
    public override ushort blockID { get { return 414; } }
    public override string blockName { get { return "Polished Schist"; } }

    public override BlockType blockType { get { return BlockType.stone; } }

    public override SoundType soundType { get { return SoundType.stone; } }

	public override float digTime => 4f;

	public override Recipe[] recipes
    {
        get
        {
            // Four schist blocks fill the left two cells of rows b and c, a 2x2 square, and give
            // two polished blocks; every other cell is 0.
            Recipe[] returnRecipe = new Recipe[]
            {
                new Recipe()
                {
                    name = "STDSchist_Polished",

					a1 = 0,
					a2 = 0,
					a3 = 0,

                    b1 = 400,
                    b2 = 400,
                    b3 = 0,

                    c1 = 400,
                    c2 = 400,
                    c3 = 0,

					result = StandardItems.BlockStack(414,2),
                }
            };
            return returnRecipe;
        }
    }

    public override MeshUVSet UVSet
    {
        get
        {
            // Every face uses tile (3, 8), one column away from plain schist's (4, 8).
            return new MeshUVSet()
            {
                PX_X = 3,
                PX_Y = 8,
                NX_X = 3,
                NX_Y = 8,
                PY_X = 3,
                PY_Y = 8,
                NY_X = 3,
                NY_Y = 8,
                PZ_X = 3,
                PZ_Y = 8,
                NZ_X = 3,
                NZ_Y = 8,
            };
        }
    }
}
