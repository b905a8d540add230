/// <summary>
/// Stair variant 504 inherits everything from 501 except its ID, a null recipe and StairBlock_NZ
/// chunk meshing.
/// </summary>
public class STDRock_Painted_Magenta_Stairs_NZ : STDRock_Painted_Magenta_Stairs_PX
{
    public override ushort blockID => 504;
    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet); }
}
