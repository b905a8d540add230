using System.IO;
using System.IO.Compression;

namespace CompressionUtility
{
    public static class GZipCompression
    {
        /// <summary>
        /// Compresses an input byte array with GZip and returns the result
        /// </summary>
        /// <param name="input">Source bytes that need to be compressed</param>
        /// <returns>The compressed array of bytes</returns>
        public static byte[] Compress(byte[] input)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // leaveOpen is true so that disposing the GZip stream leaves ms readable. That
                // disposal writes the final block and footer.
                using (GZipStream gs = new GZipStream(ms, CompressionMode.Compress, true))
                {
                    // Compress all bytes in one go
                    gs.Write(input, 0, input.Length);
                }

                // This must come after the inner using block ends. Reading earlier would return a
                // stream with no GZip footer.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Decompresses a GZipped array of bytes and returns the uncompressed result
        /// </summary>
        /// <param name="input">Source bytes that need to be uncompressed</param>
        /// <returns>The uncompressed array of bytes</returns>
        public static byte[] Decompress(byte[] input)
        {
            // Reads until Read returns 0. Input that is not valid GZip throws while reading.
            using (GZipStream gs = new GZipStream(new MemoryStream(input), CompressionMode.Decompress))
            {
                byte[] b = new byte[4096];
                int bytes;
                using (MemoryStream ms = new MemoryStream())
                {
                    do
                    {
                        // Read can return fewer than 4096 bytes before the end, so only the
                        // returned count is copied.
                        bytes = gs.Read(b, 0, 4096);
                        if (bytes > 0)
                        {
                            ms.Write(b, 0, bytes);
                        }
                    } while (bytes > 0);
                    return ms.ToArray();
                }
            }
        }
    }
}
