/*
 * Holds the item icon sprites and serves them by index through a static lookup, which needs Awake
 * to have run first.
 */
using UnityEngine;

public class InventoryAssets : MonoBehaviour
{
    public static InventoryAssets instance;
    public Sprite[] item_icons;

    private void Awake()
    {
        instance = this;
    }

    public static Sprite GetIcon(int index)
    {
        return instance.item_icons[index];
    }
}
