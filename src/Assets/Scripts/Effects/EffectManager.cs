using UnityEngine;

public static class EffectManager
{
    // A dug block's drop goes to the player's inventory (InventoryCore throws what does not fit)
    public static void PlayCollectionEffect(Vector3 pos, Item item, Transform target)
    {
        InventoryCore.instance.AddItemToInventory(item);
    }
}
