using System.Collections.Generic;
using UnityEngine;
using MigblockClient.Helix.World;
using MigblockClient.Helix.FloatingOrigin;

// One popup object per popup block (torches, signs, the Warphenge core), added by the blocks' Draw each time their chunk
// is built. A popup goes when its position holds another block (checked against the loaded world every frame).
public class PopupManager : MonoBehaviour
{
    public static PopupManager instance;
    public Dictionary<Valvaria3, PopupBehaviour> popups = new Dictionary<Valvaria3, PopupBehaviour>();

    private void Awake()
    {
        instance = this;
    }

    public void AddPopup(int x, int y, int z, ushort blockID)
    {
        Valvaria3 pos = new Valvaria3(x, y, z);
        if (popups.ContainsKey(pos))
        {
            if (popups[pos].blockID == blockID) return;
            Destroy(popups[pos].gameObject);
        }
        GameObject popup = new GameObject("Popup " + x + "_" + y + "_" + z);
        popup.tag = "POPUP";
        popup.transform.position = new Vector3(x + FO.WX, y + FO.WY, z + FO.WZ);
        // small (non-solid) popup blocks get a collider so a click finds them; solid ones are clicked as blocks
        if (!BlockIndex.Get(blockID).solid) popup.AddComponent<BoxCollider>();
        popup.AddComponent<EntityOriginSync>();
        PopupBehaviour behaviour = popup.AddComponent<PopupBehaviour>();
        behaviour.x = x;
        behaviour.y = y;
        behaviour.z = z;
        behaviour.blockID = blockID;
        popups[pos] = behaviour;
    }

    private void Update()
    {
        List<Valvaria3> gone = new List<Valvaria3>();
        foreach (KeyValuePair<Valvaria3, PopupBehaviour> p in popups)
        {
            Valvaria3 v = p.Key;
            if (World.instance.chunks.ContainsKey(new ChunkLoc(v.x >> 4, v.y >> 5, v.z >> 4)) && World.instance[v.x, v.y, v.z] != p.Value.blockID)
            {
                gone.Add(v);
            }
        }
        foreach (Valvaria3 v in gone)
        {
            Destroy(popups[v].gameObject);
            popups.Remove(v);
        }
    }
}
