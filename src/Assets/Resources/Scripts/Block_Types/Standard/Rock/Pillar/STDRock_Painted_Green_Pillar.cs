/*
 * Turns green painted rock (456) into non-solid pillar block 463. The pillar keeps the parent's
 * stone type, sound, dig time and tile coordinates, and draws pillar geometry both in chunks and
 * as a single voxel.
 */
using UnityEngine;

public class STDRock_Painted_Green_Pillar : STDRock_Painted_Green
{
    public override ushort blockID => 463;
    public override string blockName => "Green Painted Rock Pillar";
    public override bool solid => false;

    /// <summary>
    /// Two 456 blocks stacked in b2 and c2 make one pillar; every other cell is 0.
    /// </summary>
    public override Recipe[] recipes => new[]{
        new Recipe(){ name = "STDRock_Painted_Green_Pillar",
            a1 = 0, a2 = 0, a3 = 0,
            b1 = 0, b2 = 456, b3 = 0,
            c1 = 0, c2 = 456, c3 = 0,
            result = StandardItems.BlockStack(463, 1) }
    };
    public override Result[] results => null;
    public override Output[] outputs => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.Pillar(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.Pillar(mesh, UVSet); }
    /// <summary>
    /// Breaking a pillar returns one 463.
    /// </summary>
    public override Item CollectResult() { return StandardItems.BlockStack(blockID, 1); }
}
