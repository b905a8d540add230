/*
 * Defines the grass block, whose look and sound follow the global season. Draw picks a case from
 * seasonId 0 to 3. In each case it draws either the fancy-grass mesh, with a pair of the static UV
 * sets, or a plain cube, depending on useFancyGrass. In winter and spring it also adds an overlay
 * in the cell above when that cell is not solid. The single-voxel preview and the UVSet property
 * always use the summer tiles. Collecting the block rolls a small chance of a crop, and otherwise
 * gives block 2.
 */
using UnityEngine;
using TMPro;
public class STDGrass : BlockData
{
	public override ushort blockID { get { return 3; } }
	public override string blockName { get { return "Grass"; } }
	public override BlockType blockType { get { return BlockType.soil; } }

	/// <summary>
	/// Season 2 is the case Draw treats as winter, so grass sounds like snow only in that season.
	/// </summary>
	public override SoundType soundType { get { if (GlobalRuntimeValues.seasonId == 2) { return SoundType.snow; } else { return SoundType.grass; } } }
	public override float digTime { get { return 2; } }

    /// <summary>
    /// Each set names an atlas tile per face. The fancy sets are always passed to FancyGrass
    /// together with their matching Edge set. NY stays at tile (1, 0) in every set except the snow
    /// overlay, the spring plant overlay and the spring edge set.
    /// </summary>
    public static MeshUVSet STDGrass_Summer_UVSet = new MeshUVSet
    { PX_X = 1, PX_Y = 1, NX_X = 1, NX_Y = 1, PY_X = 0, PY_Y = 1, NY_X = 1, NY_Y = 0, PZ_X = 1, PZ_Y = 1,
        NZ_X = 1, NZ_Y = 1 };

    public static MeshUVSet STDGrass_Summer_Fancy_UVSet = new MeshUVSet
    { PX_X = 0, PX_Y = 1, NX_X = 0, NX_Y = 1, PY_X = 0, PY_Y = 1, NY_X = 1, NY_Y = 0, PZ_X = 0, PZ_Y = 1,
        NZ_X = 0, NZ_Y = 1 };

    public static MeshUVSet STDGrass_Summer_Fancy_Edge_UVSet = new MeshUVSet
    { PX_X = 0, PX_Y = 16, NX_X = 0, NX_Y = 16, PY_X = 0, PY_Y = 1, NY_X = 1, NY_Y = 0, PZ_X = 0, PZ_Y = 16,
        NZ_X = 0, NZ_Y = 16 };

    public static MeshUVSet STDGrass_Autumn_UVSet = new MeshUVSet
    { PX_X = 1, PX_Y = 14, NX_X = 1, NX_Y = 14, PY_X = 0, PY_Y = 14, NY_X = 1, NY_Y = 0, PZ_X = 1, PZ_Y = 14,
        NZ_X = 1, NZ_Y = 14 };

    public static MeshUVSet STDGrass_Autumn_Fancy_UVSet = new MeshUVSet
    { PX_X = 0, PX_Y = 14, NX_X = 0, NX_Y = 14, PY_X = 0, PY_Y = 14, NY_X = 1, NY_Y = 0, PZ_X = 0, PZ_Y = 14,
        NZ_X = 0, NZ_Y = 14 };

    public static MeshUVSet STDGrass_Autumn_Fancy_Edge_UVSet = new MeshUVSet
    { PX_X = 1, PX_Y = 13, NX_X = 1, NX_Y = 13, PY_X = 0, PY_Y = 14, NY_X = 1, NY_Y = 0, PZ_X = 1, PZ_Y = 13,
        NZ_X = 1, NZ_Y = 13 };

    public static MeshUVSet STDGrass_Winter_UVSet = new MeshUVSet
    { PX_X = 1, PX_Y = 15, NX_X = 1, NX_Y = 15, PY_X = 0, PY_Y = 15, NY_X = 1, NY_Y = 0, PZ_X = 1, PZ_Y = 15,
        NZ_X = 1, NZ_Y = 15 };
    /// <summary>
    /// This set is used only for the snow layer drawn above winter grass, so all six faces share
    /// one tile.
    /// </summary>
    public static MeshUVSet STDGrass_WinterSnow_UVSet = new MeshUVSet
    { PX_X = 0, PX_Y = 15, NX_X = 0, NX_Y = 15, PY_X = 0, PY_Y = 15, NY_X = 0, NY_Y = 15, PZ_X = 0, PZ_Y = 15,
        NZ_X = 0, NZ_Y = 15 };

    public static MeshUVSet STDGrass_Winter_Fancy_UVSet = new MeshUVSet
    { PX_X = 0, PX_Y = 15, NX_X = 0, NX_Y = 15, PY_X = 0, PY_Y = 15, NY_X = 1, NY_Y = 0, PZ_X = 0, PZ_Y = 15,
        NZ_X = 0, NZ_Y = 15 };

    public static MeshUVSet STDGrass_Winter_Fancy_Edge_UVSet = new MeshUVSet
    { PX_X = 2, PX_Y = 16, NX_X = 2, NX_Y = 16, PY_X = 0, PY_Y = 15, NY_X = 1, NY_Y = 0, PZ_X = 2, PZ_Y = 16,
        NZ_X = 2, NZ_Y = 16 };

    public static MeshUVSet STDGrass_Spring_UVSet = new MeshUVSet
    { PX_X = 1, PX_Y = 12, NX_X = 1, NX_Y = 12, PY_X = 0, PY_Y = 12, NY_X = 1, NY_Y = 0, PZ_X = 1, PZ_Y = 12,
        NZ_X = 1, NZ_Y = 12 };
    /// <summary>
    /// This set is used only for the plant cross drawn above spring grass, so all six faces share
    /// one tile.
    /// </summary>
    public static MeshUVSet STDGrass_SpringGrass_UVSet = new MeshUVSet
    { PX_X = 0, PX_Y = 13, NX_X = 0, NX_Y = 13, PY_X = 0, PY_Y = 13, NY_X = 0, NY_Y = 13, PZ_X = 0, PZ_Y = 13,
        NZ_X = 0, NZ_Y = 13 };

    public static MeshUVSet STDGrass_Spring_Fancy_UVSet = new MeshUVSet
    { PX_X = 0, PX_Y = 12, NX_X = 0, NX_Y = 12, PY_X = 0, PY_Y = 12, NY_X = 1, NY_Y = 0, PZ_X = 0, PZ_Y = 12,
        NZ_X = 0, NZ_Y = 12};

    public static MeshUVSet STDGrass_Spring_Fancy_Edge_UVSet = new MeshUVSet
    { PX_X = 2, PX_Y = 13, NX_X = 2, NX_Y = 13, PY_X = 0, PY_Y = 13, NY_X = 0, NY_Y = 13, PZ_X = 2, PZ_Y = 13,
        NZ_X = 2, NZ_Y = 13};

    public override MeshUVSet UVSet
    {
        get
        {
            // The tile numbers match STDGrass_Summer_UVSet, but a new instance is built on every
            // read.
            return new MeshUVSet
            { PX_X = 1, PX_Y = 1, NX_X = 1, NX_Y = 1, PY_X = 0, PY_Y = 1, NY_X = 1, NY_Y = 0, PZ_X = 1, PZ_Y = 1,
                NZ_X = 1, NZ_Y = 1 };
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
	{
		// A seasonId outside 0 to 3 matches no case, so nothing is meshed for this block.
		switch (GlobalRuntimeValues.seasonId)
		{
			// Summer
			case 0:
				if (GlobalRuntimeValues.useFancyGrass)
				{
					BaseMeshing.FancyGrass(chunk, x, y, z, STDGrass_Summer_Fancy_UVSet, STDGrass_Summer_Fancy_Edge_UVSet);
				}
				else
				{
					BaseMeshing.Block(chunk, x, y, z, STDGrass_Summer_UVSet);
				}
				break;
			// Autumn
			case 1:
				if (GlobalRuntimeValues.useFancyGrass)
				{
					BaseMeshing.FancyGrass(chunk, x, y, z, STDGrass_Autumn_Fancy_UVSet, STDGrass_Autumn_Fancy_Edge_UVSet);
				}
				else
				{
					BaseMeshing.Block(chunk, x, y, z, STDGrass_Autumn_UVSet);
				}
				break;
			// Winter
			case 2:
				if (GlobalRuntimeValues.useFancyGrass)
				{
					BaseMeshing.FancyGrass(chunk, x, y, z, STDGrass_Winter_Fancy_UVSet, STDGrass_Winter_Fancy_Edge_UVSet);
				}
				else
				{
					BaseMeshing.Block(chunk, x, y, z, STDGrass_Winter_UVSet);
				}

				// The snow layer goes in the cell above, and only when that cell is not solid.
				if (!chunk.IsSolid(x, y + 1, z))
				{
					// The amount passed is winterAmount lowered by 0.49. For example, winterAmount
					// 1.0 gives 0.51, and 0.49 gives 0.
					BaseMeshing.Snow(chunk, x, y + 1, z, STDGrass_WinterSnow_UVSet, (GlobalRuntimeValues.winterAmount - 0.49f));
				}
				break;
			// Spring
			case 3:
				if (GlobalRuntimeValues.useFancyGrass)
				{
					BaseMeshing.FancyGrass(chunk, x, y, z, STDGrass_Spring_Fancy_UVSet, STDGrass_Spring_Fancy_Edge_UVSet);
				}
				else
				{
					BaseMeshing.Block(chunk, x, y, z, STDGrass_Spring_UVSet);
				}
				// The spring plant cross also goes in the cell above, under the same not-solid
				// check as the winter snow.
				if (!chunk.IsSolid(x, y + 1, z))
				{
					BaseMeshing.DignalCrossHollow(chunk, x, y + 1, z, STDGrass_SpringGrass_UVSet);
				}
				break;
		}
	}

	public override void SingleVoxelDraw(Mesh mesh)
	{
		// Uses the summer set whatever the current season is.
		SVBaseMeshing.Block(mesh, STDGrass_Summer_UVSet);
	}

	public override Item CollectResult()
	{
		// Range(0, 182) gives 182 equally likely integers. Values 0 to 4 give wheat seeds (5 in
		// 182), and 5 to 8 give one each of corn, spud, carrot and grape (1 in 182 each). The
		// remaining 173 give block 2 rather than this block's own ID 3.
		switch (UnityEngine.Random.Range(0, 182))
		{
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
				return StandardItems.Wheat_Seeds(1);
			case 5:
				return StandardItems.Corn(1);
			case 6:
				return StandardItems.Spud(1);
			case 7:
				return StandardItems.Carrot(1);
			case 8:

				return StandardItems.Grape(1);
			default:
				return StandardItems.BlockStack(2, 1);
		}
	}
}
