// Stand-in for the outside library UltimateSerializer (not available here): Serialize / Deserialize<T> hand on to
// .NET's BinaryFormatter, the format the game already uses for its player data.
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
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
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new FieldTypesBinder(typeof(T));
                return (T)formatter.Deserialize(stream);
            }
        }

        // Binds only T and the types of its fields: the bytes may come from other players, through the server
        private sealed class FieldTypesBinder : SerializationBinder
        {
            private readonly System.Type type;

            public FieldTypesBinder(System.Type type)
            {
                this.type = type;
            }

            public override System.Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == type.FullName) return type;
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (typeName == field.FieldType.FullName) return field.FieldType;
                }
                throw new SerializationException("Unexpected type in " + type.Name + ": " + typeName);
            }
        }
    }
}
