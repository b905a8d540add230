/*
 * Registers item 20082, its display name and the unstackable StandardItems.NotchSword item.
 */
using UnityEngine;

public class NotchSword : ApparatusData
{
	public override ushort itemID { get { return 20082; } }
	public override string name { get { return "Notch Sword"; } }

	public override Item item { get { return StandardItems.NotchSword(); } }
}
