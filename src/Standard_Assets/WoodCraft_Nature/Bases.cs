using UnityEngine;

// The bases of the tree blocks: their subclasses give only the id, name, UV set (and a few the drop or drawing)

public abstract class BaseLeaves : BlockData
{
    public override BlockType blockType { get { return BlockType.wood; } }
    public override SoundType soundType { get { return SoundType.grass; } }
    public override float digTime { get { return 1f; } }
    public override bool erodable { get { return true; } }
    public override bool solid { get { return false; } }
}

public abstract class BaseLog : BlockData
{
    public override BlockType blockType { get { return BlockType.wood; } }
    public override SoundType soundType { get { return SoundType.wood; } }
    public override float digTime { get { return 3f; } }
}

public abstract class BaseSapling : BlockData
{
    public override BlockType blockType { get { return BlockType.wood; } }
    public override SoundType soundType { get { return SoundType.grass; } }
    public override float digTime { get { return -69f; } }
    public override bool canBePlacedOn { get { return true; } }
    public override bool erodable { get { return true; } }
    public override bool solid { get { return false; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.DignalCross(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.DignalCross(mesh, UVSet);
    }
}
