/// <summary>
/// Pairs a name and an inputCase value with a template output Item. GetOutput hands out a new Item
/// built from that template, so callers can edit the returned item without altering the stored one.
/// </summary>
public class DyedResult
{
	public string name;
	public ushort inputCase;
	public Item output;
	public Item GetOutput()
	{
		// Copies the template field by field into a new Item. PaintbenchCore.CalculateDyedResults
		// then overwrites block_amount on the copy, and the template stays unchanged. Only the
		// fields listed here are copied.
		return new Item()
		{
			itemType = output.itemType,
			item_id = output.item_id,
			subData = output.subData,
			block_id = output.block_id,
			block_amount = output.block_amount,
			max_amount = output.max_amount,
			durability_current = output.durability_current,
			durability_original = output.durability_original,
			amount = output.amount,
			stackable = output.stackable,
			max_stack_size = output.max_stack_size,
			typepower_wood = output.typepower_wood,
			typepower_stone = output.typepower_stone,
			typepower_soil = output.typepower_soil,
			typepower_other = output.typepower_other,
			visuals_id_top = output.visuals_id_top,
			visuals_id_bottom = output.visuals_id_bottom,
			visuals_color_top = output.visuals_color_top,
			visuals_color_bottom = output.visuals_color_bottom
		};
	}
}
