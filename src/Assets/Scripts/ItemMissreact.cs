/// <summary>
/// When an item is right clicked fruitlessly
/// </summary>
public static class ItemMissreact
{ 
    /// <summary>
    /// Called when a right-click ray hits nothing; behaviour comes per item from ApparatusIndex.
    /// </summary>
    public static void Interact(Item item)
    {
        ApparatusIndex.Get(item.item_id).InteractOnMiss(item);

    }
}
