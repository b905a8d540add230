using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

// A dead player's body. GetData layout: i32 keyLength, ASCII key, f32 x, y, z (world coords), i32 rotation,
// then GZip(USerialization.Serialize(renderData)).
public class Corpse
{
    public string key;
    public Vector3 position;
    public int rotation;
    public CharacterDisplayData renderData;

    // made once per corpse; GetData and GenerateKey give the same key in either order
    public string GenerateKey()
    {
        if (key == null)
        {
            key = "corpse_" + (int)position.x + "_" + (int)position.y + "_" + (int)position.z + "_" + UnityEngine.Random.Range(0, int.MaxValue);
        }
        return key;
    }

    public byte[] GetData()
    {
        byte[] keyBytes = Encoding.ASCII.GetBytes(GenerateKey());
        List<byte> data = new List<byte>();
        data.AddRange(BitConverter.GetBytes(keyBytes.Length));
        data.AddRange(keyBytes);
        data.AddRange(BitConverter.GetBytes(position.x));
        data.AddRange(BitConverter.GetBytes(position.y));
        data.AddRange(BitConverter.GetBytes(position.z));
        data.AddRange(BitConverter.GetBytes(rotation));
        data.AddRange(CompressionUtility.GZipCompression.Compress(UltimateSerializer.USerialization.Serialize(renderData)));
        return data.ToArray();
    }

    public void SetData(byte[] data)
    {
        int keyLength = BitConverter.ToInt32(data, 0);
        key = Encoding.ASCII.GetString(data, 4, keyLength);
        position = new Vector3(BitConverter.ToSingle(data, 4 + keyLength), BitConverter.ToSingle(data, 8 + keyLength), BitConverter.ToSingle(data, 12 + keyLength));
        rotation = BitConverter.ToInt32(data, 16 + keyLength);
        byte[] renderBytes = new byte[data.Length - 20 - keyLength];
        Buffer.BlockCopy(data, 20 + keyLength, renderBytes, 0, renderBytes.Length);
        renderData = UltimateSerializer.USerialization.Deserialize<CharacterDisplayData>(CompressionUtility.GZipCompression.Decompress(renderBytes));
    }
}
