/// <summary>
/// Wall variant 479 inherits from STDRock_Painted_Cyan_Wall_X, has a null recipe, and draws with
/// Wall_Z, passing its own ID.
/// </summary>
public class STDRock_Painted_Cyan_Wall_Z : STDRock_Painted_Cyan_Wall_X
{
    public override ushort blockID => 479;
    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID); }
}
