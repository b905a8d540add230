/*
 * Defines magenta painted rock wall 506 and is the parent of variant 507. HeightDirectionCheck
 * switches to 507 only for "e", "se", "w" and "nw". Both IDs hand their own blockID to wall
 * meshing, and both drop 506.
 */
using UnityEngine;

public class STDRock_Painted_Magenta_Wall_X : STDRock_Painted_Magenta
{
    public override ushort blockID => 506;
    public override string blockName => "Magenta Painted Rock Wall";
    public override bool solid => false;

    /// <summary>
    /// Two full rows of 498 in rows b and c make three of 506.
    /// </summary>
    public override Recipe[] recipes => new[]{
        new Recipe(){ name = "STDRock_Painted_Magenta_Wall",
            a1 = 0, a2 = 0, a3 = 0,
            b1 = 498, b2 = 498, b3 = 498,
            c1 = 498, c2 = 498, c3 = 498,
            result = StandardItems.BlockStack(506, 3) }
    };
    public override Result[] results => null;
    public override Output[] outputs => null;

    /// <summary>
    /// Unlike the other shapes here, wall meshing also receives blockID; the Z subclass passes 507
    /// instead.
    /// </summary>
    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.Wall(mesh, UVSet); }
    /// <summary>
    /// Strings such as "n" or "sw" fall to the default and return the calling instance's blockID,
    /// so a 507 instance returns 507.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction) {
            case "e":
            case "se":
                return 507;
            case "w":
            case "nw":
                return 507;
            default:
                return blockID;
        }
    }
    public override Item CollectResult() { return StandardItems.BlockStack(506, 1); }
}
