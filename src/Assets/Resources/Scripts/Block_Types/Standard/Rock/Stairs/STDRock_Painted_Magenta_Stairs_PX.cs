/*
 * Defines magenta painted rock stairs 501, the parent of variants 502, 503 and 504, which override
 * only their ID, recipe and chunk mesh. HeightDirectionCheck picks one of these four IDs from a
 * direction string. Every variant shares one single-voxel stair mesh and drops 501.
 */
using UnityEngine;

public class STDRock_Painted_Magenta_Stairs_PX : STDRock_Painted_Magenta
{
    public override ushort blockID => 501;
    public override string blockName => "Magenta Painted Rock Stairs";
    public override bool solid => false;

    /// <summary>
    /// Six 498 blocks in a stepped layout (a1; b1, b2; c1, c2, c3) give three of 501.
    /// </summary>
    public override Recipe[] recipes => new[]{
        new Recipe(){ name = "STDRock_Painted_Magenta_Stairs",
            a1 = 498, a2 = 0, a3 = 0,
            b1 = 498, b2 = 498, b3 = 0,
            c1 = 498, c2 = 498, c3 = 498,
            result = StandardItems.BlockStack(501, 3) }
    };
    public override Result[] results => null;
    public override Output[] outputs => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.StairBlock(mesh, UVSet); }
    /// <summary>
    /// Direction strings map in pairs to an ID, so "se" returns 501. Any other string, including
    /// null, returns the calling instance's blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction) {
            case "n":
            case "ne":
                return 503;
            case "e":
            case "se":
                return 501;
            case "s":
            case "sw":
                return 504;
            case "w":
            case "nw":
                return 502;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// Collecting any variant gives 501, so only one stair item exists.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(501, 1); }
}
