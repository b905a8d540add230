/*
 * Registers item 20063, whose item is built by StandardItems.DeadFenrivexDotName with amount 0.
 */
using UnityEngine;

public class DeadFenrivexDotName : ApparatusData
{
	public override ushort itemID { get { return 20063; } }
	public override string name { get { return "Dead Fenrivex.name"; } }

	public override Item item { get { return StandardItems.DeadFenrivexDotName(0); } }
}
