/*
 * Groups cheat actions under nested static classes; each action posts a colored message through
 * CommandManager, then adds one item built by a StandardItems method to the shared InventoryCore
 * instance.
 */
using UnityEngine;

public static class Command
{

    public static class Harroo
    {
        public static void KillFenrivex()
        {
            // The message is posted before the item is added.
            CommandManager.Message("In memory of Old-Tide-Runner...", Color.green);
            InventoryCore.instance.AddItemToInventory( StandardItems.DeadFenrivexDotName(1) );
        }

        public static void Give_NotchSword()
        {
            CommandManager.Message("May Notch's spirit guide you...", Color.green);
            InventoryCore.instance.AddItemToInventory(StandardItems.NotchSword());
        }
    }

    public static class Ivy
    {
        public static void Give_FinemVitae()
        {
            CommandManager.Message("Enjoy...", Color.magenta);
            InventoryCore.instance.AddItemToInventory( StandardItems.Ivy_FinemVitae() );
        }
    }

}
