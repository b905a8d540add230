/*
 * Defines the torch item. It has five recipes, each combining coal in slot b2 with one plank type
 * in c2, and an on-hit handler that writes a torch block at the targeted position and then calls
 * HotbarCore's UseItem.
 */
using UnityEngine;

public class Torch : ApparatusData {
	public override ushort itemID {
		get {
			return item_id.Torch;
		}
	}
	public override string name {
		get {
			return "Torch";
		}
	}
	public override Item item {
		get {
			return StandardItems.Torch(0);
		}
	}

	/// <summary>
	/// The recipes differ only in the plank in c2 (oak, yew, furnica, pine or redwood), and each
	/// passes 2 to StandardItems.Torch.
	/// </summary>
	public override Recipe[] recipes {
		get {
			return new Recipe[] {
				new Recipe() {
					name = "Torch_FOak",
					a1 = 0,
					a2 = 0,
					a3 = 0,
					b1 = 0,
					b2 = alliditems.id_Item_Coal,
					b3 = 0,
					c1 = 0,
					c2 = alliditems.id_OakPlank,
					c3 = 0,
					result = StandardItems.Torch(2)
				},
				new Recipe() {
					name = "Torch_FYew",
					a1 = 0,
					a2 = 0,
					a3 = 0,
					b1 = 0,
					b2 = alliditems.id_Item_Coal,
					b3 = 0,
					c1 = 0,
					c2 = alliditems.id_YewPlank,
					c3 = 0,
					result = StandardItems.Torch(2)
				},
				new Recipe() {
					name = "Torch_FFurnica",
					a1 = 0,
					a2 = 0,
					a3 = 0,
					b1 = 0,
					b2 = alliditems.id_Item_Coal,
					b3 = 0,
					c1 = 0,
					c2 = alliditems.id_FurnicaPlank,
					c3 = 0,
					result = StandardItems.Torch(2)
				},
				new Recipe() {
					name = "Torch_FPine",
					a1 = 0,
					a2 = 0,
					a3 = 0,
					b1 = 0,
					b2 = alliditems.id_Item_Coal,
					b3 = 0,
					c1 = 0,
					c2 = alliditems.id_PinePlank,
					c3 = 0,
					result = StandardItems.Torch(2)
				},
				new Recipe() {
					name = "Torch_FRedwood",
					a1 = 0,
					a2 = 0,
					a3 = 0,
					b1 = 0,
					b2 = alliditems.id_Item_Coal,
					b3 = 0,
					c1 = 0,
					c2 = alliditems.id_RedwoodPlank,
					c3 = 0,
					result = StandardItems.Torch(2)
				}
			};
		}
	}

	public override bool InteractOnHit(Item item, Vector3 digPos, Vector3 placePos) {
		// The casts to int truncate toward zero, so a coordinate of -1.5 becomes -1, not -2. The
		// same truncated values are passed to LocalEditBlock.
		if (!InteractionValues.CanPlaceIn((int)placePos.x, (int)placePos.y, (int)placePos.z)) {
			// This returns the same true as the success path, so the return value cannot tell a
			// refused placement from a placed torch.
			return true;
		}

		World.instance.LocalEditBlock((int)placePos.x, (int)placePos.y, (int)placePos.z, blocks.id_Torch);
		// Runs only after the block edit has been issued, so a refused placement never reaches it.
		HotbarCore.instance.UseItem();
		return true;
	}
}
