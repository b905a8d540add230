/// <summary>
/// Lists the seven contexts an inventory can open in, with implicit values from Default 0 to
/// Paintbench 6.
/// </summary>
public enum InventoryOpenMode
{
    Default,
    Crafting,
    Chest,
    Toolbench,
    Forge,
    Corpse,
    Paintbench
}
