/// <summary>
/// Purple painted rock, block 540, is a stone block with a 4.5 dig time and tile (10, 8) on all six
/// faces; its pillar, slab, sideslab, stair and wall subclasses inherit these settings.
/// </summary>
public class STDRock_Painted_Purple : BlockData
{
    public override ushort blockID => 540;
    public override string blockName => "Purple Painted Rock";
    public override BlockType blockType => BlockType.stone;
    public override SoundType soundType => SoundType.stone;
    public override float digTime => 4.5f;

    public override MeshUVSet UVSet => new MeshUVSet()
    {
        PX_X = 10, PX_Y = 8,
        NX_X = 10, NX_Y = 8,
        PY_X = 10, PY_Y = 8,
        NY_X = 10, NY_Y = 8,
        PZ_X = 10, PZ_Y = 8,
        NZ_X = 10, NZ_Y = 8
    };
}
