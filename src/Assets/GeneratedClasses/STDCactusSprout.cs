/*
 * Defines block 15, a non-solid, erodable cactus sprout. It shares STDCactus's tile but is drawn
 * as a Pillar rather than by BlockData's default drawing.
 */
using UnityEngine;

public class STDCactusSprout : BlockData
{
    public override ushort blockID
    {
        get { return 15; }
    }
    public override string blockName
    {
        get { return "Cactus Sprout"; }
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
    /// <summary>
    /// Unlike STDCactus, this block overrides solid to false and erodable to true.
    /// </summary>
    public override bool solid
    {
        get { return false; }
    }

    public override bool erodable
    {
        get { return true; }
    }
    public override MeshUVSet UVSet
    {
        get
        {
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
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // Uses the same Pillar mesh as the Popup_SmallBase blocks, textured with cell 3,1.
        BaseMeshing.Pillar(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        // The single-voxel mesh uses the same Pillar shape as the world mesh, so the two views
        // match.
        SVBaseMeshing.Pillar(mesh, UVSet);
    }
}
