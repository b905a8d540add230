/*
 * Declares the Redwood Bow: its one Result crafts item 20056 from input 218 at reqlevel 0 with
 * durability 82, and using the bow sends a projectile request.
 */
using UnityEngine;

public class RedwoodPlank_Bow : ApparatusData
{
    public override ushort itemID => 20056;
    public override string name => "Redwood Bow";
    /// <summary>
    /// Returns null, unlike the metal items, which return a StandardItems value with amount 0.
    /// </summary>
    public override Item item => null;
    public override Result[] results => new Result[]
    {
        new Result(){ name = "RedwoodPlank_Bow", inputCase = 218, reqlevel = 0, output = new Item(){ itemType = ItemType.Thing, item_id = 20056, durability_current = 82, durability_original = 82, amount = 0, stackable = false, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 176, visuals_id_bottom = 176, visuals_color_top = new SerializableColor( 255, 255, 255 ), visuals_color_bottom = new SerializableColor( 255, 255, 255 ) } },
    };

    public override bool InteractOverride(Item item)
    {
        // The flag is cleared before the sound and request, so a second call before it is reset
        // returns true and does nothing.
        if (!ProjCapClock.CanFire64) return true;
        ProjCapClock.CanFire64 = false;

        NetworkMessenger.PlaySound(PlayerRef.transform.position, "bow");
        // Subtracts the floating-origin offsets per axis after raising y by 0.75: (10, 4, -3) with
        // offsets (8, 0, 0) gives (2, 4.75, -3). The rotation comes from the head.
        NetworkMessenger.SendProjectileCreateRequest(new Vector3(PlayerRef.transform.position.x - global::MigblockClient.Helix.FloatingOrigin.FO.WX, (PlayerRef.transform.position.y + 0.75f) - global::MigblockClient.Helix.FloatingOrigin.FO.WY, PlayerRef.transform.position.z - global::MigblockClient.Helix.FloatingOrigin.FO.WZ), PlayerRef.head.rotation, 0);
        HotbarCore.instance.DamageItem();
        return true;
    }
}
