/*
 * Defines green painted rock wall 464 and is the parent of variant 465. HeightDirectionCheck
 * switches to 465 only for "e", "se", "w" and "nw". Both IDs hand their own blockID to wall
 * meshing, and both drop 464.
 */
using UnityEngine;

public class STDRock_Painted_Green_Wall_X : STDRock_Painted_Green
{
    public override ushort blockID => 464;
    public override string blockName => "Green Painted Rock Wall";
    public override bool solid => false;

    /// <summary>
    /// Two full rows of 456 in rows b and c make three of 464.
    /// </summary>
    public override Recipe[] recipes => new[]{
        new Recipe(){ name = "STDRock_Painted_Green_Wall",
            a1 = 0, a2 = 0, a3 = 0,
            b1 = 456, b2 = 456, b3 = 456,
            c1 = 456, c2 = 456, c3 = 456,
            result = StandardItems.BlockStack(464, 3) }
    };
    public override Result[] results => null;
    public override Output[] outputs => null;

    /// <summary>
    /// Unlike the other shapes here, wall meshing also receives blockID; the Z subclass passes 465
    /// instead.
    /// </summary>
    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.Wall(mesh, UVSet); }
    /// <summary>
    /// Strings such as "n" or "sw" fall to the default and return the calling instance's blockID,
    /// so a 465 instance returns 465.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction) {
            case "e":
            case "se":
                return 465;
            case "w":
            case "nw":
                return 465;
            default:
                return blockID;
        }
    }
    public override Item CollectResult() { return StandardItems.BlockStack(464, 1); }
}
