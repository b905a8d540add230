/*
 * Water wand entry, item 20035, crafted from a column of 20033 over two 20031 in slots a2, b2 and
 * c2. Hitting with it reworks nearby cells.
 */
using UnityEngine;

public class Wand_Water : ApparatusData
{
		public override ushort itemID
		{
				get
				{
						return 20035;
				}
		}

		public override string name
		{
				get
				{
						return "Water Wand";
				}
		}

		public override Item item
		{
				get
				{
						return StandardItems.Wand_Water ();
				}
		}

		public override Recipe[] recipes
		{
				get
				{
						return new Recipe[] { new Recipe () { name = "Wand_Water", a1 = 0, a2 = 20033, a3 = 0, b1 = 0, b2 = 20031, b3 = 0, c1 = 0, c2 = 20031, c3 = 0, result = StandardItems.Wand_Water () } };
				}
		}

		public override bool InteractOnHit(Item item, Vector3 digPos, Vector3 placePos)
		{
				bool playWand = false;
				// Scans a 7×7×7 cube, offsets −3 to 3, which is 343 cells around placePos. Each
				// cell holding 6 goes to LocalToggleBlock with 823 and plays the swing, once per
				// cell. The sound and a single DamageItem call happen only once, and only if any
				// cell matched.
				for (int x = -3; x < 4; x++)
				{
						for (int y = -3; y < 4; y++)
						{
								for (int z = -3; z < 4; z++)
								{
										if (World.instance [(int)placePos.x + x, (int)placePos.y + y, (int)placePos.z + z] == 6)
										{
												World.instance.LocalToggleBlock ((int)placePos.x + x, (int)placePos.y + y, (int)placePos.z + z, 823);
												HandDisplay.instance.PlayAnimation ();
												NetworkMessenger.SwingHand ();
												playWand = true;
										}
								}
						}
				}

				if (playWand)
				{
						NetworkMessenger.PlaySound ((int)placePos.x, (int)placePos.y, (int)placePos.z, "wand-water");
						HotbarCore.instance.DamageItem ();
				}

				return true;
		}
}
