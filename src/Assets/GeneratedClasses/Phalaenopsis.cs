/*
 * Defines block 703, a non-solid, erodable flower. Outside seasonId 2 it is meshed as both a
 * DignalCross and a StrateCross with one tile. When seasonId is 2 it is drawn as block 704.
 */
using UnityEngine;

public class Phalaenopsis : BlockData
{
    public override ushort blockID
    {
        get { return 703; }
    }
    public override string blockName
    {
        get { return "Phalaenopsis"; }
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
    public override bool canBePlacedOn
    {
        get { return true; }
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
            var setting = new MeshUVSet();
            setting.PX_X = 10; setting.PX_Y = 11;
            setting.NX_X = 10; setting.NX_Y = 11;
            setting.PY_X = 10; setting.PY_Y = 11;
            setting.NY_X = 10; setting.NY_Y = 11;
            setting.PZ_X = 10; setting.PZ_Y = 11;
            setting.NZ_X = 10; setting.NZ_Y = 11;
            return setting;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        if (GlobalRuntimeValues.seasonId == 2)
        {
            // This hands drawing to the block with ID 704, which is DeadPlant, and DeadPlant then
            // applies its own seasonId 2 texture. The return below skips both crosses.
            var block = BlockIndex.Get(704);
            block.Draw(chunk, x, y, z);
            return;
        }
        // Both cross shapes are added to the chunk with the same UV set, so the block gets the
        // combined geometry of each.
        BaseMeshing.DignalCross(chunk, x, y, z, UVSet);
        BaseMeshing.StrateCross(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        // Only the DignalCross is built for the single-voxel mesh, so this view has fewer shapes
        // than the block placed in the world.
        SVBaseMeshing.DignalCross(mesh, UVSet);
    }
}
