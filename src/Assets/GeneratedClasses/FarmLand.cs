/*
 * Defines block 742, a soil block with a 2.5 dig time. It shares dirt's tile on its sides and
 * bottom but has its own top tile, and breaking it gives back dirt.
 */
using UnityEngine;

public class FarmLand : BlockData
{
    public override ushort blockID
    {
        get { return 742; }
    }
    public override string blockName
    {
        get { return "Farmland"; }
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
        get { return 2.5f; }
    }
    public override MeshUVSet UVSet
    {
        get
        {
            var setting = new MeshUVSet();
            setting.PX_X = 1; setting.PX_Y = 0;
            setting.NX_X = 1; setting.NX_Y = 0;
            // Only the top face (PY) uses cell 11,10. The other five faces reuse cell 1,0, the
            // same cell STDDirt uses on all faces.
            setting.PY_X = 11; setting.PY_Y = 10;
            setting.NY_X = 1; setting.NY_Y = 0;
            setting.PZ_X = 1; setting.PZ_Y = 0;
            setting.NZ_X = 1; setting.NZ_Y = 0;
            return setting;
        }
    }
    public override Item CollectResult()
    {
        // Drops one of block 2, which is STDDirt's ID, rather than farmland itself.
        return StandardItems.BlockStack(2, 1);
    }
}
