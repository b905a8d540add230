/// <summary>
/// Green painted rock, block 456, is a stone block with a 4.5 dig time and tile (10, 2) on all six
/// faces; its pillar, slab, sideslab, stair and wall subclasses inherit these settings.
/// </summary>
public class STDRock_Painted_Green : BlockData
{
    public override ushort blockID => 456;
    public override string blockName => "Green Painted Rock";
    public override BlockType blockType => BlockType.stone;
    public override SoundType soundType => SoundType.stone;
    public override float digTime => 4.5f;

    public override MeshUVSet UVSet => new MeshUVSet()
    {
        PX_X = 10, PX_Y = 2,
        NX_X = 10, NX_Y = 2,
        PY_X = 10, PY_Y = 2,
        NY_X = 10, NY_Y = 2,
        PZ_X = 10, PZ_Y = 2,
        NZ_X = 10, NZ_Y = 2
    };
}
