/*
 * Defines catalogue entries for survival items as ApparatusData subclasses. Each entry fixes an
 * item id, a display name and a StandardItems factory call, and some add crafting recipes, output
 * or result tables, fuel values or interaction handlers. Food entries eat in one of two ways:
 * InteractOverride eats by the held item's typepower_other while SurvivorCore.Hungry() is true,
 * and InteractOnMiss eats a fixed amount. Planting entries check the block at digPos and the cell
 * at placePos through World.instance, then write a block id and spend one hotbar item. The tables
 * refer to each other by id: Bread takes Wheat, cooked foods take their raw item, and signs and
 * torches take the plank sticks defined later.
 */
using UnityEngine;

/// <summary>
/// Bare catalogue entry with only an id, a name and an item factory, so every other member comes
/// from ApparatusData unchanged.
/// </summary>
public class Ivy_FinemVitae : ApparatusData
{
    public override ushort itemID { get { return 20081; } }
    public override string name { get { return "Finem Vitae"; } }
    public override Item item { get { return StandardItems.Ivy_FinemVitae(); } }
}

public class Bread : ApparatusData
{
    public override ushort itemID { get { return 30044; } }
    public override string name { get { return "Bread"; } }
    public override Item item { get { return StandardItems.Bread(); } }
    /// <summary>
    /// A new array and new Recipe objects are built on every read, so a caller that edits the
    /// result does not change later reads. Rows a, b and c with columns 1 to 3 form the grid. Here
    /// row b holds three 30036 entries, which is Wheat's itemID further down, and the recipe yields
    /// one Bread.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]{
                new Recipe()
                {
                    name = "Bread",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 30036, b2 = 30036, b3 = 30036,
                    c1 = 0, c2 = 0, c3 = 0,
                    result = StandardItems.Bread(1)
                }};
        }
    }
    /// <summary>
    /// Eats the held item only while SurvivorCore.Hungry() is true, and returns true only in that
    /// case. A false result therefore means nothing was eaten and the hotbar was left alone. The
    /// amount comes from the item passed in, not from a constant.
    /// </summary>
    public override bool InteractOverride(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            // The value is negated before the call, so an item with typepower_other = -6 calls
            // Eat(6), and one with 6 calls Eat(-6).
            SurvivorCore.Eat(-item.typepower_other);
            // The item is removed through UseItem only when both durability fields are 0. Any
            // other item goes through DamageItem, including one with current 0 and original 20, or
            // one with current 5 and original 0.
            if (item.durability_current == 0 && item.durability_original == 0)
            {
                HotbarCore.instance.UseItem();
                return true;
            }
            else
            {
                HotbarCore.instance.DamageItem();
                return true;
            }
        }
        // Not hungry: Eat, UseItem and DamageItem are all skipped.
        return false;
    }
}

public class Carrot : ApparatusData
{
    public override ushort itemID { get { return 30039; } }
    public override string name { get { return "Carrot"; } }
    public override Item item { get { return StandardItems.Carrot(); } }
    /// <summary>
    /// Writes block id 724 only when the block at digPos reads 742 and the cell at placePos reads
    /// 0. If either check fails, it returns false without touching the world or the hotbar.
    /// </summary>
    public override bool InteractOnHit(Item item, Vector3 digPos, Vector3 placePos)
    {
        // Each float coordinate is cast to int, which truncates toward zero. For example, 3.9
        // becomes 3, -0.5 becomes 0 and -1.5 becomes -1, so a negative position maps to the cell
        // nearer zero.
        if (World.instance[(int)digPos.x, (int)digPos.y, (int)digPos.z] != 742)
            return false;
        if (World.instance[(int)placePos.x, (int)placePos.y, (int)placePos.z] != 0)
            return false;
        // The block is written first and the item spent after. Both happen only once both checks
        // have passed, so exactly one item is used per block written.
        World.instance.LocalEditBlock((int)placePos.x, (int)placePos.y, (int)placePos.z, 724);
        HotbarCore.instance.UseItem();
        return true;
    }
    /// <summary>
    /// Runs when the use hits no block. Unlike InteractOverride, it eats a fixed 4 instead of the
    /// item's own value. It spends one item only when hungry and does nothing otherwise.
    /// </summary>
    public override void InteractOnMiss(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            SurvivorCore.Eat(4);
            HotbarCore.instance.UseItem();
        }
    }
}

public class Corn : ApparatusData
{
    public override ushort itemID { get { return 30037; } }
    public override string name { get { return "Corn"; } }
    public override Item item { get { return StandardItems.Corn(); } }
    /// <summary>
    /// Same two checks as Carrot.InteractOnHit: 742 below and 0 at placePos. The only difference is
    /// that block id 711 is written.
    /// </summary>
    public override bool InteractOnHit(Item item, Vector3 digPos, Vector3 placePos)
    {
        if (World.instance[(int)digPos.x, (int)digPos.y, (int)digPos.z] != 742)
            return false;
        if (World.instance[(int)placePos.x, (int)placePos.y, (int)placePos.z] != 0)
            return false;
        World.instance.LocalEditBlock((int)placePos.x, (int)placePos.y, (int)placePos.z, 711);
        HotbarCore.instance.UseItem();
        return true;
    }
    /// <summary>
    /// Eats a fixed 3 and spends one item, but only while hungry.
    /// </summary>
    public override void InteractOnMiss(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            SurvivorCore.Eat(3);
            HotbarCore.instance.UseItem();
        }
    }
}

public class Corn_Cooked : ApparatusData
{
    public override ushort itemID { get { return 30048; } }
    public override string name { get { return "Corn_Cooked"; } }
    public override Item item { get { return StandardItems.Corn_Cooked(); } }
    /// <summary>
    /// One output entry. Its inputCase 30037 is Corn's itemID, its reqlevel is 1, and it yields one
    /// Corn_Cooked. The array is rebuilt on every read.
    /// </summary>
    public override Output[] outputs
    {
        get {
            return new Output[]
            {
                new Output() { name = "Corn_Cooked", inputCase = 30037, reqlevel = 1, result = StandardItems.Corn_Cooked(1) },
            };
        }
    }
    /// <summary>
    /// Same hunger check as Bread.InteractOverride. Eat receives the negated typepower_other, and
    /// the durability pair decides between UseItem and DamageItem.
    /// </summary>
    public override bool InteractOverride(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            SurvivorCore.Eat(-item.typepower_other);
            // Both durability fields at 0 marks a single-use item, which is removed. Any other
            // value only damages it.
            if (item.durability_current == 0 && item.durability_original == 0)
            {
                HotbarCore.instance.UseItem();
                return true;
            }
            else
            {
                HotbarCore.instance.DamageItem();
                return true;
            }
        }
        return false;
    }
}

public class Grape : ApparatusData
{
    public override ushort itemID { get { return 30040; } }
    public override string name { get { return "Grape"; } }
    public override Item item { get { return StandardItems.Grape(); } }
    /// <summary>
    /// Needs 742 at digPos and an empty cell (0) at placePos, then writes block id 729 and spends
    /// one item. Otherwise it returns false with no change.
    /// </summary>
    public override bool InteractOnHit(Item item, Vector3 digPos, Vector3 placePos)
    {
        if (World.instance[(int)digPos.x, (int)digPos.y, (int)digPos.z] != 742)
            return false;
        if (World.instance[(int)placePos.x, (int)placePos.y, (int)placePos.z] != 0)
            return false;
        World.instance.LocalEditBlock((int)placePos.x, (int)placePos.y, (int)placePos.z, 729);
        HotbarCore.instance.UseItem();
        return true;
    }
    /// <summary>
    /// Fixed amount of 2, eaten only while hungry. Each successful call spends one item.
    /// </summary>
    public override void InteractOnMiss(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            SurvivorCore.Eat(2);
            HotbarCore.instance.UseItem();
        }
    }
}

public class Grumroom : ApparatusData
{
    public override ushort itemID { get { return 30042; } }
    public override string name { get { return "Grumroom"; } }
    public override Item item { get { return StandardItems.Grumroom(); } }
    /// <summary>
    /// Checks for 744 at digPos where Carrot, Corn, Grape and Spud check 742, so it needs a
    /// different base block. On success it writes 734.
    /// </summary>
    public override bool InteractOnHit(Item item, Vector3 digPos, Vector3 placePos)
    {
        if (World.instance[(int)digPos.x, (int)digPos.y, (int)digPos.z] != 744)
            return false;
        if (World.instance[(int)placePos.x, (int)placePos.y, (int)placePos.z] != 0)
            return false;
        World.instance.LocalEditBlock((int)placePos.x, (int)placePos.y, (int)placePos.z, 734);
        HotbarCore.instance.UseItem();
        return true;
    }
    /// <summary>
    /// Eats a fixed 4, the same as Carrot, and spends one item only when hungry.
    /// </summary>
    public override void InteractOnMiss(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            SurvivorCore.Eat(4);
            HotbarCore.instance.UseItem();
        }
    }
}

public class Grumroom_Cooked : ApparatusData
{
    public override ushort itemID { get { return 30047; } }
    public override string name { get { return "Grumroom_Cooked"; } }
    public override Item item { get { return StandardItems.Grumroom_Cooked(); } }
    /// <summary>
    /// The inputCase 30042 is Grumroom's itemID. With reqlevel 1 it yields one Grumroom_Cooked.
    /// </summary>
    public override Output[] outputs
    {
        get
        {
            return new Output[]
            {
                new Output() { name = "Grumroom_Cooked", inputCase = 30042, reqlevel = 1, result = StandardItems.Grumroom_Cooked(1) },
            };
        }
    }
    /// <summary>
    /// Returns true after eating whether the item was removed or damaged, and false only when not
    /// hungry.
    /// </summary>
    public override bool InteractOverride(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            // Eat(-typepower_other): an item with typepower_other = -4 results in Eat(4).
            SurvivorCore.Eat(-item.typepower_other);
            if (item.durability_current == 0 && item.durability_original == 0)
            {
                HotbarCore.instance.UseItem();
                return true;
            }
            else
            {
                HotbarCore.instance.DamageItem();
                return true;
            }
        }
        return false;
    }
}

public class Plumphelmet : ApparatusData
{
    public override ushort itemID { get { return 30043; } }
    public override string name { get { return "Plumphelmet"; } }
    public override Item item { get { return StandardItems.Plumphelmet(); } }
    /// <summary>
    /// Uses base block 744 like Grumroom and writes 738. A failed check returns false and spends
    /// nothing.
    /// </summary>
    public override bool InteractOnHit(Item item, Vector3 digPos, Vector3 placePos)
    {
        if (World.instance[(int)digPos.x, (int)digPos.y, (int)digPos.z] != 744)
            return false;
        if (World.instance[(int)placePos.x, (int)placePos.y, (int)placePos.z] != 0)
            return false;
        World.instance.LocalEditBlock((int)placePos.x, (int)placePos.y, (int)placePos.z, 738);
        HotbarCore.instance.UseItem();
        return true;
    }
    /// <summary>
    /// Eats a fixed 1, the smallest amount among the InteractOnMiss handlers here, shared with
    /// Spud.
    /// </summary>
    public override void InteractOnMiss(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            SurvivorCore.Eat(1);
            HotbarCore.instance.UseItem();
        }
    }
}

public class Plumphelmet_Cooked : ApparatusData
{
    public override ushort itemID { get { return 30046; } }
    public override string name { get { return "Plumphelmet_Cooked"; } }
    public override Item item { get { return StandardItems.Plumphelmet_Cooked(); } }
    /// <summary>
    /// The inputCase 30043 is Plumphelmet's itemID. With reqlevel 1 it yields one
    /// Plumphelmet_Cooked.
    /// </summary>
    public override Output[] outputs
    {
        get
        {
            return new Output[]
            {
                new Output() { name = "Plumphelmet_Cooked", inputCase = 30043, reqlevel = 1, result = StandardItems.Plumphelmet_Cooked(1) },
            };
        }
    }
    /// <summary>
    /// Same path as the other InteractOverride handlers: hunger gate, negated typepower_other, then
    /// remove or damage by durability.
    /// </summary>
    public override bool InteractOverride(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            SurvivorCore.Eat(-item.typepower_other);
            if (item.durability_current == 0 && item.durability_original == 0)
            {
                HotbarCore.instance.UseItem();
                return true;
            }
            else
            {
                HotbarCore.instance.DamageItem();
                return true;
            }
        }
        return false;
    }
}

public class Spud : ApparatusData
{
    public override ushort itemID { get { return 30038; } }
    public override string name { get { return "Spud"; } }
    public override Item item { get { return StandardItems.Spud(); } }
    /// <summary>
    /// Uses base block 742 and writes 718. The place cell must read 0 or nothing happens.
    /// </summary>
    public override bool InteractOnHit(Item item, Vector3 digPos, Vector3 placePos)
    {
        if (World.instance[(int)digPos.x, (int)digPos.y, (int)digPos.z] != 742)
            return false;
        if (World.instance[(int)placePos.x, (int)placePos.y, (int)placePos.z] != 0)
            return false;
        World.instance.LocalEditBlock((int)placePos.x, (int)placePos.y, (int)placePos.z, 718);
        HotbarCore.instance.UseItem();
        return true;
    }
    /// <summary>
    /// Eats a fixed 1 while hungry and spends one item.
    /// </summary>
    public override void InteractOnMiss(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            SurvivorCore.Eat(1);
            HotbarCore.instance.UseItem();
        }
    }
}

public class Spud_Cooked : ApparatusData
{
    public override ushort itemID { get { return 30045; } }
    public override string name { get { return "Spud_Cooked"; } }
    public override Item item { get { return StandardItems.Spud_Cooked(); } }
    /// <summary>
    /// The inputCase 30038 is Spud's itemID. With reqlevel 1 it yields one Spud_Cooked.
    /// </summary>
    public override Output[] outputs
    {
        get
        {
            return new Output[]
            {
                new Output() { name = "Spud_Cooked", inputCase = 30038, reqlevel = 1, result = StandardItems.Spud_Cooked(1) },
            };
        }
    }
    /// <summary>
    /// Returns false only when SurvivorCore.Hungry() is false. Both durability branches return
    /// true.
    /// </summary>
    public override bool InteractOverride(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            SurvivorCore.Eat(-item.typepower_other);
            if (item.durability_current == 0 && item.durability_original == 0)
            {
                HotbarCore.instance.UseItem();
                return true;
            }
            else
            {
                HotbarCore.instance.DamageItem();
                return true;
            }
        }
        return false;
    }
}

/// <summary>
/// Its itemID 30036 is the ingredient in all three row-b slots of Bread's recipe.
/// </summary>
public class Wheat : ApparatusData
{
    public override ushort itemID { get { return 30036; } }
    public override string name { get { return "Wheat"; } }
    public override Item item { get { return StandardItems.Wheat(); } }
    /// <summary>
    /// Wheat has no planting handler. Eating follows the same hunger-gated, negated typepower_other
    /// path as Bread.
    /// </summary>
    public override bool InteractOverride(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            SurvivorCore.Eat(-item.typepower_other);
            if (item.durability_current == 0 && item.durability_original == 0)
            {
                HotbarCore.instance.UseItem();
                return true;
            }
            else
            {
                HotbarCore.instance.DamageItem();
                return true;
            }
        }
        return false;
    }
}

/// <summary>
/// Defines no InteractOnMiss or InteractOverride, so those calls use the ApparatusData versions.
/// </summary>
public class Wheat_Seeds : ApparatusData
{
    public override ushort itemID { get { return 30041; } }
    public override string name { get { return "Wheat_Seeds"; } }
    public override Item item { get { return StandardItems.Wheat_Seeds(); } }
    /// <summary>
    /// Every path here returns true. A wrong base block or an occupied cell still returns true, but
    /// no block is written and no seed is spent. Only 742 at digPos together with 0 at placePos
    /// writes 705 and uses one item.
    /// </summary>
    public override bool InteractOnHit(Item item, Vector3 digPos, Vector3 placePos)
    {
        if (World.instance[(int)digPos.x, (int)digPos.y, (int)digPos.z] != 742)
            return true;
        if (World.instance[(int)placePos.x, (int)placePos.y, (int)placePos.z] != 0)
            return true;
        // The block is written before UseItem, matching the order in the other planting handlers.
        World.instance.LocalEditBlock((int)placePos.x, (int)placePos.y, (int)placePos.z, 705);
        HotbarCore.instance.UseItem();
        return true;
    }
}


public class Apple : ApparatusData
{
    public override ushort itemID { get { return 20049; } }
    public override string name { get { return "Apple"; } }
    public override Item item { get { return StandardItems.Apple(); } }
    /// <summary>
    /// Eats while hungry and returns true. Otherwise it returns false with the item untouched.
    /// </summary>
    public override bool InteractOverride(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            SurvivorCore.Eat(-item.typepower_other);
            // Both durability values at 0 remove the apple, and any other pair damages it instead.
            if (item.durability_current == 0 && item.durability_original == 0)
            {
                HotbarCore.instance.UseItem();
                return true;
            }
            else
            {
                HotbarCore.instance.DamageItem();
                return true;
            }
        }
        return false;
    }
}

public class Banana : ApparatusData
{
    public override ushort itemID { get { return 20054; } }
    public override string name { get { return "Banana"; } }
    public override Item item { get { return StandardItems.Banana(); } }
    /// <summary>
    /// Same eating rule as Apple: the amount is the negated typepower_other, and it runs only while
    /// hungry.
    /// </summary>
    public override bool InteractOverride(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            SurvivorCore.Eat(-item.typepower_other);
            // Removed when both durability values are 0, otherwise damaged once per call.
            if (item.durability_current == 0 && item.durability_original == 0)
            {
                HotbarCore.instance.UseItem();
                return true;
            }
            else
            {
                HotbarCore.instance.DamageItem();
                return true;
            }
        }
        return false;
    }
}

public class Cherry : ApparatusData
{
    public override ushort itemID { get { return 20062; } }
    public override string name { get { return "Cherry"; } }
    public override Item item { get { return StandardItems.Cherry(); } }
    /// <summary>
    /// The hunger gate comes first, so a player who is not hungry gets false and keeps the item
    /// intact.
    /// </summary>
    public override bool InteractOverride(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            // Eat(-typepower_other): for typepower_other = -2 this is Eat(2).
            SurvivorCore.Eat(-item.typepower_other);
            if (item.durability_current == 0 && item.durability_original == 0)
            {
                HotbarCore.instance.UseItem();
                return true;
            }
            else
            {
                HotbarCore.instance.DamageItem();
                return true;
            }
        }
        return false;
    }
}

public class Lemon : ApparatusData
{
    public override ushort itemID { get { return 20052; } }
    public override string name { get { return "Lemon"; } }
    public override Item item { get { return StandardItems.Lemon(); } }
    /// <summary>
    /// Same hunger-gated eating as the other fruit handlers in this file.
    /// </summary>
    public override bool InteractOverride(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            SurvivorCore.Eat(-item.typepower_other);
            // The durability pair picks UseItem (both 0) or DamageItem (anything else).
            if (item.durability_current == 0 && item.durability_original == 0)
            {
                HotbarCore.instance.UseItem();
                return true;
            }
            else
            {
                HotbarCore.instance.DamageItem();
                return true;
            }
        }
        return false;
    }
}

public class Lime : ApparatusData
{
    public override ushort itemID { get { return 20053; } }
    public override string name { get { return "Lime"; } }
    public override Item item { get { return StandardItems.Lime(); } }
    /// <summary>
    /// Returns true after eating on both durability branches.
    /// </summary>
    public override bool InteractOverride(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            // The amount is taken from the item, so two Lime items with different typepower_other
            // values feed different amounts.
            SurvivorCore.Eat(-item.typepower_other);
            if (item.durability_current == 0 && item.durability_original == 0)
            {
                HotbarCore.instance.UseItem();
                return true;
            }
            else
            {
                HotbarCore.instance.DamageItem();
                return true;
            }
        }
        return false;
    }
}

public class Oringe : ApparatusData
{
    public override ushort itemID { get { return 20051; } }
    public override string name { get { return "Oringe"; } }
    public override Item item { get { return StandardItems.Oringe(); } }
    /// <summary>
    /// Eats only while hungry, and a false return leaves the hotbar unchanged.
    /// </summary>
    public override bool InteractOverride(Item item)
    {
        if (SurvivorCore.Hungry())
        {
            SurvivorCore.Eat(-item.typepower_other);
            // Removal needs both durability fields at 0, not just the current one.
            if (item.durability_current == 0 && item.durability_original == 0)
            {
                HotbarCore.instance.UseItem();
                return true;
            }
            else
            {
                HotbarCore.instance.DamageItem();
                return true;
            }
        }
        return false;
    }
}

public class SignItem : ApparatusData
{
    public override ushort itemID { get { return 20061; } }
    public override string name { get { return "Sign"; } }
    public override Item item { get { return StandardItems.Sign(); } }
    /// <summary>
    /// Five recipes, one per plank id. Rows a and b hold six of the same plank (73, 218, 74, 237 or
    /// 11), and c2 holds the stick that the stick classes below craft from that same plank. For
    /// example, 73 pairs with 20011 and 237 with 20002. Each recipe yields one Sign.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]{
                new Recipe()
                {
                    name = "Sign_FFurnica",
                    a1 = 73, a2 = 73, a3 = 73,
                    b1 = 73, b2 = 73, b3 = 73,
                    c1 = 0, c2 = 20011, c3 = 0,
                    result = StandardItems.Sign(1)
                },
                new Recipe()
                {
                    name = "Sign_FRedwood",
                    a1 = 218, a2 = 218, a3 = 218,
                    b1 = 218, b2 = 218, b3 = 218,
                    c1 = 0, c2 = 20021, c3 = 0,
                    result = StandardItems.Sign(1)
                },
                new Recipe()
                {
                    name = "Sign_FPine",
                    a1 = 74, a2 = 74, a3 = 74,
                    b1 = 74, b2 = 74, b3 = 74,
                    c1 = 0, c2 = 20026, c3 = 0,
                    result = StandardItems.Sign(1)
                },
                new Recipe()
                {
                    name = "Sign_FOak",
                    a1 = 237, a2 = 237, a3 = 237,
                    b1 = 237, b2 = 237, b3 = 237,
                    c1 = 0, c2 = 20002, c3 = 0,
                    result = StandardItems.Sign(1)
                },
                new Recipe()
                {
                    name = "Sign_FYew",
                    a1 = 11, a2 = 11, a3 = 11,
                    b1 = 11, b2 = 11, b3 = 11,
                    c1 = 0, c2 = 20001, c3 = 0,
                    result = StandardItems.Sign(1)
                },
            };
        }
    }
    /// <summary>
    /// Returns true on every path, so the hit always counts as handled. When
    /// InteractionValues.CanPlaceIn rejects the cell, nothing else happens and no item is used.
    /// </summary>
    public override bool InteractOnHit(Item item, Vector3 digPos, Vector3 placePos)
    {
        if (!InteractionValues.CanPlaceIn((int)placePos.x, (int)placePos.y, (int)placePos.z))
        {
            return true;
        }
        // Stores the target cell, a yaw of the player's Y rotation minus 180 degrees, and the
        // value 209 on SignPlaceManager before Open is called. For example, a rotation of 90 gives
        // -90 and 270 gives 90, so the stored yaw lies between -180 and 180.
        SignPlaceManager.instance.SetPlaceCache((int)placePos.x, (int)placePos.y, (int)placePos.z, PlayerRef.transform.eulerAngles.y - 180f, 209);
        SignPlaceManager.instance.Open();
        // The sign item is spent in this same call, straight after Open returns.
        HotbarCore.instance.UseItem();
        return true;
    }
}

public class FurnicaPlank_Stick : ApparatusData
{
    public override ushort itemID { get { return 20011; } }
    public override string name { get { return "Furnica Stick"; } }
    public override Item item { get { return StandardItems.FurnicaPlank_Stick(); } }
    /// <summary>
    /// Flags the stick as fuel with power 1. The four other stick classes use the same pair.
    /// </summary>
    public override bool fuel { get { return true; } }
    public override int fuelPower { get { return 1; } }
    /// <summary>
    /// Two plank 73 entries in column 1 (b1 above c1) yield 4 sticks. Plank 73 and stick 20011 are
    /// also the pair in SignItem's Furnica recipe and one of SparktenTorch's recipes.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "FurnicaPlank_Stick",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 73, b2 = 0, b3 = 0,
                    c1 = 73, c2 = 0, c3 = 0,
                    result = StandardItems.FurnicaPlank_Stick(4)
                }
            };
        }
    }
}

public class OakPlank_Stick : ApparatusData
{
    public override ushort itemID { get { return 20002; } }
    public override string name { get { return "Oak Stick"; } }
    public override Item item { get { return StandardItems.OakPlank_Stick(); } }
    public override bool fuel { get { return true; } }
    public override int fuelPower { get { return 1; } }
    /// <summary>
    /// Plank 237 in b1 and c1 yields 4 sticks with id 20002. SignItem and SparktenTorch each have
    /// one recipe that uses that id.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "OakPlank_Stick",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 237, b2 = 0, b3 = 0,
                    c1 = 237, c2 = 0, c3 = 0,
                    result = StandardItems.OakPlank_Stick(4)
                }
            };
        }
    }
}

public class PinePlank_Stick : ApparatusData
{
    public override ushort itemID { get { return 20026; } }
    public override string name { get { return "Pine Stick"; } }
    public override Item item { get { return StandardItems.PinePlank_Stick(); } }
    public override bool fuel { get { return true; } }
    public override int fuelPower { get { return 1; } }
    /// <summary>
    /// Plank 74 in b1 and c1 yields 4 sticks with id 20026, which SignItem's Pine recipe and
    /// SparktenTorch use.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "PinePlank_Stick",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 74, b2 = 0, b3 = 0,
                    c1 = 74, c2 = 0, c3 = 0,
                    result = StandardItems.PinePlank_Stick(4)
                }
            };
        }
    }
}

public class RedwoodPlank_Stick : ApparatusData
{
    public override ushort itemID { get { return 20021; } }
    public override string name { get { return "Redwood Stick"; } }
    public override Item item { get { return StandardItems.RedwoodPlank_Stick(); } }
    public override bool fuel { get { return true; } }
    public override int fuelPower { get { return 1; } }
    /// <summary>
    /// Plank 218 in b1 and c1 yields 4 sticks with id 20021, which SignItem's Redwood recipe and
    /// SparktenTorch use.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "RedwoodPlank_Stick",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 218, b2 = 0, b3 = 0,
                    c1 = 218, c2 = 0, c3 = 0,
                    result = StandardItems.RedwoodPlank_Stick(4)
                }
            };
        }
    }
}

public class YewPlank_Stick : ApparatusData
{
    public override ushort itemID { get { return 20001; } }
    public override string name { get { return "Yew Stick"; } }
    public override Item item { get { return StandardItems.YewPlank_Stick(); } }
    public override bool fuel { get { return true; } }
    public override int fuelPower { get { return 1; } }
    /// <summary>
    /// Plank 11 in b1 and c1 yields 4 sticks with id 20001, which SignItem's Yew recipe and
    /// SparktenTorch use.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "YewPlank_Stick",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 11, b2 = 0, b3 = 0,
                    c1 = 11, c2 = 0, c3 = 0,
                    result = StandardItems.YewPlank_Stick(4)
                }
            };
        }
    }
}

public class SparktenTorch : ApparatusData
{
    public override ushort itemID { get { return 20080; } }
    public override string name { get { return "SparktenTorch"; } }
    public override Item item { get { return StandardItems.SparktenTorch(); } }
    /// <summary>
    /// Five recipes that differ only in c2. Each has 20066 at b2 above one stick id from the stick
    /// classes (20002, 20001, 20011, 20026 or 20021), and each yields 2 torches.
    /// </summary>
    public override Recipe[] recipes
    {
        get {
            return new Recipe[]
            {
                new Recipe()
                {
                    name = "SparktenTorch_FOak",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 0, b2 = 20066, b3 = 0,
                    c1 = 0, c2 = 20002, c3 = 0,
                    result = StandardItems.SparktenTorch(2)
                },
                new Recipe()
                {
                    name = "SparktenTorch_FYew",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 0, b2 = 20066, b3 = 0,
                    c1 = 0, c2 = 20001, c3 = 0,
                    result = StandardItems.SparktenTorch(2)
                },
                new Recipe()
                {
                    name = "SparktenTorch_FFurnica",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 0, b2 = 20066, b3 = 0,
                    c1 = 0, c2 = 20011, c3 = 0,
                    result = StandardItems.SparktenTorch(2)
                },
                new Recipe()
                {
                    name = "SparktenTorch_FPine",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 0, b2 = 20066, b3 = 0,
                    c1 = 0, c2 = 20026, c3 = 0,
                    result = StandardItems.SparktenTorch(2)
                },
                new Recipe()
                {
                    name = "SparktenTorch_FRedwood",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 0, b2 = 20066, b3 = 0,
                    c1 = 0, c2 = 20021, c3 = 0,
                    result = StandardItems.SparktenTorch(2)
                }
            };
        }
    }
    /// <summary>
    /// Writes block 856 whenever InteractionValues.CanPlaceIn accepts placePos, with no check on
    /// digPos. Like SignItem, it returns true even when placement is refused, in which case no item
    /// is spent.
    /// </summary>
    public override bool InteractOnHit(Item item, Vector3 digPos, Vector3 placePos)
    {
        if (!InteractionValues.CanPlaceIn((int)placePos.x, (int)placePos.y, (int)placePos.z))
        {
            return true;
        }
        World.instance.LocalEditBlock((int)placePos.x, (int)placePos.y, (int)placePos.z, 856);
        HotbarCore.instance.UseItem();
        return true;
    }
}

public class Cobalt_Ingot : ApparatusData
{
    public override ushort itemID { get { return 20064; } }
    public override string name { get { return "Cobalt Ingot"; } }
    public override Item item { get { return StandardItems.Cobalt_Ingot(); } }
    /// <summary>
    /// A single 775 in the centre slot b2, with every other slot at 0, yields 9 ingots.
    /// </summary>
    public override Recipe[] recipes
    {
        get
        {
            return new Recipe[]
            {
                new Recipe()
                {
                    name                               = "Cobalt_Ingot_FBlock",
                    a1 = 0, a2 = 0, a3 = 0,
                    b1 = 0, b2 = 775, b3 = 0,
                    c1 = 0, c2 = 0, c3 = 0,
                    result                             = StandardItems.Cobalt_Ingot(9)
                }
            };
        }
    }
    /// <summary>
    /// Six Result entries. Each uses inputCase 20064, this class's own itemID, and each has
    /// reqlevel 6. Every output is a new non-stackable ItemType.Thing with item_id 20020, amount 0
    /// and white top and bottom colours. The entries differ only in durability, the typepower
    /// fields and the visuals ids.
    /// </summary>
    public override Result[] results
    {
        get
        {
            // Only Handle (1420) and Hilt (820) carry durability. The four heads and the Blade
            // have both durability fields at 0 and carry power instead: Pickhead stone 10,
            // Spadehead soil 6, Axehead wood 6 with other 3, and Blade other 9. The array and
            // every Item in it are created anew on each read.
            return new Result[]
            {
                new Result(){ name = "Cobalt_Handle", inputCase = 20064, reqlevel = 6, output = (new Item()
                {
                    itemType                            = ItemType.Thing                     ,
                    item_id                             = 20020                              ,
                    durability_current                  = 1420                               ,
                    durability_original                 = 1420                               ,
                    amount                              = 0                                  ,
                    stackable                           = false                              ,
                    max_stack_size                      = InventoryCore.defaultThingStackSize,
                    typepower_wood                      = 0                                  ,
                    typepower_stone                     = 0                                  , 
                    typepower_soil                      = 0                                  ,
                    typepower_other                     = 0                                  ,
                    visuals_id_top                      = 227                                ,
                    visuals_id_bottom                   = 227                                ,
                    visuals_color_top                   = new SerializableColor(255,255,255) ,
                    visuals_color_bottom                = new SerializableColor(255,255,255) ,
                })},
                new Result(){ name = "Cobalt_Hilt", inputCase = 20064, reqlevel = 6, output = (new Item()
                {
                    itemType                            = ItemType.Thing                     ,
                    item_id                             = 20020                              ,
                    durability_current                  = 820                                ,
                    durability_original                 = 820                                ,
                    amount                              = 0                                  ,
                    stackable                           = false                              ,
                    max_stack_size                      = InventoryCore.defaultThingStackSize,
                    typepower_wood                      = 0                                  ,
                    typepower_stone                     = 0                                  , 
                    typepower_soil                      = 0                                  ,
                    typepower_other                     = 0                                  ,
                    visuals_id_top                      = 229                                ,
                    visuals_id_bottom                   = 229                                ,
                    visuals_color_top                   = new SerializableColor(255,255,255) ,
                    visuals_color_bottom                = new SerializableColor(255,255,255) ,
                })},
                new Result(){ name = "Cobalt_Pickhead", inputCase = 20064, reqlevel = 6, output = (new Item()
                {
                    itemType                            = ItemType.Thing                     ,
                    item_id                             = 20020                              ,
                    durability_current                  = 0                                  ,
                    durability_original                 = 0                                  ,
                    amount                              = 0                                  ,
                    stackable                           = false                              ,
                    max_stack_size                      = InventoryCore.defaultThingStackSize,
                    typepower_wood                      = 0                                  ,
                    typepower_stone                     = 10                                 , 
                    typepower_soil                      = 0                                  ,
                    typepower_other                     = 0                                  ,
                    visuals_id_top                      = 224                                ,
                    visuals_id_bottom                   = 224                                ,
                    visuals_color_top                   = new SerializableColor(255,255,255) ,
                    visuals_color_bottom                = new SerializableColor(255,255,255) ,
                })},
                new Result(){ name = "Cobalt_Spadehead", inputCase = 20064, reqlevel = 6, output = (new Item()
                {
                    itemType                            = ItemType.Thing                     ,
                    item_id                             = 20020                              ,
                    durability_current                  = 0                                  ,
                    durability_original                 = 0                                  ,
                    amount                              = 0                                  ,
                    stackable                           = false                              ,
                    max_stack_size                      = InventoryCore.defaultThingStackSize,
                    typepower_wood                      = 0                                  ,
                    typepower_stone                     = 0                                  , 
                    typepower_soil                      = 6                                  ,
                    typepower_other                     = 0                                  ,
                    visuals_id_top                      = 226                                ,
                    visuals_id_bottom                   = 226                                ,
                    visuals_color_top                   = new SerializableColor(255,255,255) ,
                    visuals_color_bottom                = new SerializableColor(255,255,255) ,
                })},
                new Result(){ name = "Cobalt_Axehead"  , inputCase = 20064, reqlevel = 6, output = (new Item()
                {
                    itemType                            = ItemType.Thing                     ,
                    item_id                             = 20020                              ,
                    durability_current                  = 0                                  ,
                    durability_original                 = 0                                  ,
                    amount                              = 0                                  ,
                    stackable                           = false                              ,
                    max_stack_size                      = InventoryCore.defaultThingStackSize,
                    typepower_wood                      = 6                                  ,
                    typepower_stone                     = 0                                  , 
                    typepower_soil                      = 0                                  ,
                    typepower_other                     = 3                                  ,
                    visuals_id_top                      = 225                                ,
                    visuals_id_bottom                   = 225                                ,
                    visuals_color_top                   = new SerializableColor(255,255,255) ,
                    visuals_color_bottom                = new SerializableColor(255,255,255) ,
                })},
                new Result(){ name = "Cobalt_Blade"    , inputCase = 20064, reqlevel = 6, output = (new Item()
                {
                    itemType                            = ItemType.Thing                     ,
                    item_id                             = 20020                              ,
                    durability_current                  = 0                                  ,
                    durability_original                 = 0                                  ,
                    amount                              = 0                                  ,
                    stackable                           = false                              ,
                    max_stack_size                      = InventoryCore.defaultThingStackSize,
                    typepower_wood                      = 0                                  ,
                    typepower_stone                     = 0                                  , 
                    typepower_soil                      = 0                                  ,
                    typepower_other                     = 9                                  ,
                    visuals_id_top                      = 228                                ,
                    visuals_id_bottom                   = 228                                ,
                    visuals_color_top                   = new SerializableColor(255,255,255) ,
                    visuals_color_bottom                = new SerializableColor(255,255,255) ,
                })},
            };
        }
    }
    /// <summary>
    /// One output: inputCase 696 with reqlevel 2 gives a single ingot. This is separate from the
    /// 775 recipe above, which gives nine.
    /// </summary>
    public override Output[] outputs
    {
        get
        {
            return new Output[]
            {
                new Output(){ name = "Cobalt_Ingot", inputCase = 696, reqlevel = 2, result = StandardItems.Cobalt_Ingot(1) },
            };
        }
    }
}
