/*
 * Defines green painted rock slab 457, which draws the upper half, while subclass 458 draws the
 * lower half. Both share this class's recipe and drop, so either half is collected as item 458.
 */
using UnityEngine;

public class STDRock_Painted_Green_Slab_PY : STDRock_Painted_Green
{
    public override ushort blockID => 457;
    public override string blockName => "Green Painted Rock Slab";
    public override bool solid => false;

    /// <summary>
    /// A full bottom row of 456 makes three of 458, not 457.
    /// </summary>
    public override Recipe[] recipes => new[]{
        new Recipe(){ name = "STDRock_Painted_Green_Slab",
            a1 = 0, a2 = 0, a3 = 0,
            b1 = 0, b2 = 0, b3 = 0,
            c1 = 456, c2 = 456, c3 = 456,
            result = StandardItems.BlockStack(458, 3) }
    };
    public override Result[] results => null;
    public override Output[] outputs => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.HalfBlock_Upper(mesh, UVSet); }
    /// <summary>
    /// Picks the upper half only when height is strictly above yPos. For example, height 2.6 with
    /// yPos 2.5 gives 457, and equal values give 458.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction) 
    {
        if(height > yPos) { return 457; }
        return 458;
    }
    public override Item CollectResult() { return StandardItems.BlockStack(458, 1); }
}
