/*
 * Defines purple painted rock slab 541, which draws the upper half, while subclass 542 draws the
 * lower half. Both share this class's recipe and drop, so either half is collected as item 542.
 */
using UnityEngine;

public class STDRock_Painted_Purple_Slab_PY : STDRock_Painted_Purple
{
    public override ushort blockID => 541;
    public override string blockName => "Purple Painted Rock Slab";
    public override bool solid => false;

    /// <summary>
    /// A full bottom row of 540 makes three of 542, not 541.
    /// </summary>
    public override Recipe[] recipes => new[]{
        new Recipe(){ name = "STDRock_Painted_Purple_Slab",
            a1 = 0, a2 = 0, a3 = 0,
            b1 = 0, b2 = 0, b3 = 0,
            c1 = 540, c2 = 540, c3 = 540,
            result = StandardItems.BlockStack(542, 3) }
    };
    public override Result[] results => null;
    public override Output[] outputs => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.HalfBlock_Upper(mesh, UVSet); }
    /// <summary>
    /// Picks the upper half only when height is strictly above yPos. For example, height 2.6 with
    /// yPos 2.5 gives 541, and equal values give 542.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction) 
    {
        if(height > yPos) { return 541; }
        return 542;
    }
    public override Item CollectResult() { return StandardItems.BlockStack(542, 1); }
}
