/*
 * Defines block 704, a non-solid, erodable plant drawn as a DignalCross. It switches to a second
 * texture when GlobalRuntimeValues.seasonId is 2. Several flower blocks hand their drawing to
 * block 704 in that season, so this class decides how they look then too. It has no harvest and
 * yields an Empty item.
 */
using UnityEngine;

public class DeadPlant : BlockData
{
    public override ushort blockID
    {
        get { return 704; }
    }
    public override string blockName
    {
        get { return "Completely Healthy Plant"; }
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
            setting.PX_X = 12; setting.PX_Y = 10;
            setting.NX_X = 12; setting.NX_Y = 10;
            setting.PY_X = 12; setting.PY_Y = 10;
            setting.NY_X = 12; setting.NY_Y = 10;
            setting.PZ_X = 12; setting.PZ_Y = 10;
            setting.NZ_X = 12; setting.NZ_Y = 10;
            return setting;
        }
    }

    /// <summary>
    /// A single static instance shared by every DeadPlant draw. It differs from UVSet only in using
    /// row 11 instead of row 10.
    /// </summary>
    public static MeshUVSet SnowDeadPlant_UVSet = new MeshUVSet
    {
        PX_X = 12,
        PX_Y = 11,
        NX_X = 12,
        NX_Y = 11,
        PY_X = 12,
        PY_Y = 11,
        NY_X = 12,
        NY_Y = 11,
        PZ_X = 12,
        PZ_Y = 11,
        NZ_X = 12,
        NZ_Y = 11,
    };

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // The season is read at draw time, so a change of seasonId shows only in chunks drawn
        // afterwards.
        if (GlobalRuntimeValues.seasonId == 2)
        {
            BaseMeshing.DignalCross(chunk, x, y, z, SnowDeadPlant_UVSet);
            return;
        }
        BaseMeshing.DignalCross(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        // The single-voxel mesh has no season check and always uses the row-10 tile.
        SVBaseMeshing.DignalCross(mesh, UVSet);
    }

    public override Item CollectResult()
    {
        // Breaking this block yields an item of type Empty.
        return new Item(ItemType.Empty);
    }
}
