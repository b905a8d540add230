/// <summary>
/// Reports whether the item's apparatus handler takes over a right click, in which case the caller
/// skips placement.
/// </summary>
public static class ItemReactor
{
    public static bool ReactTest(Item item)
    {
        return ApparatusIndex.Get(item.item_id).InteractOverride(item);
    }
}
