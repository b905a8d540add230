/// <summary>
/// Forge recipe entry: ForgeCore.CalculateOutput uses an entry whose inputCase equals the top
/// slot's item id and whose reqlevel is at most the bench level, and puts GetResult into the out
/// slot. GetResult copies each listed field of result into a new Item, so stack counts raised later
/// in the out slot leave result unchanged.
/// </summary>
public class Output
{
    public string name;
    public ushort inputCase;
    public int reqlevel;
    public Item result;

    //hand out a fresh copy so the template is never changed
    public Item GetResult()
    {
        return new Item()
        {
            itemType = result.itemType,
            item_id = result.item_id,
            subData = result.subData,
            block_id = result.block_id,
            block_amount = result.block_amount,
            max_amount = result.max_amount,
            durability_current = result.durability_current,
            durability_original = result.durability_original,
            amount = result.amount,
            stackable = result.stackable,
            max_stack_size = result.max_stack_size,
            typepower_wood = result.typepower_wood,
            typepower_stone = result.typepower_stone,
            typepower_soil = result.typepower_soil,
            typepower_other = result.typepower_other,
            visuals_id_top = result.visuals_id_top,
            visuals_id_bottom = result.visuals_id_bottom,
            visuals_color_top = result.visuals_color_top,
            visuals_color_bottom = result.visuals_color_bottom
        };
    }
}
