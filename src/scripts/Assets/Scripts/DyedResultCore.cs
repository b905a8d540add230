/*
 * Builds a new list of the ten dye results on every call, always in the same order, so each caller
 * gets its own list and changing it does not affect later calls.
 */
using System.Collections.Generic;

public static class DyedResultCore {
    public static List<DyedResult> GenerateDyedResults() {
        List<DyedResult> _dyeds = new List<DyedResult>();
        _dyeds.Add(DyedResults.Aqua);
        _dyeds.Add(DyedResults.Black);
        _dyeds.Add(DyedResults.Blue);
        _dyeds.Add(DyedResults.Cyan);
        _dyeds.Add(DyedResults.Green);
        _dyeds.Add(DyedResults.Magenta);
        _dyeds.Add(DyedResults.Purple);
        _dyeds.Add(DyedResults.Red);
        _dyeds.Add(DyedResults.White);
        _dyeds.Add(DyedResults.Yellow);
        return _dyeds;
    }
}
