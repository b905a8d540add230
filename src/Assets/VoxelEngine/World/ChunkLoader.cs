using System.Collections.Generic;
using MigblockClient.Helix.World;
using MigblockClient.Helix.FloatingOrigin;
using UnityEngine;

// Requests the chunks around the player, nearest first, and drops those that fall out of range
public class ChunkLoader : MonoBehaviour
{
    public int renderDistance;
    public int ripRate; // frames waited between two chunk requests

    private List<ChunkLoc> chunkPositions = new List<ChunkLoc>(); // offsets from the player's chunk, nearest first
    private HashSet<ChunkLoc> requested = new HashSet<ChunkLoc>();
    private ChunkLoc center;
    private int next;
    private int wait;

    private void Start()
    {
        GenerateChunkPositions();
    }

    public void GenerateChunkPositions()
    {
        renderDistance = Settings.LoadSetting("RENDER_DISTANCE", 12);
        ripRate = Settings.LoadSetting("CHUNK_RIP_RATE", 0);
        chunkPositions.Clear();
        for (int x = -renderDistance; x <= renderDistance; x++)
        {
            for (int z = -renderDistance; z <= renderDistance; z++)
            {
                if (x * x + z * z > renderDistance * renderDistance) { continue; }
                for (int y = -1; y <= 1; y++)
                {
                    chunkPositions.Add(new ChunkLoc(x, y, z));
                }
            }
        }
        chunkPositions.Sort((a, b) => (a.X * a.X + a.Y * a.Y + a.Z * a.Z).CompareTo(b.X * b.X + b.Y * b.Y + b.Z * b.Z));
        next = 0;
    }

    private void Update()
    {
        if (!ClientCore.connected) { return; }

        Vector3 position = PlayerRef.transform.position;
        ChunkLoc playerChunk = new ChunkLoc((Mathf.RoundToInt(position.x) - FO.WX) >> 4, (Mathf.RoundToInt(position.y) - FO.WY) >> 5, (Mathf.RoundToInt(position.z) - FO.WZ) >> 4);
        if (!playerChunk.Equals(center))
        {
            center = playerChunk;
            next = 0;
            DropFarChunks();
        }

        if (wait > 0)
        {
            wait--;
            return;
        }
        for (; next < chunkPositions.Count; next++)
        {
            ChunkLoc loc = new ChunkLoc(center.X + chunkPositions[next].X, center.Y + chunkPositions[next].Y, center.Z + chunkPositions[next].Z);
            if (requested.Add(loc))
            {
                NetworkManager.instance.AddToChunkReqQueue(loc);
                wait = ripRate;
                break;
            }
        }
    }

    private void DropFarChunks()
    {
        int limit = (renderDistance + 1) * (renderDistance + 1);
        List<ChunkLoc> far = new List<ChunkLoc>();
        foreach (ChunkLoc loc in World.instance.chunks.Keys)
        {
            int dx = loc.X - center.X, dy = loc.Y - center.Y, dz = loc.Z - center.Z;
            if (dx * dx + dz * dz > limit || dy < -2 || dy > 2) { far.Add(loc); }
        }
        foreach (ChunkLoc loc in far)
        {
            World.instance.RemoveChunk(loc);
            requested.Remove(loc);
        }
    }
}
