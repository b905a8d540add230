// Stand-in for the outside library UltimateSerializer (not available here): Serialize / Deserialize<T> hand on to
// .NET's BinaryFormatter, the format the game already uses for its player data.
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace UltimateSerializer
{
    public static class USerialization
    {
        public static byte[] Serialize(object obj)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, obj);
                return stream.ToArray();
            }
        }

        public static T Deserialize<T>(byte[] data)
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                return (T)new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
