/*
 * Warptite lantern entry, item 20089, crafted four at a time from inputCase 20084, the Warptite
 * ingot's ID, at reqlevel 14; using it places block 902 locally.
 */
using UnityEngine;

public class WarptiteTorch : ApparatusData
{
		public override ushort itemID
		{
				get
				{
						return 20089;
				}
		}

		public override string name
		{
				get
				{
						return "Warptite Lanter,";
				}
		}

		public override Item item
		{
				get
				{
						return StandardItems.WarptiteTorch (0);
				}
		}

		public override Result[] results
		{
				get
				{
						return new Result[] { new Result () { name = "WarptiteTorch", inputCase = 20084, reqlevel = 14, output = StandardItems.WarptiteTorch (4) },
						};
				}
		}

		public override bool InteractOnHit (Item item, Vector3 digPos, Vector3 placePos)
		{
						// placePos is truncated to int, so -0.5 becomes 0. A blocked cell returns
						// true without UseItem, so nothing is consumed.
						if (InteractionValues.CanPlaceIn ((int)placePos.x, (int)placePos.y, (int)placePos.z) == false)
								return true;
						World.instance.LocalEditBlock ((int)placePos.x, (int)placePos.y, (int)placePos.z, 902);
						HotbarCore.instance.UseItem ();
						return true;
		}
}
