/*
 * Defines three non-solid blocks that override drawing and collection. Air adds no geometry and
 * yields an empty item, Blood uses its own mesher, and Water turns to ice when
 * GlobalRuntimeValues.seasonId is 2. Water tests seasonId == 2 separately in its sound, dig time,
 * drawing and collection. Changing that test in one place and not the others makes a frozen block
 * sound, dig, look and drop inconsistently.
 */
using UnityEngine;

public class Air : BlockData {
	public override ushort blockID { get { return 0; }}
	public override string blockName { get { return "Air"; }}
	public override BlockType blockType { get { return BlockType.other; }}
	public override SoundType soundType { get { return SoundType.unknown; }}
	public override float digTime { get { return 128f; }}
	public override bool canBePlacedOn => true;
	public override bool erodable => true;
	public override bool solid => false;

    /// <summary>
    /// Both draw methods are empty, so air contributes no vertices to a chunk or to a single-voxel
    /// mesh.
    /// </summary>
    public override void Draw(Chunk chunk, int x, int y, int z) {
    }

    public override void SingleVoxelDraw(Mesh mesh) {
    }

    public override Item CollectResult() => new Item(ItemType.Empty);
}

public class Blood : BlockData {
	public override ushort blockID { get { return 207; }}
	public override string blockName { get { return "Blood"; } }
	public override BlockType blockType { get { return BlockType.other; }}
	public override SoundType soundType { get { return SoundType.slime; }}
	public override float digTime { get { return 128f; }}
	public override bool canBePlacedOn => true;
	public override bool solid => false;

	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 1, PX_Y = 8,
		NX_X = 1, NX_Y = 8,
		PY_X = 1, PY_Y = 8,
		NY_X = 1, NY_Y = 8,
		PZ_X = 1, PZ_Y = 8,
		NZ_X = 1, NZ_Y = 8
	}; }}

	
    public override void Draw(Chunk chunk, int x, int y, int z) {
        BaseMeshing.Blood(chunk, x, y, z, UVSet);
    }

    public override Item CollectResult() => new Item(ItemType.Empty);
}

public class Water : BlockData {
	public override ushort blockID { get { return 6; }}
	public override string blockName { get { return "Water"; } }
	public override BlockType blockType { get { return BlockType.stone; }}
	public override SoundType soundType { get { return GlobalRuntimeValues.seasonId == 2 ? SoundType.stone : SoundType.water; }}
	public override float digTime { get { return GlobalRuntimeValues.seasonId == 2 ? 2.5f : 128f; }}
	public override bool canBePlacedOn => true;
	public override bool solid => false;

	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 4, PX_Y = 0,
		NX_X = 4, NX_Y = 0,
		PY_X = 4, PY_Y = 0,
		NY_X = 4, NY_Y = 0,
		PZ_X = 4, PZ_Y = 0,
		NZ_X = 4, NZ_Y = 0
	}; }}

	public static MeshUVSet IceUVSet = new MeshUVSet {
		PX_X = 16, PX_Y = 4,
		NX_X = 16, NX_Y = 4,
		PY_X = 16, PY_Y = 4,
		NY_X = 16, NY_Y = 4,
		PZ_X = 16, PZ_Y = 4,
		NZ_X = 16, NZ_Y = 4
	};
	
    public override void Draw(Chunk chunk, int x, int y, int z) {
		// The season is read once, so both branch choices below see the same value.
		int status = GlobalRuntimeValues.seasonId;
		if(status == 2) {
			// World height is chunk.position.y + y. For example, a chunk at 64 with local y 5
			// gives 69 and takes SolidLiquid, while other frozen cells use Glass. The 6 passed
			// equals this block's blockID.
			if(chunk.position.y + y == 69) BaseMeshing.SolidLiquid(chunk, x, y, z, IceUVSet, 6, 0.4f);
			else BaseMeshing.Glass(chunk, x, y, z, IceUVSet, 6);
		}
        else BaseMeshing.Water(chunk, x, y, z, UVSet, 6, 0.4f);
    }

    public override Item CollectResult() {
		int status = GlobalRuntimeValues.seasonId;
		// Frozen water yields one stack of block 823; liquid water yields nothing.
		if(status == 2) return StandardItems.BlockStack(823, 1);
		else return new Item(ItemType.Empty);
	}
}
