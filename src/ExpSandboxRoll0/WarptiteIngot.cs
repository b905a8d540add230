/// <summary>
/// Warptite ingot entry, item 20084. Its single Output turns inputCase 896 at reqlevel 4 into one
/// ingot, and the same ID is the lantern result's inputCase.
/// </summary>
public class Warptite_Ingot : ApparatusData
{
		public override ushort itemID
		{
				get
				{
						return 20084;
				}
		}

		public override string name
		{
				get
				{
						return "Warptite Ingot";
				}
		}

		public override Item item
		{
				get
				{
						return StandardItems.Warptite_Ingot (0);
				}
		}

		public override Output[] outputs
		{
				get
				{
						return new Output[] { new Output () { name = "Warptite_Ingot", inputCase = 896, reqlevel = 4, result = StandardItems.Warptite_Ingot (1) }
						};
				}
		}
}
