using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using CompressionUtility;
using MigblockClient.Helix.World;

// Reads the chunk socket on a background thread: [i32 N][i32 cx, cy, cz, GZip(RLE pairs as u16)] per chunk
public static class ChunkStream
{
    private static Queue<Chunk> received = new Queue<Chunk>();

    public static void Initialize()
    {
        Thread reader = new Thread(Read);
        reader.IsBackground = true;
        reader.Start(ClientCore.chunkStream);
    }

    // The next received chunk, or null (main thread)
    public static Chunk Take()
    {
        lock (received)
        {
            return received.Count == 0 ? null : received.Dequeue();
        }
    }

    private static void Read(object source)
    {
        NetworkStream stream = (NetworkStream)source;
        try
        {
            while (true)
            {
                byte[] message = ReadBytes(stream, BitConverter.ToInt32(ReadBytes(stream, 4), 0));
                Chunk chunk = new Chunk(new ChunkLoc(BitConverter.ToInt32(message, 0), BitConverter.ToInt32(message, 4), BitConverter.ToInt32(message, 8)));

                byte[] compressed = new byte[message.Length - 12];
                Buffer.BlockCopy(message, 12, compressed, 0, compressed.Length);
                byte[] pairBytes = GZipCompression.Decompress(compressed);
                ushort[] pairs = new ushort[pairBytes.Length / 2];
                for (int i = 0; i < pairs.Length; i++)
                {
                    pairs[i] = BitConverter.ToUInt16(pairBytes, i * 2);
                }
                ushort[] ids = RLECompression.Uncompress(pairs);
                for (int i = 0; i < ids.Length; i++)
                {
                    chunk.blocks[i >> 9, (i >> 4) & 31, i & 15] = ids[i];
                }

                lock (received)
                {
                    received.Enqueue(chunk);
                }
            }
        }
        catch (Exception)
        {
            // the socket closed: the reader ends
        }
    }

    private static byte[] ReadBytes(NetworkStream stream, int size)
    {
        byte[] data = new byte[size];
        int done = 0;
        while (done < size)
        {
            int count = stream.Read(data, done, size - done);
            if (count <= 0) { throw new IOException("Chunk stream closed."); }
            done += count;
        }
        return data;
    }
}
