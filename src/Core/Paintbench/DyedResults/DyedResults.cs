/// <summary>
/// Ten static DyedResult entries, each with inputCase 4 and a one-unit block stack from
/// StandardItems.BlockStack as output. All readers share the same static instances.
/// </summary>
public static class DyedResults
{
	/// <summary>
	/// PaintbenchCore.CalculateDyedResults matches a DyedResult when the input slot's item_id
	/// equals its inputCase. Every entry here uses 4, so one input item matches all ten together.
	/// </summary>
	public static DyedResult Aqua = new DyedResult() { name = "Aqua", inputCase = 4, output = StandardItems.BlockStack(554,1)};
	public static DyedResult Black = new DyedResult() { name = "Black", inputCase = 4, output = StandardItems.BlockStack(512,1)};
	public static DyedResult Blue = new DyedResult() { name = "Blue", inputCase = 4, output = StandardItems.BlockStack(484,1)};
	public static DyedResult Cyan = new DyedResult() { name = "Cyan", inputCase = 4, output = StandardItems.BlockStack(470,1)};
	public static DyedResult Green = new DyedResult() { name = "Green", inputCase = 4, output = StandardItems.BlockStack(456,1)};
	public static DyedResult Magenta = new DyedResult() { name = "Magenta", inputCase = 4, output = StandardItems.BlockStack(498,1)};
	public static DyedResult Purple = new DyedResult() { name = "Purple", inputCase = 4, output = StandardItems.BlockStack(540,1)};
	public static DyedResult Red = new DyedResult() { name = "Red", inputCase = 4, output = StandardItems.BlockStack(441,1)};
	public static DyedResult White = new DyedResult() { name = "White", inputCase = 4, output = StandardItems.BlockStack(526,1)};
	public static DyedResult Yellow = new DyedResult() { name = "Yellow", inputCase = 4, output = StandardItems.BlockStack(442,1)};
}
