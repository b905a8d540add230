using System;
using MigblockClient.Helix.World;
using UnityEngine;

// Single-voxel meshes for the inventory and preview icons: the shape as BaseMeshing draws it alone in an empty chunk,
// centred on the mesh's origin
public static class SVBaseMeshing
{
    private static Chunk voxelChunk = new Chunk(new ChunkLoc(0, 0, 0));

    public static void Block(Mesh mesh, MeshUVSet uvSet) { Voxel(mesh, c => BaseMeshing.Block(c, 8, 16, 8, uvSet)); }
    public static void Pillar(Mesh mesh, MeshUVSet uvSet) { Voxel(mesh, c => BaseMeshing.Pillar(c, 8, 16, 8, uvSet)); }
    public static void HalfBlock_Lower(Mesh mesh, MeshUVSet uvSet) { Voxel(mesh, c => BaseMeshing.HalfBlock_Lower(c, 8, 16, 8, uvSet)); }
    public static void HalfBlock_Upper(Mesh mesh, MeshUVSet uvSet) { Voxel(mesh, c => BaseMeshing.HalfBlock_Upper(c, 8, 16, 8, uvSet)); }
    public static void SideHalfBlock(Mesh mesh, MeshUVSet uvSet) { Voxel(mesh, c => BaseMeshing.SideHalfBlock_PX(c, 8, 16, 8, uvSet)); }
    public static void StairBlock(Mesh mesh, MeshUVSet uvSet) { Voxel(mesh, c => BaseMeshing.StairBlock_PX(c, 8, 16, 8, uvSet)); }
    public static void Wall(Mesh mesh, MeshUVSet uvSet) { Voxel(mesh, c => BaseMeshing.Wall_X(c, 8, 16, 8, uvSet, 0)); }
    public static void DignalCross(Mesh mesh, MeshUVSet uvSet) { Voxel(mesh, c => BaseMeshing.DignalCrossHollow(c, 8, 16, 8, uvSet)); }
    public static void StrateCross(Mesh mesh, MeshUVSet uvSet) { Voxel(mesh, c => BaseMeshing.StrateCross(c, 8, 16, 8, uvSet)); }

    private static void Voxel(Mesh mesh, Action<Chunk> draw)
    {
        voxelChunk.visuVertices.Clear();
        voxelChunk.visuUVs.Clear();
        voxelChunk.visuTriangles.Clear();
        voxelChunk.collVertices.Clear();
        voxelChunk.collTriangles.Clear();
        draw(voxelChunk);

        Vector3[] vertices = voxelChunk.visuVertices.ToArray();
        for (int i = 0; i < vertices.Length; i++)
        {
            vertices[i] = new Vector3(vertices[i].x - 8, vertices[i].y - 16, vertices[i].z - 8);
        }
        mesh.vertices = vertices;
        mesh.uv = voxelChunk.visuUVs.ToArray();
        mesh.triangles = voxelChunk.visuTriangles.ToArray();
        mesh.RecalculateNormals();
    }
}
