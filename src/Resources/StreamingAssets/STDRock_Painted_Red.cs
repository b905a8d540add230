/// <summary>
/// Red painted rock base block, ID 441, of stone type and stone sound, with a digTime of 4.5. The
/// red pillar, slab, sideslab, stair and wall classes derive from it. Each UVSet read builds a new
/// MeshUVSet that gives all six faces the same pair (10, 0).
/// </summary>
public class STDRock_Painted_Red : BlockData {
    public override ushort blockID { get { return 441; } }
    public override string blockName { get { return "Red Painted Rock"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType { get { return SoundType.stone; } }
    public override float digTime { get { return 4.5f; } }
    public override MeshUVSet UVSet {
        get {
            return new MeshUVSet {
                PX_X = 10, PX_Y = 0,
                NX_X = 10, NX_Y = 0,
                PY_X = 10, PY_Y = 0,
                NY_X = 10, NY_Y = 0,
                PZ_X = 10, PZ_Y = 0,
                NZ_X = 10, NZ_Y = 0
            };
        }
    }
}
