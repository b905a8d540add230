/// <summary>
/// Sideslab variant 467 inherits everything from 466 except its ID, a null recipe and
/// SideHalfBlock_NX chunk meshing.
/// </summary>
public class STDRock_Painted_Green_Sideslab_NX : STDRock_Painted_Green_Sideslab_PX
{
    public override ushort blockID => 467;
    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet); }
}
