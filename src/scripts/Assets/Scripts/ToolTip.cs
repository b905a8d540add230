/*
 * Drives the item tooltip panel. SetPos shows it at a world position, SetTip fills it according to
 * the item type, and Hide deactivates it. A Block shows only its name, in the block panel. A Thing
 * shows its name, damage, wood, stone and soil powers, and current out of original durability in
 * the other panel. An Empty item hides the whole tooltip. Every field is blanked first, so nothing
 * from a previous item remains.
 */
using UnityEngine;
using UnityEngine.UI;

public class ToolTip : MonoBehaviour {
	public GameObject toolTip;

	public GameObject backd;
	public GameObject bbackd;
	public Text title;
	public Text damage;
	public Text digpower;
	public Text dur;
	public Text btitle;

	public void SetPos (Vector3 pos) {
		toolTip.SetActive(true);

		toolTip.transform.position = pos;
	}

	public void SetTip(Item item) {

		title.text = ""; damage.text = "";
		digpower.text = ""; dur.text = "";
		btitle.text = "";
		backd.SetActive(false);
		bbackd.SetActive(false);

		if (item.itemType == ItemType.Block) {  
			bbackd.SetActive(true);
			// The block name is looked up by item_id, not by block_id.
			btitle.text = BlockNameIndex.GetNameFromID(item.item_id);
		}

		if (item.itemType == ItemType.Thing) { 
			backd.SetActive(true);
			title.text = ItemNameIndex.GetNameFromID(item.item_id);
			// The values are wrapped in rich-text color tags so they appear in white next to their
			// labels.
			damage.text = "Damage:\n<color=white>" + item.typepower_other + "</color>";
			digpower.text = "Wood:<color=white>" + item.typepower_wood + "</color>\n" +
							"Stone:<color=white>" + item.typepower_stone + "</color>\n" +
							"Soil:<color=white>" + item.typepower_soil + "</color>\n";
			dur.text = "HP:\n<color=white>" + item.durability_current + "/" + item.durability_original + "</color>";
		} 

		if (item.itemType == ItemType.Empty) {
			Hide();
		}
	}

	public void Hide() {
		toolTip.SetActive(false);
	}
}
