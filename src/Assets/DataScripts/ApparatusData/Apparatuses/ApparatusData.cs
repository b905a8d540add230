using UnityEngine;

/// <summary>
/// Defaults describe the Unknown item with ID 69. ApparatusIndex.Get returns a new instance of this
/// base class for any ID that is not registered.
/// </summary>
public class ApparatusData
{
    //Virtual means that these values can be overriden by an apparatus, and if they aren't
    //they can be default.

    //Base Values
    public virtual ushort itemID { get { return 69; } } //itemID 
    public virtual string name { get { return "Unknown Item"; } } //nameID

    /// <summary>
    /// Unknown() also sets item_id 69, so the base itemID and its item agree. Each override should
    /// keep its item's item_id equal to its itemID.
    /// </summary>
    public virtual Item item { get { return StandardItems.Unknown(); } }
    /// <summary>
    /// A new apparatus is not a fuel unless it overrides this. Its fuelPower then stays 0.
    /// </summary>
    public virtual bool fuel { get { return false; } } //This defines whether the item is a fuel
    public virtual int fuelPower { get { return 0; } } //Points Gained

    //Values for the Anvil's crafting wheel where you can pick the items to be crafted
    public virtual Recipe[] recipes { get { return null; } }

    //Values for the Bench fixed crafting
    public virtual Result[] results { get { return null; } }

    //Furnace generative items that interact with each furnace cell (like ore, wood...)
    public virtual Output[] outputs { get { return null; } }

    public virtual bool InteractOnHit(Item item, Vector3 digPos, Vector3 placePos) { return false; }

    public virtual void InteractOnMiss(Item item) { }

    //Particular interactions overriding mode (for example, blocks ussually override this function so they can't be used in other modes)
    public virtual bool InteractOverride(Item item) { return false; }
}
