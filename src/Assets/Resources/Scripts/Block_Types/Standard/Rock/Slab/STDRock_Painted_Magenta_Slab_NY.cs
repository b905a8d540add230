/*
 * Slab variant 500 inherits HeightDirectionCheck and the 500 drop from 499, but has no recipe and
 * draws lower-half meshes in chunks and single-voxel views.
 */
using UnityEngine;

public class STDRock_Painted_Magenta_Slab_NY : STDRock_Painted_Magenta_Slab_PY
{
    public override ushort blockID => 500;
    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z) { BaseMeshing.HalfBlock_Lower(chunk, x, y, z, UVSet); }
    public override void SingleVoxelDraw(Mesh mesh) { SVBaseMeshing.HalfBlock_Lower(mesh, UVSet); }
}
