using System.Collections.Generic;
using MigblockClient.Helix.World;
using UnityEngine;

// A 16 x 32 x 16 piece of the world: its block ids [x, y, z] and the meshes its blocks draw (chunk-local,
// block (x, y, z) spans x - 0.5 .. x + 0.5)
public class Chunk
{
    public ushort[,,] blocks = new ushort[16, 32, 16];
    public ChunkLoc location;
    public Valvaria3 position; // world coords of block (0, 0, 0)

    public List<Vector3> visuVertices = new List<Vector3>();
    public List<Vector2> visuUVs = new List<Vector2>();
    public List<int> visuTriangles = new List<int>();
    public List<Vector3> collVertices = new List<Vector3>();
    public List<int> collTriangles = new List<int>();

    public Chunk(ChunkLoc location)
    {
        this.location = location;
        position = new Valvaria3(location.X * 16, location.Y * 32, location.Z * 16);
    }

    public void Build()
    {
        visuVertices.Clear();
        visuUVs.Clear();
        visuTriangles.Clear();
        collVertices.Clear();
        collTriangles.Clear();
        for (int x = 0; x < 16; x++)
        {
            for (int y = 0; y < 32; y++)
            {
                for (int z = 0; z < 16; z++)
                {
                    if (blocks[x, y, z] != 0)
                    {
                        BlockIndex.Get(blocks[x, y, z]).Draw(this, x, y, z);
                    }
                }
            }
        }
    }

    // The two triangles of the quad formed by the last 4 visual vertices
    public void CalculateTriangles()
    {
        AddQuad(visuTriangles, visuVertices.Count - 4);
    }

    // The two triangles of the quad formed by the last 4 collision vertices
    public void CalculateCollTriangles()
    {
        AddQuad(collTriangles, collVertices.Count - 4);
    }

    private static void AddQuad(List<int> triangles, int first)
    {
        triangles.Add(first);
        triangles.Add(first + 1);
        triangles.Add(first + 2);
        triangles.Add(first);
        triangles.Add(first + 2);
        triangles.Add(first + 3);
    }

    // The block id at chunk-local coordinates; outside the chunk the world's (0 where nothing is loaded)
    public ushort GetBlock(int x, int y, int z)
    {
        if (x >= 0 && x < 16 && y >= 0 && y < 32 && z >= 0 && z < 16)
        {
            return blocks[x, y, z];
        }
        if (World.instance == null)
        {
            return 0;
        }
        return World.instance[position.x + x, position.y + y, position.z + z];
    }

    public bool IsSolid(int x, int y, int z)
    {
        return Helix.IdIsSolid(GetBlock(x, y, z));
    }

    public bool Contains(ushort blockId)
    {
        foreach (ushort id in blocks)
        {
            if (id == blockId)
            {
                return true;
            }
        }
        return false;
    }
}
