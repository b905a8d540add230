using System.Collections.Generic;

namespace CompressionUtility
{
    public static class RLECompression
    {
        /// <summary>
        /// Compresses the data using Run-length encoding
        /// </summary>
        /// <param name="data">Source data that needs to be encoded/compressed</param>
        /// <returns>Encoded data that contains run-length encoded sequences</returns>
        public static ushort[] Compress(ushort[] data)
        {
            List<ushort> encodedData = new List<ushort>();
            if (data.Length == 0)
            {
                // Empty input gives an empty array rather than a pair.
                return encodedData.ToArray();
            }
            // Start with first element
            ushort fill = data[0];
            ushort count = 1;
            for (int i = 1; i < data.Length; i++)
            {
                if (data[i] == fill)
                {
                    count++;
                }
                else
                {
                    encodedData.Add(fill);
                    encodedData.Add(count);
                    fill = data[i];
                    count = 1;
                }
            }
            // The last run is never closed inside the loop, so it is written here.
            encodedData.Add(fill);
            encodedData.Add(count);
            return encodedData.ToArray();
        }

        /// <summary>
        /// Uncompresses previously run-length encoded data back to raw data
        /// </summary>
        /// <param name="data">Encoded data containing sequnece of data, count pairs</param>
        /// <returns>Decoded data</returns>
        public static ushort[] Uncompress(ushort[] data)
        {
            List<ushort> decodedData = new List<ushort>();
            // Input must hold whole pairs. An odd length reads past the end at data[i + 1] and
            // throws.
            for (int i = 0; i < data.Length; i += 2)
            {
                ushort item = data[i];
                ushort count = data[i + 1];
                // A count of 0 adds nothing for that pair.
                for (int c = 0; c < count; c++)
                {
                    decodedData.Add(item);
                }
            }
            return decodedData.ToArray();
        }
    }
}
