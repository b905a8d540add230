/// <summary>
/// Stair variant 502 inherits everything from 501 except its ID, a null recipe and StairBlock_NX
/// chunk meshing.
/// </summary>
public class STDRock_Painted_Magenta_Stairs_NX : STDRock_Painted_Magenta_Stairs_PX
{
    public override ushort blockID => 502;
    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet); }
}
