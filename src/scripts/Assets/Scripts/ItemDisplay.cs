/*
 * Shows an item as a 3D model. A Thing goes to ThingRenderer, and any other non-empty item is
 * drawn by SVRenderer from its block_id. Both renderers are hidden first, so at most one is
 * active, and an Empty item leaves both hidden.
 */
using UnityEngine;

public class ItemDisplay : MonoBehaviour {

    public ThingRenderer thingRenderer;
    public SVRenderer blockRenderer;

    public void Render(Item renderData) {
        Clear();

        if (renderData.itemType == ItemType.Empty) {
            Clear();
            return;
        }

        if (renderData.itemType == ItemType.Thing) {
            thingRenderer.gameObject.SetActive(true);
            thingRenderer.Render(renderData);
            return;
        }

        // Any type that is neither Empty nor Thing reaches this point and is drawn as a block.
        blockRenderer.gameObject.SetActive(true);
        blockRenderer.Render(renderData.block_id);
    }

    public void Clear() {
        thingRenderer.gameObject.SetActive(false);
        blockRenderer.gameObject.SetActive(false);
    }

}
