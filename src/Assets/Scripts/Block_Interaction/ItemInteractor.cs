/*
 * Applies a held item to a struck block given in world indices. The apparatus hook runs first, and
 * processing ends if it returns true. Otherwise, a soil power above 2 toggles block ID 2 or 3 with
 * ID 742. A negative typepower_other feeds a hungry player by that amount.
 */
using UnityEngine;

/// <summary>
/// When an item is used to interact with a block in the world
/// </summary>
public static class ItemInteractor
{
    public static void Interact(Item item, Vector3 digPos, Vector3 placePos)
    {
        if(ApparatusIndex.Get(item.item_id).InteractOnHit(item, digPos, placePos) == true)
        {
            return;
        }

        if(item.typepower_soil > 2)
        {
            if (World.instance[(int)digPos.x, (int)digPos.y, (int)digPos.z] == 3 || World.instance[(int)digPos.x, (int)digPos.y, (int)digPos.z] == 2)
            {
                World.instance.LocalToggleBlock((int)digPos.x, (int)digPos.y, (int)digPos.z, 742);
                NetworkMessenger.PlaySound((int)digPos.x, (int)digPos.y, (int)digPos.z, "grass8");
                HotbarCore.instance.DamageItem();
            }
        }
        if(item.typepower_other < 0 && SurvivorCore.Hungry())
        {
            SurvivorCore.Eat(-item.typepower_other);
            // Items whose current and original durability are both zero are consumed through
            // UseItem. Other items are damaged instead.
            if(item.durability_current == 0 && item.durability_original == 0)
            {
                HotbarCore.instance.UseItem();
                return;
            }
            HotbarCore.instance.DamageItem();
        }
    }
}
