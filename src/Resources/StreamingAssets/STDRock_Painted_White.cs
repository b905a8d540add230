/// <summary>
/// White painted rock base block, ID 526, of stone type and stone sound, with a digTime of 4.5. The
/// white pillar, slab, sideslab, stair and wall classes derive from it. Its UV set, rebuilt on
/// every read, gives all six faces the pair (10, 7).
/// </summary>
public class STDRock_Painted_White : BlockData {
    public override ushort blockID { get { return 526; } }
    public override string blockName { get { return "White Painted Rock"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType { get { return SoundType.stone; } }
    public override float digTime { get { return 4.5f; } }
    public override MeshUVSet UVSet {
        get {
            return new MeshUVSet {
                PX_X = 10, PX_Y = 7,
                NX_X = 10, NX_Y = 7,
                PY_X = 10, PY_Y = 7,
                NY_X = 10, NY_Y = 7,
                PZ_X = 10, PZ_Y = 7,
                NZ_X = 10, NZ_Y = 7
            };
        }
    }
}
