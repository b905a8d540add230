/*
 * Defines block 907, a stone block with a dig time of 2. It can be crafted from two recipes, and
 * all six faces use cell 0,8.
 */
using UnityEngine;

public class STDFirestone : BlockData
{
    public override ushort blockID
    {
        get { return 907; }
    }
    public override string blockName
    {
        get { return "Firestone"; }
    }
    public override BlockType blockType
    {
        get { return BlockType.stone; }
    }
    public override SoundType soundType
    {
        get { return SoundType.stone; }
    }
    public override float digTime
    {
        get { return 2f; }
    }
    public override Recipe[] recipes
    {
        get
        {
            // Both recipes place item ids 20034 and 4 in rows b and c, with positions 1 and 2
            // swapped between them. Row a and column 3 are 0 in both. Each recipe yields one
            // Firestone, block 907.
            return new Recipe[] {
                new Recipe
                {
                    name = "Firestone 0",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 20034, b2 = 4, b3 = 0,
                    c1 = 4, c2 = 20034, c3 = 0,
                    result = StandardItems.BlockStack(907, 1)
                },
                new Recipe
                {
                    name = "Firestone 1",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 4, b2 = 20034, b3 = 0,
                    c1 = 20034, c2 = 4, c3 = 0,
                    result = StandardItems.BlockStack(907, 1)
                },
            };
        }
    }
    public override MeshUVSet UVSet
    {
        get
        {
            // A new set on each access, with every face pointing to cell 0,8.
            var setting = new MeshUVSet();
            setting.PX_X = 0; setting.PX_Y = 8;
            setting.NX_X = 0; setting.NX_Y = 8;
            setting.PY_X = 0; setting.PY_Y = 8;
            setting.NY_X = 0; setting.NY_Y = 8;
            setting.PZ_X = 0; setting.PZ_Y = 8;
            setting.NZ_X = 0; setting.NZ_Y = 8;
            return setting;
        }
    }
}
