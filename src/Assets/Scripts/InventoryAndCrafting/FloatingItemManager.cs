using System.Collections.Generic;
using UnityEngine;
using MigblockClient.Helix.FloatingOrigin;

// Dropped items: ThrowItem asks the server (54); the server's 55 spawns a FloatingItem for everyone, its 57 removes it.
public class FloatingItemManager : MonoBehaviour
{
    public static FloatingItemManager instance;
    public GameObject floatingItemPrefab;
    public Dictionary<int, FloatingItem> floatingItems = new Dictionary<int, FloatingItem>();

    private void Awake()
    {
        instance = this;
    }

    // position in world coordinates, thrown the way the player looks
    public void ThrowItem(Item item)
    {
        Vector3 pos = PlayerRef.head.position;
        NetworkMessenger.CreateFloatingItem(new Vector3(pos.x - FO.WX, pos.y - FO.WY, pos.z - FO.WZ), PlayerRef.head.eulerAngles, item);
    }

    public void Spawn(int fid, Vector3 unityPos, Vector3 euler, Item item)
    {
        FloatingItem floatingItem = Instantiate(floatingItemPrefab, unityPos, Quaternion.Euler(euler)).GetComponent<FloatingItem>();
        floatingItem.id = fid;
        floatingItem.Render(item);
        floatingItems[fid] = floatingItem;
    }

    public void Remove(int fid, int pickerClientId)
    {
        if (!floatingItems.ContainsKey(fid)) return;
        if (pickerClientId == GlobalRuntimeValues.LocalClientID)
        {
            InventoryCore.instance.AddItemToInventory(floatingItems[fid].itemData);
        }
        Destroy(floatingItems[fid].gameObject);
        floatingItems.Remove(fid);
    }
}
