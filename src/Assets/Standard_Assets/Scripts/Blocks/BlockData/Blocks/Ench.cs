/*
 * Defines three block types whose getters give fixed properties to the rest of the game. EnchGrass
 * picks plain or fancy grass meshing on each Draw call, based on
 * GlobalRuntimeValues.useFancyGrass, and yields the EnchDirt block when collected. EnchToadstool
 * draws crossed planes and hands its drawing to another block in season 2.
 */
using UnityEngine;

public class EnchDirt : BlockData {
	public override ushort blockID { get { return 60; }}
	public override string blockName { get { return "Enchanted Dirt"; } }
	public override BlockType blockType { get { return BlockType.soil; }}
	public override SoundType soundType { get { return SoundType.gravel; }}
	public override float digTime { get { return 2.5f; }}

	/// <summary>
	/// All six pairs are 2,4, so every face samples the same cell; the getter builds a new set on
	/// each read.
	/// </summary>
	public override MeshUVSet UVSet { get { return new MeshUVSet() {
		PX_X = 2, PX_Y = 4,
		NX_X = 2, NX_Y = 4,
		PY_X = 2, PY_Y = 4,
		NY_X = 2, NY_Y = 4,
		PZ_X = 2, PZ_Y = 4,
		NZ_X = 2, NZ_Y = 4
	}; }}
}

public class EnchGrass : BlockData {
	public override ushort blockID { get { return 61; }}
	public override string blockName { get { return "Enchanted Grass"; }}
	public override BlockType blockType { get { return BlockType.soil; }}
	public override SoundType soundType { get { return SoundType.grass; }}
	public override float digTime { get { return 2.5f; }}

	/// <summary>
	/// Only the PY and NY pairs differ from the sides, and NY reuses the dirt cell 2,4.
	/// </summary>
	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 1, PX_Y = 4,
		NX_X = 1, NX_Y = 4,
		PY_X = 0, PY_Y = 4,
		NY_X = 2, NY_Y = 4,
		PZ_X = 1, PZ_Y = 4,
		NZ_X = 1, NZ_Y = 4
	}; }}

	/// <summary>
	/// This set is static, so one instance is shared by every EnchGrass, and any write to it
	/// changes all fancy grass.
	/// </summary>
	public static MeshUVSet EnchGrass_Fancy_UVSet = new MeshUVSet {
		PX_X = 0, PX_Y = 4,
		NX_X = 0, NX_Y = 4,
		PY_X = 0, PY_Y = 4,
		NY_X = 2, NY_Y = 4,
		PZ_X = 0, PZ_Y = 4,
		NZ_X = 0, NZ_Y = 4
	};
	
	public static MeshUVSet EnchGrass_Fancy_Edge_UVSet = new MeshUVSet {
		PX_X = 1, PX_Y = 16,
		NX_X = 1, NX_Y = 16,
		PY_X = 0, PY_Y = 13,
		NY_X = 0, NY_Y = 13,
		PZ_X = 1, PZ_Y = 16,
		NZ_X = 1, NZ_Y = 16
	};
    public override void Draw(Chunk chunk, int x, int y, int z) {
		if(GlobalRuntimeValues.useFancyGrass) {
			BaseMeshing.FancyGrass(chunk, x, y, z, EnchGrass_Fancy_UVSet, EnchGrass_Fancy_Edge_UVSet);
		} else {
			BaseMeshing.Block(chunk, x, y, z, UVSet);
		}
    }

	/// <summary>
	/// Block 60 is EnchDirt's blockID, so collecting this grass gives one Enchanted Dirt.
	/// </summary>
	public override Item CollectResult() => StandardItems.BlockStack(60, 1);
}

public class EnchToadstool : BlockData {
	public override ushort blockID { get { return 71; }}
	public override string blockName { get { return "Toadstool"; } }
	public override BlockType blockType { get { return BlockType.wood; }}
	public override SoundType soundType { get { return SoundType.grass; }}
	public override float digTime { get { return -82f; }}
	public override bool canBePlacedOn => true;
	public override bool erodable => true;
	public override bool solid => false;

	public override MeshUVSet UVSet { get { return new MeshUVSet {
		PX_X = 10, PX_Y = 15,
		NX_X = 10, NX_Y = 15,
		PY_X = 10, PY_Y = 15,
		NY_X = 10, NY_Y = 15,
		PZ_X = 10, PZ_Y = 15,
		NZ_X = 10, NZ_Y = 15
	}; }}

	public override void Draw(Chunk chunk, int x, int y, int z) {
		// In season 2 the Draw of block 704 runs instead, and the return skips both crosses below.
		if(GlobalRuntimeValues.seasonId == 2) { BlockIndex.Get(704).Draw(chunk, x, y, z); return; }
		BaseMeshing.StrateCross(chunk, x, y, z, UVSet);
		BaseMeshing.DignalCross(chunk, x, y, z, UVSet);
    }

	/// <summary>
	/// Builds only the diagonal cross and ignores the season, unlike Draw.
	/// </summary>
	public override void SingleVoxelDraw(Mesh mesh) => SVBaseMeshing.DignalCross(mesh, UVSet);
}
