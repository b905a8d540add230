/// <summary>
/// Stair variant 461 inherits everything from 459 except its ID, a null recipe and StairBlock_PZ
/// chunk meshing.
/// </summary>
public class STDRock_Painted_Green_Stairs_PZ : STDRock_Painted_Green_Stairs_PX
{
    public override ushort blockID => 461;
    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet); }
}
