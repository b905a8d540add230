using UnityEngine;

/// <summary>
/// Defines magenta painted rock slab 499, which draws the upper half, while subclass 500 draws the
/// lower half. Both share this class's recipe and drop, so either half is collected as item 500.
/// </summary>
public class STDRock_Painted_Magenta_Slab_PY : STDRock_Painted_Magenta
{
    public override ushort blockID => 499;
    public override string blockName => "Magenta Painted Rock Slab";
    public override bool solid => false;

    /// <summary>
    /// A full bottom row of 498 makes three of 500, not 499.
    /// </summary>
    public override Recipe[] recipes => new[]{
        new Recipe(){ name = "STDRock_Painted_Magenta_Slab",
            a1 = 0, a2 = 0, a3 = 0,
            b1 = 0, b2 = 0, b3 = 0,
            c1 = 498, c2 = 498, c3 = 498,
            result = StandardItems.BlockStack(500, 3) }
    };
    public override Result[] results => null;
    public override Output[] outputs => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.HalfBlock_Upper(mesh, UVSet); }
    /// <summary>
    /// Picks the upper half only when height is strictly above yPos. For example, height 2.6 with
    /// yPos 2.5 gives 499, and equal values give 500.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction) 
    {
        if(height > yPos) { return 499; }
        return 500;
    }
    public override Item CollectResult() { return StandardItems.BlockStack(500, 1); }
}
