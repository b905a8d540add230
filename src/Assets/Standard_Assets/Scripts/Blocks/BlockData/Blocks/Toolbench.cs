/// <summary>
/// Declares thirteen toolbench blocks, one per tier named by the lvl number in blockName, and their
/// digTime never falls as that number rises. Every class has the same Interactable body: it stores
/// the coordinates in GlobalRuntimeValues.currentToolbenchLoc, opens the inventory in Toolbench
/// mode, passes the block World holds at those coordinates to ToolbenchCore.OnOpen, and returns
/// true. Only the level 0, 1, 9 and 13 benches carry a recipe, each filling cells b1, b2, c1 and c2
/// with one ID and yielding one of the bench itself. Apart from level 0, sides use X 7 and PY uses
/// X 8, with one Y value per tier.
/// </summary>
public class Toolbench_Gold : BlockData {
	public override ushort blockID { get { return 270; }}
	public override string blockName { get { return "Toolbench lvl:3"; }}
	public override BlockType blockType { get { return BlockType.stone; }}
	public override SoundType soundType { get { return SoundType.stone; }}
	public override float digTime { get { return 6.5f; }}

	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 7, PX_Y = 9,
		NX_X = 7, NX_Y = 9,
		PY_X = 8, PY_Y = 9,
		NY_X = 0, NY_Y = 0,
		PZ_X = 7, PZ_Y = 9,
		NZ_X = 7, NZ_Y = 9
	}; }}
	
	/// <summary>
	/// The location is stored before Open and OnOpen run, so it is already set while the toolbench
	/// inventory opens; OnOpen gets whatever World holds at x,y,z.
	/// </summary>
	public override bool Interactable(int x, int y, int z, ushort blockID) {
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x,y,z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
        ToolbenchCore.instance.OnOpen(World.instance[x,y,z]);

		// Every call returns true; no bench class in this file has a path that returns false.
		return true;
    }
}

/// <summary>
/// Level 2 bench; like the level 3 one, it has no recipes override in this class.
/// </summary>
public class Toolbench_Iron : BlockData {
	public override ushort blockID { get { return 269; }}
	public override string blockName { get { return "Toolbench lvl:2"; }}
	public override BlockType blockType { get { return BlockType.stone; }}
	public override SoundType soundType { get { return SoundType.stone; }}
	public override float digTime { get { return 6f; }}

	/// <summary>
	/// Sides use X 7 and PY uses X 8, both at Y 8; NY 0,0 is the bottom shared with levels 1 and 3.
	/// </summary>
	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 7, PX_Y = 8,
		NX_X = 7, NX_Y = 8,
		PY_X = 8, PY_Y = 8,
		NY_X = 0, NY_Y = 0,
		PZ_X = 7, PZ_Y = 8,
		NZ_X = 7, NZ_Y = 8
	}; }}
	
	public override bool Interactable(int x, int y, int z, ushort blockID) {
		// currentToolbenchLoc is one shared value, so opening this bench overwrites the position
		// stored by any bench opened earlier.
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x,y,z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
        ToolbenchCore.instance.OnOpen(World.instance[x,y,z]);

		return true;
    }
}

/// <summary>
/// Level 0 bench, the only one here with a soil blockType and gravel sound.
/// </summary>
public class Toolbench_STDDirt : BlockData {
	public override ushort blockID { get { return 857; }}
	public override string blockName { get { return "Toolbench lvl:0"; }}
	public override BlockType blockType { get { return BlockType.soil; }}
	public override SoundType soundType { get { return SoundType.gravel; }}
	public override float digTime { get { return 2.5f; }}
	
	/// <summary>
	/// Cells b1, b2, c1 and c2 hold ID 2 and the rest hold 0; the result is one stack of 857, this
	/// block's own blockID.
	/// </summary>
	public override Recipe[] recipes { get { return new[] {
		new Recipe {
			name   = "STDDirtToolbench",
			a1     = 0,
			a2     = 0,
			a3     = 0,
			b1     = 2,
			b2     = 2,
			b3     = 0,
			c1     = 2,
			c2     = 2,
			c3     = 0,
			result = StandardItems.BlockStack(857, 1)
		},
	}; }}

	/// <summary>
	/// This is the one UV set here that breaks the X 7/8 layout: sides 5,15, PY 6,15 and NY 1,0.
	/// </summary>
	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 5, PX_Y = 15,
		NX_X = 5, NX_Y = 15,
		PY_X = 6, PY_Y = 15,
		NY_X = 1, NY_Y = 0,
		PZ_X = 5, PZ_Y = 15,
		NZ_X = 5, NZ_Y = 15
	}; }}

	
	public override bool Interactable(int x, int y, int z, ushort blockID) {
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x,y,z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
        // Same three steps as every bench; OnOpen is called last, after the inventory is already
        // open.
        ToolbenchCore.instance.OnOpen(World.instance[x,y,z]);

		return true;
    }
}

/// <summary>
/// Level 1 bench; its recipe has the level 0 shape filled with ID 4, and its result 254 matches its
/// own blockID.
/// </summary>
public class Toolbench_STDRock : BlockData {
	public override ushort blockID { get { return 254; }}
	public override string blockName { get { return "Toolbench lvl:1"; }}
	public override BlockType blockType { get { return BlockType.stone; }}
	public override SoundType soundType { get { return SoundType.stone; }}
	public override float digTime { get { return 4f; }}
	
	public override Recipe[] recipes { get { return new[] {
		new Recipe {
			name   = "STDRockToolbench",
			a1     = 0,
			a2     = 0,
			a3     = 0,
			b1     = 4,
			b2     = 4,
			b3     = 0,
			c1     = 4,
			c2     = 4,
			c3     = 0,
			result = StandardItems.BlockStack(254, 1)
		},
	}; }}

	/// <summary>
	/// Sides 7,7 and PY 8,7 make Y 7 this tier's value; digTime rises from 2.5 at level 0 to 4
	/// here.
	/// </summary>
	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 7, PX_Y = 7,
		NX_X = 7, NX_Y = 7,
		PY_X = 8, PY_Y = 7,
		NY_X = 0, NY_Y = 0,
		PZ_X = 7, PZ_Y = 7,
		NZ_X = 7, NZ_Y = 7
	}; }}
	
	public override bool Interactable(int x, int y, int z, ushort blockID) {
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x,y,z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
        ToolbenchCore.instance.OnOpen(World.instance[x,y,z]);

		return true;
    }
}

/// <summary>
/// Level 11; it shares NY 0,11 with levels 9, 10 and 12.
/// </summary>
public class Toolbench_Amythest : BlockData {

	public override ushort blockID { get { return 813; }}
	public override string blockName { get { return "Toolbench lvl:11"; }}
	public override BlockType blockType { get { return BlockType.stone; }}
	public override SoundType soundType { get { return SoundType.stone; }}
	public override float digTime { get { return 11.5f; }}

	/// <summary>
	/// Y 17 picks this tier's side and top cells; the tiers from 9 to 17 use Y 15 to 23 in level
	/// order.
	/// </summary>
	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 7, PX_Y = 17,
		NX_X = 7, NX_Y = 17,
		PY_X = 8, PY_Y = 17,
		NY_X = 0, NY_Y = 11,
		PZ_X = 7, PZ_Y = 17,
		NZ_X = 7, NZ_Y = 17
	}; }}
	
	public override bool Interactable(int x, int y, int z, ushort blockID) {
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x,y,z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
        ToolbenchCore.instance.OnOpen(World.instance[x,y,z]);

		return true;
    }
}

/// <summary>
/// Level 10; its digTime of 10.5 sits between level 9 at 9.5 and level 11 at 11.5.
/// </summary>
public class Toolbench_Lithium : BlockData {

	public override ushort blockID { get { return 812; }}
	public override string blockName { get { return "Toolbench lvl:10"; }}
	public override BlockType blockType { get { return BlockType.stone; }}
	public override SoundType soundType { get { return SoundType.stone; }}
	public override float digTime { get { return 10.5f; }}

	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 7, PX_Y = 16,
		NX_X = 7, NX_Y = 16,
		PY_X = 8, PY_Y = 16,
		NY_X = 0, NY_Y = 11,
		PZ_X = 7, PZ_Y = 16,
		NZ_X = 7, NZ_Y = 16
	}; }}
	
	/// <summary>
	/// Opens the same InventoryOpenMode.Toolbench as every other tier; nothing in this method
	/// differs by level.
	/// </summary>
	public override bool Interactable(int x, int y, int z, ushort blockID) {
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x,y,z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
        ToolbenchCore.instance.OnOpen(World.instance[x,y,z]);

		return true;
    }
}

/// <summary>
/// Level 12, the highest of the benches with NY 0,11.
/// </summary>
public class Toolbench_Osmium : BlockData {

	public override ushort blockID { get { return 814; }}
	public override string blockName { get { return "Toolbench lvl:12"; }}
	public override BlockType blockType { get { return BlockType.stone; }}
	public override SoundType soundType { get { return SoundType.stone; }}
	public override float digTime { get { return 12.5f; }}

	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 7, PX_Y = 18,
		NX_X = 7, NX_Y = 18,
		PY_X = 8, PY_Y = 18,
		NY_X = 0, NY_Y = 11,
		PZ_X = 7, PZ_Y = 18,
		NZ_X = 7, NZ_Y = 18
	}; }}
	

	public override bool Interactable(int x, int y, int z, ushort blockID) {
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x,y,z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
        ToolbenchCore.instance.OnOpen(World.instance[x,y,z]);

		return true;
    }

}

/// <summary>
/// Level 9, the lowest tier here that uses the Y 15 to 23 layout.
/// </summary>
public class Toolbench_TarRock : BlockData {
	public override ushort blockID { get { return 811; }}
	public override string blockName { get { return "Toolbench lvl:9"; }}
	public override BlockType blockType { get { return BlockType.stone; }}
	public override SoundType soundType { get { return SoundType.stone; }}
	public override float digTime { get { return 9.5f; }}
	
	/// <summary>
	/// Same 2x2 shape as the level 0 and 1 recipes, filled with ID 793 and yielding one stack of
	/// 811, this bench.
	/// </summary>
	public override Recipe[] recipes { get { return new[] {
		new Recipe {
			name = "TarToolbench",
			a1 = 0, a2 = 0, a3 = 0,
			b1 = 793, b2 = 793, b3 = 0,
			c1 = 793, c2 = 793, c3 = 0,
			result = StandardItems.BlockStack(811, 1)
		},
	}; }}

	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 7, PX_Y = 15,
		NX_X = 7, NX_Y = 15,
		PY_X = 8, PY_Y = 15,
		NY_X = 0, NY_Y = 11,
		PZ_X = 7, PZ_Y = 15,
		NZ_X = 7, NZ_Y = 15
	}; }}


	public override bool Interactable(int x, int y, int z, ushort blockID) {
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x,y,z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
        ToolbenchCore.instance.OnOpen(World.instance[x,y,z]);

		return true;
    }
}

/// <summary>
/// Level 15; levels 13 to 17 all use NY 1,17.
/// </summary>
public class Toolbench_Aarken : BlockData {
	public override ushort blockID { get { return 893; }}
	public override string blockName { get { return "Toolbench lvl:15"; }}
	public override BlockType blockType { get { return BlockType.stone; }}
	public override SoundType soundType { get { return SoundType.stone; }}
	/// <summary>
	/// 14 equals the level 14 bench's digTime, the one pair of tiers here with equal dig times.
	/// </summary>
	public override float digTime { get { return 14f; }}

	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 7, PX_Y = 21,
		NX_X = 7, NX_Y = 21,
		PY_X = 8, PY_Y = 21,
		NY_X = 1, NY_Y = 17,
		PZ_X = 7, PZ_Y = 21,
		NZ_X = 7, NZ_Y = 21
	}; }}

	
	public override bool Interactable(int x, int y, int z, ushort blockID) {
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x,y,z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
        ToolbenchCore.instance.OnOpen(World.instance[x,y,z]);

		return true;
    }
}

/// <summary>
/// Level 16 uses Y 22, one more than level 15.
/// </summary>
public class Toolbench_Pebrio : BlockData {
	public override ushort blockID { get { return 894; }}
	public override string blockName { get { return "Toolbench lvl:16"; }}
	public override BlockType blockType { get { return BlockType.stone; }}
	public override SoundType soundType { get { return SoundType.stone; }}
	public override float digTime { get { return 15.5f; }}

	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 7, PX_Y = 22,
		NX_X = 7, NX_Y = 22,
		PY_X = 8, PY_Y = 22,
		NY_X = 1, NY_Y = 17,
		PZ_X = 7, PZ_Y = 22,
		NZ_X = 7, NZ_Y = 22
	}; }}
	
	public override bool Interactable(int x, int y, int z, ushort blockID) {
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x,y,z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
        ToolbenchCore.instance.OnOpen(World.instance[x,y,z]);

		return true;
    }
}

/// <summary>
/// Level 13, the last of the four craftable benches here.
/// </summary>
public class Toolbench_WarpRock : BlockData {
	public override ushort blockID { get { return 890; }}
	public override string blockName { get { return "Toolbench lvl:13"; }}
	public override BlockType blockType { get { return BlockType.stone; }}
	public override SoundType soundType { get { return SoundType.stone; }}
	public override float digTime { get { return 13f; }}
	
	public override Recipe[] recipes { get { return new[] {
		new Recipe {
			// ID 876 in b1, b2, c1 and c2 yields one stack of 890, this block's blockID.
			name = "WarpToolbench",
			a1 = 0, a2 = 0, a3 = 0,
			b1 = 876, b2 = 876, b3 = 0,
			c1 = 876, c2 = 876, c3 = 0,
			result = StandardItems.BlockStack(890, 1)
		},
	}; }}

	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 7, PX_Y = 19,
		NX_X = 7, NX_Y = 19,
		PY_X = 8, PY_Y = 19,
		NY_X = 1, NY_Y = 17,
		PZ_X = 7, PZ_Y = 19,
		NZ_X = 7, NZ_Y = 19
	}; }}
	
	public override bool Interactable(int x, int y, int z, ushort blockID) {
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x,y,z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
        ToolbenchCore.instance.OnOpen(World.instance[x,y,z]);

		return true;
    }
}

/// <summary>
/// Level 14; its Y 20 sits between WarpRock at 19 and Aarken at 21.
/// </summary>
public class Toolbench_Warptite : BlockData {
	public override ushort blockID { get { return 891; }}
	public override string blockName { get { return "Toolbench lvl:14"; }}
	public override BlockType blockType { get { return BlockType.stone; }}
	public override SoundType soundType { get { return SoundType.stone; }}
	public override float digTime { get { return 14f; }}

	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 7, PX_Y = 20,
		NX_X = 7, NX_Y = 20,
		PY_X = 8, PY_Y = 20,
		NY_X = 1, NY_Y = 17,
		PZ_X = 7, PZ_Y = 20,
		NZ_X = 7, NZ_Y = 20
	}; }}

	
	public override bool Interactable(int x, int y, int z, ushort blockID) {
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x,y,z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
        ToolbenchCore.instance.OnOpen(World.instance[x,y,z]);

		return true;
    }
}

/// <summary>
/// Level 17, the highest tier here, with the longest digTime at 17.
/// </summary>
public class Toolbench_Zipica : BlockData {
	public override ushort blockID { get { return 895; }}
	public override string blockName { get { return "Toolbench lvl:17"; }}
	public override BlockType blockType { get { return BlockType.stone; }}
	public override SoundType soundType { get { return SoundType.stone; }}
	public override float digTime { get { return 17f; }}

	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 7, PX_Y = 23,
		NX_X = 7, NX_Y = 23,
		PY_X = 8, PY_Y = 23,
		NY_X = 1, NY_Y = 17,
		PZ_X = 7, PZ_Y = 23,
		NZ_X = 7, NZ_Y = 23
	}; }}
	
	/// <summary>
	/// As with every bench, the block at x,y,z is looked up from World only after the location is
	/// stored and the inventory opened.
	/// </summary>
	public override bool Interactable(int x, int y, int z, ushort blockID) {
		GlobalRuntimeValues.currentToolbenchLoc = new Valvaria3(x,y,z);
		InventoryDisplayToggle.instance.Open(InventoryOpenMode.Toolbench);
        ToolbenchCore.instance.OnOpen(World.instance[x,y,z]);

		return true;
    }
}
