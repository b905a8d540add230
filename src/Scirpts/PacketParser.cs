using System;
using System.Text;
using CompressionUtility;
using MigblockClient.Helix.FloatingOrigin;
using UnityEngine;

namespace MigblockClient.Scripts
{
    // Hands every incoming message (main socket or UDP: "i32 id" then the body) to its handler
    public class PacketParser : MonoBehaviour
    {
        public static PacketParser instance;

        private void Awake()
        {
            instance = this;
        }

        public void Parse(byte[] data)
        {
            if (data.Length < 4) { return; }
            switch (BitConverter.ToInt32(data, 0))
            {
                case 2:
                    NetworkPlayerManager.instance.UpdatePlayerPosition(I(data, 4),
                        new Vector3(I(data, 8) / 100f + FO.WX, I(data, 12) / 100f + FO.WY, I(data, 16) / 100f + FO.WZ),
                        new Quaternion(I(data, 20) / 100f, I(data, 24) / 100f, I(data, 28) / 100f, I(data, 32) / 100f));
                    break;
                case 4:
                case 32:
                    World.instance.SetBlock(I(data, 4), I(data, 8), I(data, 12), BitConverter.ToUInt16(data, 16));
                    break;
                case 6:
                    ChatManager.instance.AddMessage(Encoding.ASCII.GetString(data, 4, data.Length - 4));
                    break;
                case 7:
                    if (I(data, 4) == GlobalRuntimeValues.LocalClientID) { break; }
                    int nameLength = I(data, 36);
                    byte[] character = GZipCompression.Decompress(Rest(data, 40 + nameLength));
                    NetworkPlayerManager.instance.AddPlayer(I(data, 4),
                        new Vector3(F(data, 8) + FO.WX, F(data, 12) + FO.WY, F(data, 16) + FO.WZ),
                        new Quaternion(F(data, 20), F(data, 24), F(data, 28), F(data, 32)),
                        Encoding.ASCII.GetString(data, 40, nameLength),
                        (CharacterDisplayData)UltimateSerializer.USerialization.Deserialize<CharacterDisplayData>(character));
                    break;
                case 8:
                    NetworkPlayerManager.instance.RemovePlayer(I(data, 4));
                    break;
                case 10:
                    PlayerDataManager.instance.SetPlayerData(Rest(data, 4));
                    break;
                case 12:
                    ChestCore.instance.LoadFromChestData(Rest(data, 4));
                    break;
                case 16:
                    AudioManager.Play(Encoding.ASCII.GetString(data, 16, data.Length - 16), UnityPosition(data, 4));
                    break;
                case 21:
                    CorpseUICore.instance.LoadFromCorpseData(Rest(data, 4));
                    break;
                case 23:
                    EntityManager.instance.CreateEntity(I(data, 4), Rest(data, 8));
                    break;
                case 24:
                    EntityManager.instance.DestroyEntity(Encoding.ASCII.GetString(data, 4, data.Length - 4));
                    break;
                case 25:
                    NetworkPlayerManager.instance.SetPlayerHandDisplay(I(data, 4), Rest(data, 8));
                    break;
                case 26:
                    NetworkPlayerManager.instance.SwingHand(I(data, 4));
                    break;
                case 28:
                    Debug.Log("particle " + Encoding.ASCII.GetString(data, 16, data.Length - 16) + " at " + I(data, 4) + "," + I(data, 8) + "," + I(data, 12));
                    break;
                case 30:
                    SurvivorCore.Damage(I(data, 4));
                    break;
                case 35:
                    ProjectileManager.instance.CreateProjectile(new Vector3(F(data, 4), F(data, 8), F(data, 12)),
                        new Quaternion(F(data, 16), F(data, 20), F(data, 24), F(data, 28)), I(data, 32));
                    break;
                case 38:
                    int keyLength = I(data, 4);
                    MetaDataFetcher.RecvMetaData(Encoding.ASCII.GetString(data, 8, keyLength), Rest(data, 8 + keyLength));
                    break;
                case 41:
                    DayClock.instance.SetEpoch(I(data, 4));
                    break;
                case 43:
                    GlobalRuntimeValues.seasonId = I(data, 4);
                    GlobalRuntimeValues.winterAmount = F(data, 8);
                    foreach (Chunk c in World.instance.chunks.Values)
                    {
                        if (World.instance.ChunkRendered(c.location))
                        {
                            World.instance.RenderChunk(c.location);
                        }
                    }
                    break;
                case 55:
                    FloatingItemManager.instance.Spawn(I(data, 4), new Vector3(F(data, 8) + FO.WX, F(data, 12) + FO.WY, F(data, 16) + FO.WZ),
                        new Vector3(F(data, 20), F(data, 24), F(data, 28)), ItemDataSerializer.GetItemFromArray(Rest(data, 32)));
                    break;
                case 57:
                    FloatingItemManager.instance.Remove(I(data, 4), I(data, 8));
                    break;
                case 61:
                    WarphengeManager.RecvData(new Valvaria3(I(data, 4), I(data, 8), I(data, 12)), Rest(data, 16));
                    break;
            }
        }

        private static int I(byte[] data, int offset)
        {
            return BitConverter.ToInt32(data, offset);
        }

        private static float F(byte[] data, int offset)
        {
            return BitConverter.ToSingle(data, offset);
        }

        private static byte[] Rest(byte[] data, int offset)
        {
            byte[] rest = new byte[data.Length - offset];
            Buffer.BlockCopy(data, offset, rest, 0, rest.Length);
            return rest;
        }

        // world block coords "xyz" at offset -> Unity position
        private static Vector3 UnityPosition(byte[] data, int offset)
        {
            return new Vector3(I(data, offset) + FO.WX, I(data, offset + 4) + FO.WY, I(data, offset + 8) + FO.WZ);
        }
    }
}
