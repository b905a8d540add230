/*
 * Defines block 2, dirt: a soil block with gravel sound and a dig time of 2. It uses cell 1,0 on
 * all six faces and has no custom drawing or drop.
 */
using UnityEngine;

public class STDDirt : BlockData
{
    public override ushort blockID
    {
        get { return 2; }
    }
    public override string blockName
    {
        get { return "Dirt"; }
    }
    public override BlockType blockType
    {
        get { return BlockType.soil; }
    }
    public override SoundType soundType
    {
        get { return SoundType.gravel; }
    }
    public override float digTime
    {
        get { return 2f; }
    }
    public override MeshUVSet UVSet
    {
        get
        {
            // FarmLand reuses this same cell 1,0 for its sides and bottom, and its drop is block
            // 2.
            var setting = new MeshUVSet();
            setting.PX_X = 1; setting.PX_Y = 0;
            setting.NX_X = 1; setting.NX_Y = 0;
            setting.PY_X = 1; setting.PY_Y = 0;
            setting.NY_X = 1; setting.NY_Y = 0;
            setting.PZ_X = 1; setting.PZ_Y = 0;
            setting.NZ_X = 1; setting.NZ_Y = 0;
            return setting;
        }
    }
}
