/// <summary>
/// Describes the coal lump through ApparatusData overrides. It is flagged as fuel, it is crafted
/// from one coal block, and the outputs list produces it from any of five log blocks, all at level
/// 1.
/// </summary>
public class Coal : ApparatusData {
	public override ushort itemID {
		get {
			return item_id.Item_Coal;
		}
	}
	public override string name {
		get {
			return "Coal Lump";
		}
	}
	public override Item item {
		get {
			return StandardItems.Coal(0);
		}
	}

	public override bool fuel {
		get {
			return true;
		}
	}
	/// <summary>
	/// Fuel strength on the same scale Sparkten uses, where Sparkten returns 8, twice this value.
	/// </summary>
	public override int fuelPower {
		get {
			return 4;
		}
	}

	/// <summary>
	/// Only slot b2 is non-zero, and the result passes 9 to StandardItems.Coal where item passes 0.
	/// </summary>
	public override Recipe[] recipes {
		get {
			return new Recipe[] {
				new Recipe() {
					name = "Coal_FBlock",
					a1 = 0,
					a2 = 0,
					a3 = 0,
					b1 = 0,
					b2 = alliditems.id_Item_BlockofCoal,
					b3 = 0,
					c1 = 0,
					c2 = 0,
					c3 = 0,
					result = StandardItems.Coal(9)
				}
			};
		}
	}

	public override Output[] outputs {
		get {
			return new Output[] {
				new Output() {
					name = "CoalF_YewLog",
					inputCase = blocks.id_YewLog,
					reqlevel = 1,
					result = StandardItems.Coal(1)
				},
				new Output() {
					name = "CoalF_FurnicaLog",
					inputCase = blocks.id_FurnicaLog,
					reqlevel = 1,
					result = StandardItems.Coal(1)
				},
				new Output() {
					name = "CoalF_PineLog",
					inputCase = blocks.id_PineLog,
					reqlevel = 1,
					result = StandardItems.Coal(1)
				},
				new Output() {
					name = "CoalF_OakLog",
					inputCase = blocks.id_OakLog,
					reqlevel = 1,
					result = StandardItems.Coal(1)
				},
				new Output() {
					name = "CoalF_RedwoodLog",
					inputCase = blocks.id_RedwoodLog,
					reqlevel = 1,
					result = StandardItems.Coal(1)
				}
			};
		}
	}
}
