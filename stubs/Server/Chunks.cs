// Stand-in for migblock-server, the Migblock game server: chunks (16 x 32 x 16), generation, edits and area/ files.
using System.IO.Compression;

static class Chunks
{
    static Dictionary<(int, int, int), ushort[]> loaded = new Dictionary<(int, int, int), ushort[]>();

    // The chunk's 8192 block ids, index (x * 32 + y) * 16 + z: loaded from area/, else generated.
    public static ushort[] Get(int cx, int cy, int cz)
    {
        lock (Server.gate)
        {
            if (loaded.TryGetValue((cx, cy, cz), out ushort[] blocks)) return blocks;
            byte[] saved = Server.Load("area", FileName(cx, cy, cz));
            blocks = saved != null ? Decode(saved) : Generate(cx, cy, cz);
            loaded[(cx, cy, cz)] = blocks;
            return blocks;
        }
    }

    public static void SetBlock(int x, int y, int z, ushort id)
    {
        lock (Server.gate)
        {
            ushort[] blocks = Get(x >> 4, y >> 5, z >> 4);
            blocks[((x & 15) * 32 + (y & 31)) * 16 + (z & 15)] = id;
            Server.Save("area", FileName(x >> 4, y >> 5, z >> 4), Encode(blocks));
        }
    }

    // The chunk socket message body: i32 cx, cy, cz, GZip of the RLE (value, count) pairs as u16.
    public static byte[] Message(int cx, int cy, int cz)
    {
        byte[] body;
        lock (Server.gate) body = Encode(Get(cx, cy, cz));
        return Server.Concat(BitConverter.GetBytes(cx), BitConverter.GetBytes(cy), BitConverter.GetBytes(cz), body);
    }

    static string FileName(int cx, int cy, int cz)
    {
        return cx + "_" + cy + "_" + cz + ".chunk";
    }

    static byte[] Encode(ushort[] blocks)
    {
        List<ushort> pairs = new List<ushort>();
        ushort fill = blocks[0], count = 1;
        for (int i = 1; i < blocks.Length; i++)
        {
            if (blocks[i] == fill) { count++; continue; }
            pairs.Add(fill); pairs.Add(count);
            fill = blocks[i]; count = 1;
        }
        pairs.Add(fill); pairs.Add(count);
        MemoryStream ms = new MemoryStream();
        using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress, true))
            foreach (ushort v in pairs) gz.Write(BitConverter.GetBytes(v), 0, 2);
        return ms.ToArray();
    }

    static ushort[] Decode(byte[] data)
    {
        MemoryStream raw = new MemoryStream();
        using (GZipStream gz = new GZipStream(new MemoryStream(data), CompressionMode.Decompress)) gz.CopyTo(raw);
        byte[] bytes = raw.ToArray();
        List<ushort> blocks = new List<ushort>();
        for (int i = 0; i + 3 < bytes.Length; i += 4)
            blocks.AddRange(Enumerable.Repeat(BitConverter.ToUInt16(bytes, i), BitConverter.ToUInt16(bytes, i + 2)));
        return blocks.ToArray();
    }

    static ushort[] Generate(int cx, int cy, int cz)
    {
        ushort[] blocks = new ushort[8192];
        for (int x = 0; x < 16; x++)
            for (int y = 0; y < 32; y++)
                for (int z = 0; z < 16; z++)
                    blocks[(x * 32 + y) * 16 + z] = Block(cx * 16 + x, cy * 32 + y, cz * 16 + z);
        return blocks;
    }

    // Rock below 78, dirt 78..80, grass at 81, air above; trees: oak log (235) 82..85, oak leaves (234) 85..87.
    static ushort Block(int x, int y, int z)
    {
        if (y < 78) return 4;
        if (y < 81) return 2;
        if (y == 81) return 3;
        if (y > 87) return 0;
        if (y <= 85 && Tree(x, z)) return 235;
        if (y < 85) return 0;
        int r = y == 87 ? 1 : 2;
        for (int dx = -r; dx <= r; dx++)
            for (int dz = -r; dz <= r; dz++)
                if (Tree(x + dx, z + dz)) return 234;
        return 0;
    }

    // About one column in 150 has a tree, none within 3 blocks of the spawn column (0, 0).
    static bool Tree(int x, int z)
    {
        if (Math.Abs(x) <= 3 && Math.Abs(z) <= 3) return false;
        uint h = (uint)(x * 73856093 ^ z * 19349663 ^ Server.seed * 83492791);
        h ^= h >> 13; h *= 0x5bd1e995; h ^= h >> 15;
        return h % 150 == 0;
    }
}
