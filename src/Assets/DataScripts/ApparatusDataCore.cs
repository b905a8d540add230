using UnityEngine;
using System.Reflection;
using System.Linq;
using System.Collections.Generic;

public static class ApparatusIndex
{
    public static void InitializeApparatuses()
	{
        if(apparatusData.Count != 0) {
			return;
		}
		else {
			for (int i = 0; i < apparatusDataBuffer.Length; i++)
			{
				apparatusData.Add(apparatusDataBuffer[i].itemID, apparatusDataBuffer[i]);
			}

			apparatusDataBuffer = new ApparatusData[0];
		}
	}

	public static Dictionary<ushort, ApparatusData> apparatusData = new Dictionary<ushort, ApparatusData>();

	public static ApparatusData[] apparatusDataBuffer;

	[RuntimeInitializeOnLoadMethod]
	public static void InitializeApparatusData()
	{
		List<ApparatusData> apparatusDataList = new List<ApparatusData>();

		//A list is initially created since we don't know how many apparatuses exist, then it's converted to an array.

		//Unknown
		apparatusDataList.Add(new ApparatusData());

		//This part goes through the assembly and picks only the classes that are an apparatus
		//using our condition
		System.Type[] types = Assembly.GetAssembly(typeof(ApparatusData)).GetTypes();
		for (int i = 0; i < types.Length; i++)
		{
				var type = types[i];
		
				if(type.IsClass && !type.IsAbstract && type.IsSubclassOf(typeof(ApparatusData))) {
					var buffer = (ApparatusData)System.Activator.CreateInstance(type);
					apparatusDataList.Add(buffer);
				}
		}
		
		apparatusDataBuffer = apparatusDataList.ToArray();
		Debug.Log("Total Apparatuses Loaded: " + apparatusDataList.Count);
	}

	public static ApparatusData Get(ushort itemID)
	{
		if(apparatusData.ContainsKey(itemID)) return apparatusData[itemID];
		else return new ApparatusData();
	}
}
