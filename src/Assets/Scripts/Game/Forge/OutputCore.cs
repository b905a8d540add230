/*
 * Builds a new flat list of every Output declared by apparatus and block definitions, with all
 * apparatus entries before any block entries. Definitions whose outputs are null are skipped, and
 * duplicates are kept.
 */
using System.Collections.Generic;

public static class OutputCore
{
    public static List<Output> GenerateOutputs()
    {
        List<Output> outputs = new List<Output>();
        foreach (ApparatusData data in ApparatusIndex.apparatusData.Values)
        {
            // A null list means the definition adds nothing.
            if (data.outputs != null)
            {
                foreach (Output thisOut in data.outputs)
                {
                    outputs.Add(thisOut);
                }
            }
        }

        foreach (BlockData data in BlockIndex.blockData.Values)
        {
            if (data.outputs != null)
            {
                foreach (Output thisOut in data.outputs)
                {
                    outputs.Add(thisOut);
                }
            }
        }

        return outputs;
    }
}
