/*
 * Builds one new list of every Result attached to apparatus entries and block entries. Apparatus
 * results come first, then block results, each in the order the index's Values enumerate. Entries
 * whose results are null are skipped.
 */
using System.Collections.Generic;

public static class ResultCore 
{ 
	public static List<Result> GenerateResults()
	{
		List<Result> newResults = new List<Result>();
		/// Add Results in the ApparatusIndex
		foreach (ApparatusData aData in ApparatusIndex.apparatusData.Values)
		{
			if (aData.results != null)
			{
				foreach (Result r in aData.results)
				{
					newResults.Add(r);
				}
			}
		}
		/// Add Results in the BlockIndex
		foreach (BlockData bData in BlockIndex.blockData.Values)
		{
			if (bData.results != null)
			{
				foreach (Result r in bData.results)
				{
					newResults.Add(r);
				}
			}
		}
		return newResults;
	}
}
