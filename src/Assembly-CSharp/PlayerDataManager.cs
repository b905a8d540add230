using UnityEngine;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using MigblockClient.Helix.FloatingOrigin;

/// <summary>
/// Moves player state between the game and the network. SetPlayerData decompresses and deserializes
/// a PlayerData blob, places the player, restores the inventory, respawn point, health and hunger,
/// and then runs CheckDeath. SeekPlayerData gathers the same fields, and SavePlayerData sends them
/// serialized and gzip-compressed. Saving happens every 16 seconds after a first wait of 32 and
/// also from SurvivorCore.ded.
/// </summary>
public class PlayerDataManager : MonoBehaviour {

    public static PlayerDataManager instance;

    public Transform player;
    float timer = 32;

    void Awake() {
        instance = this;
    }

    public void SetPlayerData(byte[] data) {
        PlayerData pdata = GetPlayerData(data);
        // Saved positions have the FO offsets subtracted, so they are added back here, which
        // mirrors SeekPlayerData.
        player.position = new Vector3((float)(pdata.pos.x + FO.WX), (float)(pdata.pos.y + FO.WY), (float)(pdata.pos.z + FO.WZ));
        InventoryCore.instance.SetInventoryData(pdata.inventoryData);
        // A respawnPos of all zeros is replaced with (0, 82, 0).
        GlobalRuntimeValues.respawnPos = (pdata.respawnPos == new Valvaria3(0, 0, 0)) ? new Valvaria3(0, 82, 0) : pdata.respawnPos;
        SurvivorCore.health = pdata.playerHealth;
        SurvivorCore.hunger = pdata.playerHunger;
        // A loaded health of zero or less triggers death handling at once.
        SurvivorCore.CheckDeath();
    }

    public void SavePlayerData() {
        NetworkMessenger.SendPlayerDataUpdate(GetBytes(SeekPlayerData()));
    }

    public PlayerData SeekPlayerData() {
        PlayerData pdata = new PlayerData() {
            pos = new Vector3(
                player.position.x - FO.WX,
                player.position.y - FO.WY,
                player.position.z - FO.WZ
            ),
            inventoryData = InventoryCore.instance.GetInventoryData(),
            respawnPos = GlobalRuntimeValues.respawnPos,
            playerHealth = SurvivorCore.health,
            playerHunger = SurvivorCore.hunger
        };
        return pdata;
    }

    void Update () {
        if (timer < 0) {
            timer = 16;
            SavePlayerData();
        }
        timer -= Time.deltaTime;
	}

    byte[] GetBytes(PlayerData pdata) {
        BinaryFormatter bf = new BinaryFormatter();
        MemoryStream ms = new MemoryStream();
        bf.Serialize(ms, pdata);
        return CompressionUtility.GZipCompression.Compress(ms.ToArray());
    }

    PlayerData GetPlayerData(byte[] bdata) {
        byte[] data = CompressionUtility.GZipCompression.Decompress(bdata);
        BinaryFormatter bf = new BinaryFormatter();
        // The binder admits only PlayerData and Valvaria3 and throws SerializationException for
        // any other type name in the stream.
        bf.Binder = new PlayerDataBinder();
        MemoryStream ms = new MemoryStream();
        ms.Write(data, 0, data.Length);
        // Rewinds after writing so that Deserialize reads from the start.
        ms.Seek(0, SeekOrigin.Begin);
        return (PlayerData)bf.Deserialize(ms);
    }

    private sealed class PlayerDataBinder : SerializationBinder {
        public override System.Type BindToType(string assemblyName, string typeName) {
            if (typeName == typeof(PlayerData).FullName) return typeof(PlayerData);
            if (typeName == typeof(Valvaria3).FullName) return typeof(Valvaria3);
            throw new SerializationException("Unexpected type in player data: " + typeName);
        }
    }
}

[System.Serializable]
public class PlayerData {
    /// <summary>
    /// The binder admits only two types, so the position is stored as three floats behind pos
    /// instead of as a Vector3 field.
    /// </summary>
    float x, y, z;
    public Vector3 pos {
        get { return new Vector3(x, y, z); }
        set { x = value.x; y = value.y; z = value.z; }
    }

    public byte[] inventoryData;
    public int playerHealth;
    public int playerHunger;
    public Valvaria3 respawnPos;
}
