/*
 * Defines the Furnica bow, a craftable non-stackable Thing with 82 durability. Its interact
 * override fires at most one projectile per allowed shot, plays a sound and damages the held item.
 */
using UnityEngine;

public class FurnicaPlank_Bow : ApparatusData {
	public override ushort itemID {
		get {
			return 20057;
		}
	}
	public override string name {
		get {
			return "Furnica Bow";
		}
	}
	/// <summary>
	/// Returns null. The crafted bow is built only in results, whose item_id reads itemID (20057).
	/// </summary>
	public override Item item {
		get {
			return null;
		}
	}


	public override Result[] results {
		get {
			return new Result[] {
				new Result() {
					name = "FurnicaPlank_Bow",
					inputCase = 73,
					reqlevel = 0,
					output = new Item() {
						itemType = ItemType.Thing,
						item_id = itemID,
						durability_current = 82,
						durability_original = 82,
						amount = 0,
						stackable = false,
						typepower_wood = 0,
						typepower_stone = 0,
						typepower_soil = 0,
						typepower_other = 0,
						visuals_id_top = alliditems.id_Item_FurnicaPlankbow,
						visuals_id_bottom = alliditems.id_Item_FurnicaPlankbow,
						visuals_color_top = new SerializableColor(255, 255, 255),
						visuals_color_bottom = new SerializableColor(255, 255, 255)
					}
				}
			};
		}
	}

	public override bool InteractOverride(Item item) {
		if (!ProjCapClock.CanFire64)
			return true;

		// The flag is cleared before firing, so a repeat call cannot spawn a second projectile
		// until something sets it true again.
		ProjCapClock.CanFire64 = false;
		NetworkMessenger.PlaySound(PlayerRef.transform.position, "bow");
		// The spawn point is the player position raised 0.75 on y, minus the floating-origin
		// offsets WX, WY and WZ. The direction comes from the head rotation.
		NetworkMessenger.SendProjectileCreateRequest(new Vector3(PlayerRef.transform.position.x - MigblockClient.Helix.FloatingOrigin.FO.WX, PlayerRef.transform.position.y + 0.75f - MigblockClient.Helix.FloatingOrigin.FO.WY, PlayerRef.transform.position.z - MigblockClient.Helix.FloatingOrigin.FO.WZ), PlayerRef.head.rotation, 0);
		HotbarCore.instance.DamageItem();
		return true;
	}
}
