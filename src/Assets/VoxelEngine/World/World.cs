using System.Collections.Generic;
using MigblockClient.Helix.World;
using MigblockClient.Helix.FloatingOrigin;
using UnityEngine;

public class World : MonoBehaviour
{
    public static World instance;

    public Material chunkMaterial;
    public Dictionary<ChunkLoc, Chunk> chunks = new Dictionary<ChunkLoc, Chunk>();
    public Dictionary<ChunkLoc, GameObject> chunkObjects = new Dictionary<ChunkLoc, GameObject>();
    public int rendersPerFrame = 4;

    private List<ChunkLoc> renderQueue = new List<ChunkLoc>();

    private void Awake()
    {
        instance = this;
    }

    public ushort this[int x, int y, int z]
    {
        get
        {
            Chunk chunk;
            if (!chunks.TryGetValue(new ChunkLoc(x >> 4, y >> 5, z >> 4), out chunk)) { return 0; }
            return chunk.blocks[x & 15, y & 31, z & 15];
        }
    }

    private void Update()
    {
        Chunk received;
        while ((received = ChunkStream.Take()) != null)
        {
            SetChunk(received);
        }
        for (int i = 0; i < rendersPerFrame && renderQueue.Count > 0; i++)
        {
            ChunkLoc loc = renderQueue[0];
            renderQueue.RemoveAt(0);
            RenderChunk(loc);
        }
    }

    public void SetChunk(Chunk chunk)
    {
        chunks[chunk.location] = chunk;
        ChunkLoc loc = chunk.location;
        foreach (ChunkLoc next in new ChunkLoc[] { loc, new ChunkLoc(loc.X - 1, loc.Y, loc.Z), new ChunkLoc(loc.X + 1, loc.Y, loc.Z), new ChunkLoc(loc.X, loc.Y - 1, loc.Z), new ChunkLoc(loc.X, loc.Y + 1, loc.Z), new ChunkLoc(loc.X, loc.Y, loc.Z - 1), new ChunkLoc(loc.X, loc.Y, loc.Z + 1) })
        {
            if ((next.Equals(loc) || ChunkRendered(next)) && !renderQueue.Contains(next))
            {
                renderQueue.Add(next);
            }
        }
    }

    public void RemoveChunk(ChunkLoc loc)
    {
        chunks.Remove(loc);
        renderQueue.Remove(loc);
        GameObject chunkObject;
        if (chunkObjects.TryGetValue(loc, out chunkObject))
        {
            Destroy(chunkObject);
            chunkObjects.Remove(loc);
        }
    }

    public void LocalEditBlock(int x, int y, int z, ushort id)
    {
        SetBlock(x, y, z, id);
        NetworkMessenger.SendBlockEditRequest(x, y, z, id);
    }

    public void LocalToggleBlock(int x, int y, int z, ushort id)
    {
        SetBlock(x, y, z, id);
        NetworkMessenger.SendBlockToggleRequest(x, y, z, id);
    }

    // Sets a block and re-renders its chunk (and the neighbour chunk when the block lies on the border)
    public void SetBlock(int x, int y, int z, ushort id)
    {
        ChunkLoc loc = new ChunkLoc(x >> 4, y >> 5, z >> 4);
        Chunk chunk;
        if (!chunks.TryGetValue(loc, out chunk) || chunk.blocks[x & 15, y & 31, z & 15] == id) { return; }
        chunk.blocks[x & 15, y & 31, z & 15] = id;
        RerenderIfRendered(loc);
        if ((x & 15) == 0) { RerenderIfRendered(new ChunkLoc(loc.X - 1, loc.Y, loc.Z)); }
        if ((x & 15) == 15) { RerenderIfRendered(new ChunkLoc(loc.X + 1, loc.Y, loc.Z)); }
        if ((y & 31) == 0) { RerenderIfRendered(new ChunkLoc(loc.X, loc.Y - 1, loc.Z)); }
        if ((y & 31) == 31) { RerenderIfRendered(new ChunkLoc(loc.X, loc.Y + 1, loc.Z)); }
        if ((z & 15) == 0) { RerenderIfRendered(new ChunkLoc(loc.X, loc.Y, loc.Z - 1)); }
        if ((z & 15) == 15) { RerenderIfRendered(new ChunkLoc(loc.X, loc.Y, loc.Z + 1)); }
    }

    private void RerenderIfRendered(ChunkLoc loc)
    {
        if (ChunkRendered(loc))
        {
            RenderChunk(loc);
        }
    }

    public bool PositionIsLoaded(int x, int y, int z)
    {
        return chunks.ContainsKey(new ChunkLoc(x >> 4, y >> 5, z >> 4));
    }

    public bool PositionIsRendered(int x, int y, int z)
    {
        return ChunkRendered(new ChunkLoc(x >> 4, y >> 5, z >> 4));
    }

    public bool ChunkRendered(ChunkLoc loc)
    {
        return chunkObjects.ContainsKey(loc);
    }

    public void RenderChunk(ChunkLoc loc)
    {
        Chunk chunk = chunks[loc];
        chunk.Build();

        GameObject chunkObject;
        if (!chunkObjects.TryGetValue(loc, out chunkObject))
        {
            chunkObject = new GameObject("Chunk " + loc.X + "," + loc.Y + "," + loc.Z);
            chunkObject.transform.parent = transform;
            chunkObject.AddComponent<MeshFilter>();
            chunkObject.AddComponent<MeshRenderer>().material = chunkMaterial;
            chunkObject.AddComponent<MeshCollider>();
            chunkObjects.Add(loc, chunkObject);
        }
        chunkObject.transform.position = new Vector3(chunk.position.x + FO.WX, chunk.position.y + FO.WY, chunk.position.z + FO.WZ);

        MeshFilter meshFilter = chunkObject.GetComponent<MeshFilter>();
        if (meshFilter.sharedMesh != null) { Destroy(meshFilter.sharedMesh); }
        Mesh mesh = new Mesh();
        mesh.vertices = chunk.visuVertices.ToArray();
        mesh.uv = chunk.visuUVs.ToArray();
        mesh.triangles = chunk.visuTriangles.ToArray();
        mesh.RecalculateNormals();
        meshFilter.mesh = mesh;

        MeshCollider meshCollider = chunkObject.GetComponent<MeshCollider>();
        if (meshCollider.sharedMesh != null) { Destroy(meshCollider.sharedMesh); }
        Mesh collisionMesh = new Mesh();
        collisionMesh.vertices = chunk.collVertices.ToArray();
        collisionMesh.triangles = chunk.collTriangles.ToArray();
        meshCollider.sharedMesh = collisionMesh;
    }

    // Puts every chunk object back at its world position after the floating origin moved
    public void PlaceChunks()
    {
        foreach (KeyValuePair<ChunkLoc, GameObject> pair in chunkObjects)
        {
            Valvaria3 position = chunks[pair.Key].position;
            pair.Value.transform.position = new Vector3(position.x + FO.WX, position.y + FO.WY, position.z + FO.WZ);
        }
    }
}
