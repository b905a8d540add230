/// <summary>
/// PZ placement, chosen for n/ne. It has no recipe and drops the PX item.
/// </summary>
public class STDRock_Painted_Green_Sideslab_PZ : STDRock_Painted_Green_Sideslab_PX
{
    public override ushort blockID => 468;
    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet); }
}
