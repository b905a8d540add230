/// <summary>
/// Rhodolite entry, item 20071, with one Recipe: of the nine slots a1–c3, only b2 is set, to 816,
/// and it yields StandardItems.Rhodolite(9).
/// </summary>
public class Rhodolite : ApparatusData
{
		public override ushort itemID
		{
				get
				{
						return 20071;
				}
		}

		public override string name
		{
				get
				{
						return "Rhodolite";
				}
		}

		public override Item item
		{
				get
				{
						return StandardItems.Rhodolite (0);
				}
		}

		public override Recipe[] recipes
		{
				get
				{
						return new Recipe[] { new Recipe () { name = "Rhodolite_FBlock", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 816, b3 = 0, c1 = 0, c2 = 0, c3 = 0, result = StandardItems.Rhodolite (9) } };
				}
		}
}
