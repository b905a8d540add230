/*
 * Four ranged-weapon entries that share one pattern. Each results array holds one Result at
 * reqlevel 12 whose output item_id equals the entry's own itemID, and item returns null.
 * InteractOverride fires only while a static ProjCapClock flag is true: it clears the flag, sends
 * a projectile request from just above the player, and damages the hotbar item. Three rifles share
 * CanFire64, so firing any one blocks all three until something sets the flag true again; the
 * PulseRifle alone uses CanFire16.
 */
using UnityEngine;
using MigblockClient.Helix;
using FloatingOrigin = MigblockClient.Helix.FloatingOrigin;

public class Columnbranium_Rifle : ApparatusData
{
		public override ushort itemID
		{
				get
				{
						return 20077;
				}
		}

		public override string name
		{
				get
				{
						return "Columnbranium Rifle";
				}
		}

		public override Item item
		{
				get
				{
						return null;
				}
		}

		public override Result[] results
		{
				get
				{
						// inputCase 820 and durability 820. Visuals 113/118 match
						// Tenticlicium_Rifle, so only the colour (69,195,195) tells them apart.
						return new Result[] { new Result () { name = "Columnbranium_Rifle", inputCase = 820, reqlevel = 12, output = new Item () { itemType = ItemType.Thing, item_id = 20077, durability_current = 820, durability_original = 820, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 113, visuals_id_bottom = 118, visuals_color_top = new SerializableColor (69, 195, 195), visuals_color_bottom = new SerializableColor (69, 195, 195) } },

						};
				}
		}

		public override bool InteractOverride(Item item)
		{
				// Clearing the flag before sending stops a repeat call from firing again. When the
				// flag is already false, the method still returns true, with no shot and no
				// DamageItem call.
				if (ProjCapClock.CanFire64)
				{
						ProjCapClock.CanFire64 = false;
						// The spawn point is the player's transform position raised 0.75 in y,
						// with FO.WX/WY/WZ subtracted from each axis; e.g. x 1000.4 with WX 1000
						// sends 0.4.
						Vector3 as_v3 = new Vector3 (PlayerRef.transform.position.x - FloatingOrigin.FO.WX, PlayerRef.transform.position.y + 0.75f - FloatingOrigin.FO.WY, PlayerRef.transform.position.z - FloatingOrigin.FO.WZ);
						// The last argument differs per rifle: 3 here, 4 for Cosmolite, 1 for
						// PulseRifle, 2 for Tenticlicium.
						NetworkMessenger.SendProjectileCreateRequest (as_v3, PlayerRef.head.rotation, 3);

						// Reached only when a request was sent.
						HotbarCore.instance.DamageItem ();
						return true;
				}

				return true;
		}
}


public class Cosmolite_Rifle : ApparatusData
{
		public override ushort itemID
		{
				get
				{
						return 20076;
				}
		}

		public override string name
		{
				get
				{
						return "Cosmolite Rifle";
				}
		}

		public override Item item
		{
				get
				{
						return null;
				}
		}

		public override Result[] results
		{
				get
				{
						// inputCase 819, durability 512, visuals 123/110 in (232,255,232).
						return new Result[] { new Result () { name = "Cosmolite_Rifle", inputCase = 819, reqlevel = 12, output = new Item () { itemType = ItemType.Thing, item_id = 20076, durability_current = 512, durability_original = 512, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 123, visuals_id_bottom = 110, visuals_color_top = new SerializableColor (232, 255, 232), visuals_color_bottom = new SerializableColor (232, 255, 232) } },
						};
				}
		}

		public override bool InteractOverride(Item item)
		{
				if (ProjCapClock.CanFire64)
				{
						ProjCapClock.CanFire64 = false;
						Vector3 as_v3 = new Vector3 (PlayerRef.transform.position.x - FloatingOrigin.FO.WX, PlayerRef.transform.position.y + 0.75f - FloatingOrigin.FO.WY, PlayerRef.transform.position.z - FloatingOrigin.FO.WZ);
						NetworkMessenger.SendProjectileCreateRequest (as_v3, PlayerRef.head.rotation, 4);

						HotbarCore.instance.DamageItem ();
						return true;
				}

				return true;
		}
}

public class Rhodolite_PulseRifle : ApparatusData
{
		public override ushort itemID
		{
				get
				{
						return 20075;
				}
		}

		public override string name
		{
				get
				{
						return "Rhodolite PulseRifle";
				}
		}

		public override Item item
		{
				get
				{
						return null;
				}
		}

		public override Result[] results
		{
				get
				{
						// inputCase 816, the same number Rhodolite's recipe uses. Its durability
						// of 256 is the lowest of the four, with visuals 129/130 in (207,32,96).
						return new Result[] { new Result () { name = "Rhodolite_PulseRifle", inputCase = 816, reqlevel = 12, output = new Item () { itemType = ItemType.Thing, item_id = 20075, durability_current = 256, durability_original = 256, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 129, visuals_id_bottom = 130, visuals_color_top = new SerializableColor (207, 32, 96), visuals_color_bottom = new SerializableColor (207, 32, 96) } },
						};
				}
		}

		public override bool InteractOverride(Item item)
		{
				// The only rifle on CanFire16, so its flag is separate from the other three.
				if (ProjCapClock.CanFire16)
				{
						ProjCapClock.CanFire16 = false;
						Vector3 as_v3 = new Vector3 (PlayerRef.transform.position.x - FloatingOrigin.FO.WX, PlayerRef.transform.position.y + 0.75f - FloatingOrigin.FO.WY, PlayerRef.transform.position.z - FloatingOrigin.FO.WZ);
						NetworkMessenger.SendProjectileCreateRequest (as_v3, PlayerRef.head.rotation, 1);

						HotbarCore.instance.DamageItem ();
						return true;
				}

				return true;
		}
}


public class Tenticlicium_Rifle : ApparatusData
{
		public override ushort itemID
		{
				get
				{
						return 20078;
				}
		}

		public override string name
		{
				get
				{
						return "Tenticlicium Rifle";
				}
		}

		public override Item item
		{
				get
				{
						return null;
				}
		}

		public override Result[] results
		{
				get
				{
						// inputCase 821, which the Tenticlicium ingot's nine-for-one recipe also
						// uses; durability 512, with (195,69,169) over the shared 113/118 visuals.
						return new Result[] { new Result () { name = "Tenticlicium_Rifle", inputCase = 821, reqlevel = 12, output = new Item () { itemType = ItemType.Thing, item_id = 20078, durability_current = 512, durability_original = 512, amount = 0, stackable = false, max_stack_size = InventoryCore.defaultThingStackSize, typepower_wood = 0, typepower_stone = 0, typepower_soil = 0, typepower_other = 0, visuals_id_top = 113, visuals_id_bottom = 118, visuals_color_top = new SerializableColor (195, 69, 169), visuals_color_bottom = new SerializableColor (195, 69, 169) } },

						};
				}
		}

		public override bool InteractOverride(Item item)
		{
				if (ProjCapClock.CanFire64)
				{
						ProjCapClock.CanFire64 = false;
						Vector3 as_v3 = new Vector3 (PlayerRef.transform.position.x - FloatingOrigin.FO.WX, PlayerRef.transform.position.y + 0.75f - FloatingOrigin.FO.WY, PlayerRef.transform.position.z - FloatingOrigin.FO.WZ);
						NetworkMessenger.SendProjectileCreateRequest (as_v3, PlayerRef.head.rotation, 2);

						HotbarCore.instance.DamageItem ();
						return true;
				}

				return true;
		}
}
