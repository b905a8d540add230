/// <summary>
/// Two entries that give only an ID and display name; 20020 is the item_id that every part result
/// in the ingot and stone entries outputs.
/// </summary>
public class CustomItem : ApparatusData
{
		public override ushort itemID
		{
				get
				{
						return 20000;
				}
		}

		public override string name
		{
				get
				{
						return "Crafted Item";
				}
		}
}

public class CustomPart : ApparatusData
{
		public override ushort itemID
		{
				get
				{
						return 20020;
				}
		}

		public override string name
		{
				get
				{
						return "Craftable Part";
				}
		}
}
