/*
 * Opens and closes the inventory UI, showing one sub-panel per open mode and switching the cursor
 * between locked-hidden and free-visible. Update toggles it with E or I: it closes when open, and
 * opens in Default mode only while the cursor is hidden. Other scripts reach the toggle through
 * the static instance and call Open with a specific mode. Close first writes chest or corpse
 * contents back through NetworkMessenger and has each crafting-style core run CheckSelected. Only
 * after that does it hide every panel and lock the cursor.
 */
using UnityEngine;

public enum InventoryOpenMode {
	Default,
	Crafting,
	Chest,
	Toolbench,
	Forge,
	Corpse,
	Paintbench
}

public class InventoryDisplayToggle : MonoBehaviour {

	/// <summary>
	/// Assigned in Awake, so if several toggles exist the last one to wake up is the one other
	/// scripts reach.
	/// </summary>
	public static InventoryDisplayToggle instance;

	public GameObject display;
	public GameObject crosshair;
	public GameObject defaultDisplay;
	public GameObject craftingDisplay;
	public GameObject chestDisplay;
	public GameObject toolbenchDisplay;
	public GameObject forgeDisplay;
	public GameObject corpseDisplay;
	public GameObject paintbenchDisplay;

	void Awake() {
		instance = this;
	}

	void Update() {
		if (display.activeSelf) {
			if (Input.GetKeyDown(KeyCode.E) || Input.GetKeyDown(KeyCode.I)) {
				Close();
			}
		} else {
			// Open makes the cursor visible and Close hides it again, so while a visible cursor is
			// up the key cannot open the inventory.
			if (!Cursor.visible) {
				if (Input.GetKeyDown(KeyCode.E) || Input.GetKeyDown(KeyCode.I)) {
					Open(InventoryOpenMode.Default);
				}
			}
		}
	}

	/// <summary>
	/// Only the panel for the given mode is activated and none are switched off here. Calling Open
	/// twice with different modes leaves both panels active until Close turns them all off.
	/// </summary>
	public void Open(InventoryOpenMode openMode) {
		display.SetActive(true);
		crosshair.SetActive(false);

		switch (openMode) {
			case InventoryOpenMode.Default:
				defaultDisplay.SetActive(true);
				break;
			case InventoryOpenMode.Crafting:
				craftingDisplay.SetActive(true);
				break;
			case InventoryOpenMode.Chest:
				chestDisplay.SetActive(true);
				// The sound position comes from GlobalRuntimeValues.currentChestLoc, which has to
				// hold the chest's location before Open is called in Chest mode.
				NetworkMessenger.PlaySound(GlobalRuntimeValues.currentChestLoc.x, GlobalRuntimeValues.currentChestLoc.y, GlobalRuntimeValues.currentChestLoc.z, "chest_open");
				break;
			case InventoryOpenMode.Toolbench:
				toolbenchDisplay.SetActive(true);
				break;
			case InventoryOpenMode.Forge:
				forgeDisplay.SetActive(true);
				break;
			case InventoryOpenMode.Corpse:
				corpseDisplay.SetActive(true);
				AudioManager.Play("hurtflesh1", PlayerRef.transform.position);
				break;
			case InventoryOpenMode.Paintbench:
				paintbenchDisplay.SetActive(true);
				break;
		}

		Cursor.visible = true;
		Cursor.lockState = CursorLockMode.None;
	}

	/// <summary>
	/// Saving depends on which panel is still active, so the chest and corpse checks must run
	/// before the panels are deactivated further down.
	/// </summary>
	public void Close() {
		if (chestDisplay.activeSelf) {
			// A non-empty obscureChestKey saves the chest under that key and then resets it.
			// Otherwise the chest is saved by position. The closing sound uses currentChestLoc in
			// both cases.
			if (GlobalRuntimeValues.obscureChestKey != "") {
				NetworkMessenger.SetChest(GlobalRuntimeValues.obscureChestKey, ChestCore.instance.GetChestData());
				GlobalRuntimeValues.obscureChestKey = "";
			} else {
				NetworkMessenger.SetChest(GlobalRuntimeValues.currentChestLoc.x, GlobalRuntimeValues.currentChestLoc.y, GlobalRuntimeValues.currentChestLoc.z, ChestCore.instance.GetChestData());
			}

			NetworkMessenger.PlaySound(GlobalRuntimeValues.currentChestLoc.x, GlobalRuntimeValues.currentChestLoc.y, GlobalRuntimeValues.currentChestLoc.z, "chest_close");
		}

		if (corpseDisplay.activeSelf) {
			NetworkMessenger.SetCorpse(GlobalRuntimeValues.currentCorpseKey,CorpseUICore.instance.GetCorpseData());
			AudioManager.Play("hurtflesh1", PlayerRef.transform.position);
		}

		InventoryCore.instance.CheckSelected();
		// Passing true makes FindObjectsOfType include inactive CraftingCore objects, so hidden
		// crafting panels also run CheckSelected.
		foreach (var c in FindObjectsOfType<CraftingCore>(true)) {
			c.CheckSelected();
		}
		// The forge, toolbench and paintbench cores may have no instance, so each one is checked
		// for null before use.
		if (ForgeCore.instance != null) {
			ForgeCore.instance.CheckSelected();
		}
		if (ToolbenchCore.instance != null) {
            ToolbenchCore.instance.CheckSelected();
        }
        if (PaintbenchCore.instance != null) {
            PaintbenchCore.instance.CheckSelected();
        }
        display.SetActive(false);
        crosshair.SetActive(true);
        defaultDisplay.SetActive(false);
        craftingDisplay.SetActive(false);
        chestDisplay.SetActive(false);
        toolbenchDisplay.SetActive(false);
        forgeDisplay.SetActive(false);
        corpseDisplay.SetActive(false);
		paintbenchDisplay.SetActive(false);

        Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Locked;
	}

}
