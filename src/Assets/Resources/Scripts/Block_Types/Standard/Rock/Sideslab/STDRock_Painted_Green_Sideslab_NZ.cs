/// <summary>
/// Sideslab variant 469 inherits everything from 466 except its ID, a null recipe and
/// SideHalfBlock_NZ chunk meshing.
/// </summary>
public class STDRock_Painted_Green_Sideslab_NZ : STDRock_Painted_Green_Sideslab_PX
{
    public override ushort blockID => 469;
    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet); }
}
