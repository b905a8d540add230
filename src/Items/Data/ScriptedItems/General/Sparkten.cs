/// <summary>
/// Defines the Sparkten lump as a fuel with fuelPower 8, double Coal's 4, plus one recipe whose
/// only filled slot b2 holds alliditems.id_Item_Sparkten and whose result passes 9 to
/// StandardItems.Sparkten.
/// </summary>
public class Sparkten : ApparatusData {
	public override ushort itemID {
		get {
			return item_id.Sparkten;
		}
	}
	public override string name {
		get {
			return "Sparkten Lump";
		}
	}
	public override Item item {
		get {
			return StandardItems.Sparkten(0);
		}
	}

	public override bool fuel {
		get {
			return true;
		}
	}
	public override int fuelPower {
		get {
			return 8;
		}
	}

	public override Recipe[] recipes {
		get {
			return new Recipe[] {
				new Recipe() {
					name = "Sparkten_FBlock",
					a1 = 0,
					a2 = 0,
					a3 = 0,
					b1 = 0,
					b2 = alliditems.id_Item_Sparkten,
					b3 = 0,
					c1 = 0,
					c2 = 0,
					c3 = 0,
					result = StandardItems.Sparkten(9)
				}
			};
		}
	}
}
