/*
 * Defines green painted rock stairs 459, the parent of variants 460, 461 and 462, which override
 * only their ID, recipe and chunk mesh. HeightDirectionCheck picks one of these four IDs from a
 * direction string. Every variant shares one single-voxel stair mesh and drops 459.
 */
using UnityEngine;

public class STDRock_Painted_Green_Stairs_PX : STDRock_Painted_Green
{
    public override ushort blockID => 459;
    public override string blockName => "Green Painted Rock Stairs";
    public override bool solid => false;

    /// <summary>
    /// Six 456 blocks in a stepped layout (a1; b1, b2; c1, c2, c3) give three of 459.
    /// </summary>
    public override Recipe[] recipes => new[]{
        new Recipe(){ name = "STDRock_Painted_Green_Stairs",
            a1 = 456, a2 = 0, a3 = 0,
            b1 = 456, b2 = 456, b3 = 0,
            c1 = 456, c2 = 456, c3 = 456,
            result = StandardItems.BlockStack(459, 3) }
    };
    public override Result[] results => null;
    public override Output[] outputs => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.StairBlock(mesh, UVSet); }
    /// <summary>
    /// Direction strings map in pairs to an ID, so "ne" returns 461. Any other string, including
    /// null, returns the calling instance's blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction) {
            case "n":
            case "ne":
                return 461;
            case "e":
            case "se":
                return 459;
            case "s":
            case "sw":
                return 462;
            case "w":
            case "nw":
                return 460;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// Collecting any variant gives 459, so only one stair item exists.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(459, 1); }
}
