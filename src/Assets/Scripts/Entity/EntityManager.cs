/*
 * Creates and removes entities from byte payloads. Type 0 builds a corpse object and tracks it in
 * entitys under its key, type 1 passes a block-break frame to OtherBreakEffect, and any other type
 * is ignored. DestroyEntity removes tracked objects by the same key.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EntityManager : MonoBehaviour
{
    public static EntityManager instance;
    public GameObject corpsePrefab;
    /// <summary>
    /// Holds only corpses created through CreateCorpse, keyed by corpse.key. Break effects are
    /// never stored here.
    /// </summary>
    public Dictionary<string,GameObject> entitys = new Dictionary<string, GameObject>();
    private void Awake()
    {
        instance = this;
    }
    public void DestroyEntity(string key)
    {
        // An unknown key is ignored. A known key has its GameObject destroyed and its entry
        // removed.
        if (!entitys.ContainsKey(key)) return;
        Destroy(entitys[key]);
        entitys.Remove(key);
    }
    public void CreateEntity(int entityType,byte[] entityData)
    {
        switch (entityType)
        {
            case 0: CreateCorpse(entityData); break;
            case 1: CreateBreakEffect(entityData); break;
        }
    }
    public void CreateCorpse(byte[] corpseBuffer)
    {
        Corpse corpse = new Corpse();
        corpse.SetData(corpseBuffer);
        // A key that is already tracked is ignored, so a repeated create message makes no second
        // corpse.
        if (entitys.ContainsKey(corpse.key))
        {
            return;
        }
        var corpseClone = Instantiate(corpsePrefab, corpse.position, Quaternion.identity);
        CorpseBehaviour corpseBehaviour = corpseClone.GetComponent<CorpseBehaviour>();
        corpseBehaviour.transform.eulerAngles = new Vector3(0f, corpse.rotation, 0f);
        // This replaces the spawn position given to Instantiate with the corpse position plus the
        // floating origin offset. Only yaw from corpse.rotation is applied.
        corpseBehaviour.transform.position = new Vector3(corpse.position.x + MigblockClient.Helix.FloatingOrigin.FO.WX, corpse.position.y + MigblockClient.Helix.FloatingOrigin.FO.WY, corpse.position.z + MigblockClient.Helix.FloatingOrigin.FO.WZ);
        corpseBehaviour.gameObject.name = "Player Corpse " + corpse.key;
        corpseBehaviour.corpseData = corpse;
        entitys.Add(corpse.key, corpseBehaviour.gameObject);
    }
    public void CreateBreakEffect(byte[] breakEffectData)
    {
        // Expects five 4-byte integers at offsets 0, 4, 8, 12 and 16, read in the machine's byte
        // order. Fewer than 20 bytes makes BitConverter throw.
        int ID = BitConverter.ToInt32(breakEffectData, 0);
        int X = BitConverter.ToInt32(breakEffectData, 4);
        int Y = BitConverter.ToInt32(breakEffectData, 8);
        int Z = BitConverter.ToInt32(breakEffectData, 12);
        int Step = BitConverter.ToInt32(breakEffectData, 16);
        OtherBreakEffect.instance.SetFrame(ID,new Valvaria3(X,Y,Z),Step);
    }
}
