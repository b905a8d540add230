/*
 * Defines green painted rock sideslab 466, the parent of variants 467, 468 and 469, which override
 * only their ID, recipe and chunk mesh. HeightDirectionCheck picks one of these four IDs from a
 * direction string. Every variant shares one single-voxel mesh and drops 466 when collected.
 */
using UnityEngine;

public class STDRock_Painted_Green_Sideslab_PX : STDRock_Painted_Green
{
    public override ushort blockID => 466;
    public override string blockName => "Green Painted Rock Sideslab";
    public override bool solid => false;

    /// <summary>
    /// Three 456 blocks down column a yield three of 466; only this base class carries the recipe.
    /// </summary>
    public override Recipe[] recipes => new[]{
        new Recipe(){ name = "STDRock_Painted_Green_Sideslab",
            a1 = 456, a2 = 0, a3 = 0,
            b1 = 456, b2 = 0, b3 = 0,
            c1 = 456, c2 = 0, c3 = 0,
            result = StandardItems.BlockStack(466, 3) }
    };
    public override Result[] results => null;
    public override Output[] outputs => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.SideHalfBlock(mesh, UVSet); }
    /// <summary>
    /// Direction strings map in pairs to an ID, so "sw" returns 469. Any other string, including
    /// null, returns the calling instance's blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction) {
            case "n":
            case "ne":
                return 468;
            case "e":
            case "se":
                return 466;
            case "s":
            case "sw":
                return 469;
            case "w":
            case "nw":
                return 467;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// Collecting any variant gives 466, so only one sideslab item exists.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(466, 1); }
}
