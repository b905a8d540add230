/*
 * Defines the Furnica plank block and a pillar variant that inherits its properties. The plank is
 * crafted from a single item in the centre cell b2, and it is the inputCase for six toolbench
 * results that turn it into tool parts. The pillar is crafted from two planks and clears the
 * inherited results and outputs with null. It draws with pillar meshing while keeping the plank's
 * UV set, type, sound and dig time.
 */
using UnityEngine;

public class FurnicaPlank : BlockData {
	public override ushort blockID { get { return 73; }}
	public override string blockName { get { return "Furnica Plank"; }}
	public override BlockType blockType { get { return BlockType.wood; }}
	public override SoundType soundType { get { return SoundType.wood; }}
	public override float digTime { get { return 3f; }}

	/// <summary>
	/// Both recipes place one item in b2 alone; ID 65 yields four planks and ID 64 yields one.
	/// </summary>
	public override Recipe[] recipes { get { return new[] {
		new Recipe {
			name = "FurnicaPlank_From_Log",
			a1 = 0, a2 = 0, a3 = 0,
			b1 = 0, b2 = 65, b3 = 0,
			c1 = 0, c2 = 0, c3 = 0,
			result = StandardItems.BlockStack(73, 4)
		},
		new Recipe {
			name = "FurnicaPlank_From_Leaves",
			a1 = 0, a2 = 0, a3 = 0,
			b1 = 0, b2 = 64, b3 = 0,
			c1 = 0, c2 = 0, c3 = 0,
			result = StandardItems.BlockStack(73, 1)
		}
	}; }}

	/// <summary>
	/// All six results take inputCase 73, this block's own blockID, and need reqlevel 0. Each
	/// outputs a non-stackable Thing with item_id 20020 and amount 0; they differ in durability,
	/// typepower values and visuals_id.
	/// </summary>
	public override Result[] results { get { return new[] {
		new Result {
			// The handle and hilt carry durability 64 and 42 with no typepower. The four heads
			// below carry 0 durability and set typepower instead: pick stone 4, spade soil 2, axe
			// wood 3 and other 2, blade other 3.
			name = "FurnicaPlank_Handle",
			inputCase = 73,
			reqlevel = 0,
			output = new Item {
				itemType = ItemType.Thing,
				item_id = 20020,
				durability_current = 64,
				durability_original = 64,
				amount = 0,
				stackable = false,
				max_stack_size = InventoryCore.defaultThingStackSize,
				typepower_wood = 0,
				typepower_stone = 0,
				typepower_soil = 0,
				typepower_other = 0,
				visuals_id_top = 159,
				visuals_id_bottom = 159,
				visuals_color_top = new SerializableColor(255, 255, 255),
				visuals_color_bottom = new SerializableColor(255, 255, 255),
			}

		},
		new Result {
			name = "FurnicaPlank_Hilt",
			inputCase = 73,
			reqlevel = 0,
			output = new Item {
				itemType = ItemType.Thing,
				item_id = 20020,
				durability_current = 42,
				durability_original = 42,
				amount = 0,
				stackable = false,
				max_stack_size = InventoryCore.defaultThingStackSize,
				typepower_wood = 0,
				typepower_stone = 0,
				typepower_soil = 0,
				typepower_other = 0,
				visuals_id_top = 163,
				visuals_id_bottom = 163,
				visuals_color_top = new SerializableColor(255, 255, 255),
				visuals_color_bottom = new SerializableColor(255, 255, 255),
			}
		},
		new Result {
			name = "FurnicaPlank_Pickhead",
			inputCase = 73,
			reqlevel = 0,
			output = new Item {
				itemType = ItemType.Thing,
				item_id = 20020,
				durability_current = 0,
				durability_original = 0,
				amount = 0,
				stackable = false,
				max_stack_size = InventoryCore.defaultThingStackSize,
				typepower_wood = 0,
				typepower_stone = 4,
				typepower_soil = 0,
				typepower_other = 0,
				visuals_id_top = 158,
				visuals_id_bottom = 158,
				visuals_color_top = new SerializableColor(255, 255, 255),
				visuals_color_bottom = new SerializableColor(255, 255, 255),
			}
		},
		new Result {
			name = "FurnicaPlank_Spadehead",
			inputCase = 73,
			reqlevel = 0,
			output = new Item {
				itemType = ItemType.Thing,
				item_id = 20020,
				durability_current = 0,
				durability_original = 0,
				amount = 0,
				stackable = false,
				max_stack_size = InventoryCore.defaultThingStackSize,
				typepower_wood = 0,
				typepower_stone = 0,
				typepower_soil = 2,
				typepower_other = 0,
				visuals_id_top = 161,
				visuals_id_bottom = 161,
				visuals_color_top = new SerializableColor(255, 255, 255),
				visuals_color_bottom = new SerializableColor(255, 255, 255),
			}
		},
		new Result {
			name = "FurnicaPlank_Axehead",
			inputCase = 73,
			reqlevel = 0,
			output = new Item {
				itemType = ItemType.Thing,
				item_id = 20020,
				durability_current = 0,
				durability_original = 0,
				amount = 0,
				stackable = false,
				max_stack_size = InventoryCore.defaultThingStackSize,
				typepower_wood = 3,
				typepower_stone = 0,
				typepower_soil = 0,
				typepower_other = 2,
				visuals_id_top = 160,
				visuals_id_bottom = 160,
				visuals_color_top = new SerializableColor(255, 255, 255),
				visuals_color_bottom = new SerializableColor(255, 255, 255),
			}
		},
		new Result {
			name = "FurnicaPlank_Blade",
			inputCase = 73,
			reqlevel = 0,
			output = new Item {
				itemType = ItemType.Thing,
				item_id = 20020,
				durability_current = 0,
				durability_original = 0,
				amount = 0,
				stackable = false,
				max_stack_size = InventoryCore.defaultThingStackSize,
				typepower_wood = 0,
				typepower_stone = 0,
				typepower_soil = 0,
				typepower_other = 3,
				visuals_id_top = 162,
				visuals_id_bottom = 162,
				visuals_color_top = new SerializableColor(255, 255, 255),
				visuals_color_bottom = new SerializableColor(255, 255, 255),
			}
		},
	}; }}
	
	/// <summary>
	/// Every face pair is 4,3; FurnicaPlank_Pillar does not override this getter, so it shares the
	/// same cell.
	/// </summary>
	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 4, PX_Y = 3,
		NX_X = 4, NX_Y = 3,
		PY_X = 4, PY_Y = 3,
		NY_X = 4, NY_Y = 3,
		PZ_X = 4, PZ_Y = 3,
		NZ_X = 4, NZ_Y = 3
	}; }}
}

public class FurnicaPlank_Pillar : FurnicaPlank {
	public override ushort blockID { get { return 163; }}
	public override string blockName { get { return "Furnica Plank Pillar"; }}
	/// <summary>
	/// Among the block flags, solid is the pillar's only override; blockType, soundType and digTime
	/// come from FurnicaPlank.
	/// </summary>
	public override bool solid => false;

	public override Recipe[] recipes { get { return new[] {
		new Recipe {
			// Plank IDs in b2 and c2, stacked in the middle column, give one pillar.
			name = "FurnicaPlank_Pillar",
			a1 = 0, a2 = 0, a3 = 0,
			b1 = 0, b2 = 73, b3 = 0,
			c1 = 0, c2 = 73, c3 = 0,
			result = StandardItems.BlockStack(163, 1)
		},
	}; }}

	/// <summary>
	/// Null replaces the six inherited plank results and any base outputs, so the pillar exposes
	/// none through these getters.
	/// </summary>
	public override Result[] results { get { return null; }}
	public override Output[] outputs { get { return null; }}

	public override void Draw(Chunk chunk, int x, int y, int z) {
        BaseMeshing.Pillar(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh) {
		SVBaseMeshing.Pillar(mesh, UVSet);
    }

	/// <summary>
	/// blockID resolves to the override, so this returns one stack of 163 rather than a plank.
	/// </summary>
	public override Item CollectResult() => StandardItems.BlockStack(blockID, 1);
}
