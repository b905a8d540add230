/// <summary>
/// Yellow painted rock base block, ID 442, of stone type and stone sound, with a digTime of 4.5.
/// The yellow pillar derives from it. Each UVSet read creates a new set that puts the pair (10, 1)
/// on all six faces.
/// </summary>
public class STDRock_Painted_Yellow : BlockData {
    public override ushort blockID { get { return 442; } }
    public override string blockName { get { return "Yellow Painted Rock"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType { get { return SoundType.stone; } }
    public override float digTime { get { return 4.5f; } }
    public override MeshUVSet UVSet {
        get {
            return new MeshUVSet {
                PX_X = 10, PX_Y = 1,
                NX_X = 10, NX_Y = 1,
                PY_X = 10, PY_Y = 1,
                NY_X = 10, NY_Y = 1,
                PZ_X = 10, PZ_Y = 1,
                NZ_X = 10, NZ_Y = 1
            };
        }
    }
}
