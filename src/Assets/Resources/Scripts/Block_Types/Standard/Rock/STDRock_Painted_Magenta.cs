/// <summary>
/// Magenta painted rock, block 498, is a stone block with a 4.5 dig time and tile (10, 5) on all
/// six faces; its pillar, slab, sideslab, stair and wall subclasses inherit these settings.
/// </summary>
public class STDRock_Painted_Magenta : BlockData
{
    public override ushort blockID => 498;
    public override string blockName => "Magenta Painted Rock";
    public override BlockType blockType => BlockType.stone;
    public override SoundType soundType => SoundType.stone;
    public override float digTime => 4.5f;

    public override MeshUVSet UVSet => new MeshUVSet()
    {
        PX_X = 10, PX_Y = 5,
        NX_X = 10, NX_Y = 5,
        PY_X = 10, PY_Y = 5,
        NY_X = 10, NY_Y = 5,
        PZ_X = 10, PZ_Y = 5,
        NZ_X = 10, NZ_Y = 5
    };
}
