/*
 * Defines block 9, a cactus with a dig time of 2 and grass sound. It sets only its properties and
 * tile. It has no Draw override, so it keeps BlockData's drawing, and solid stays at BlockData's
 * setting.
 */
using UnityEngine;

public class STDCactus : BlockData
{
    public override ushort blockID
    {
        get { return 9; }
    }
    public override string blockName
    {
        get { return "Cactus"; }
    }
    public override BlockType blockType
    {
        get { return BlockType.wood; }
    }
    public override SoundType soundType
    {
        get { return SoundType.grass; }
    }
    public override float digTime
    {
        get { return 2f; }
    }
    public override MeshUVSet UVSet
    {
        get
        {
            // Every face uses cell 3,1, the same cell STDCactusSprout uses.
            var setting = new MeshUVSet();
            setting.PX_X = 3; setting.PX_Y = 1;
            setting.NX_X = 3; setting.NX_Y = 1;
            setting.PY_X = 3; setting.PY_Y = 1;
            setting.NY_X = 3; setting.NY_Y = 1;
            setting.PZ_X = 3; setting.PZ_Y = 1;
            setting.NZ_X = 3; setting.NZ_Y = 1;
            return setting;
        }
    }
}
