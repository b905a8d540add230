/*
 * Defines the first growth stage of the wheat crop as block 705. It is a non-solid, erodable plant
 * drawn as a DignalCross using the tile at column 14, row 0. The five later stage classes inherit
 * from it and override only blockID and UVSet. The last stage also overrides CollectResult.
 */
using UnityEngine;

public class Crop_Wheat_Stage_0 : BlockData
{
    public override ushort blockID
    {
        get { return 705; }
    }
    public override string blockName
    {
        get { return "Wheat Plant"; }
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
        get { return -69f; }
    }
    public override bool erodable
    {
        get { return true; }
    }
    public override bool solid
    {
        get { return false; }
    }
    public override MeshUVSet UVSet
    {
        get
        {
            // Built anew on each access, with all six faces pointing to the same cell.
            var setting = new MeshUVSet();
            setting.PX_X = 14; setting.PX_Y = 0;
            setting.NX_X = 14; setting.NX_Y = 0;
            setting.PY_X = 14; setting.PY_Y = 0;
            setting.NY_X = 14; setting.NY_Y = 0;
            setting.PZ_X = 14; setting.PZ_Y = 0;
            setting.NZ_X = 14; setting.NZ_Y = 0;
            return setting;
        }
    }

    /// <summary>
    /// UVSet is virtual, so when a later stage's instance runs this inherited Draw, the call uses
    /// that stage's tile row rather than row 0.
    /// </summary>
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.DignalCross(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {

    }

    /// <summary>
    /// Harvesting this stage yields one wheat seed. Stages 1 to 4 inherit this method and give the
    /// same drop.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.Wheat_Seeds(1);
    }
}
