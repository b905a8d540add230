/*
 * Defines sandstone, a stone block with ID 18, and four shape families built on it: a pillar, a
 * side slab, a slab and stairs. The base block can be crafted from sandrock (19), and it also has
 * an Output entry that turns one 19 into one 18. Each shape inherits the base's type, sound, dig
 * time and texture tile, and crafts from block 18. Within a family, rotated and lower variants
 * change only their ID, their mesh call and a null recipe. Their name, placement rule and drop
 * come from the family's first class.
 */
using UnityEngine;

///////////////// Sandstone
public class STDSandstone : BlockData
{
    public override ushort blockID { get { return 18; } }
    public override string blockName { get { return "Sandstone"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType {get { return SoundType.stone; } }
    public override float digTime { get { return 4f; } }
    /// <summary>
    /// Four of block 19 in b1, b2, c1 and c2 craft 4 sandstone, a one-to-one exchange.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDSandstone", a1 = 0, a2 = 0, a3 = 0, b1 = 19, b2 = 19, b3 = 0, c1 = 19, c2 = 19, c3 = 0, result = StandardItems.BlockStack(18, 4) } }; } }
    /// <summary>
    /// A single Output entry takes input 19 at reqlevel 1 and returns one 18. The shape subclasses
    /// set outputs to null, so they do not inherit it.
    /// </summary>
    public override Output[] outputs { get { return new Output[] { new Output() { name = "STDSandstone", inputCase = 19, reqlevel = 1, result = StandardItems.BlockStack(18, 1) } }; } }

    /// <summary>
    /// Every face uses tile (3, 3). Sandrock uses (3, 4), so the two blocks differ only in that row
    /// value.
    /// </summary>
    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 3, PX_Y = 3, NX_X = 3, NX_Y = 3, PY_X = 3, PY_Y = 3, NY_X = 3, NY_Y = 3, PZ_X = 3, PZ_Y = 3, NZ_X = 3, NZ_Y = 3 }; } }

    /// <summary>
    /// Breaking sandstone returns one sandrock (19), not ID 18.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(19, 1);
    }
}

// Pillar
public class STDSandstone_Pillar : STDSandstone
{
    public override ushort blockID { get { return 278; } }
    public override string blockName { get { return "Sandstone Pillar"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Two of block 18 in b2 and c2 give one pillar of ID 278.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDSandstone_Pillar", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 18, b3 = 0, c1 = 0, c2 = 18, c3 = 0, result = StandardItems.BlockStack(278, 1) } }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Pillar(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Pillar(mesh, UVSet);
    }
    /// <summary>
    /// Reading blockID here makes the pillar drop itself rather than the base's 19.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(blockID, 1);
    }
}

// Sideslab
public class STDSandstone_Sideslab_PX : STDSandstone
{
    /// <summary>
    /// Side slab IDs are 283 to 286 in the order PX, NX, PZ, NZ.
    /// </summary>
    public override ushort blockID { get { return 283; } }
    public override string blockName { get { return "Sandstone Sideslab"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Three of block 18 in a1, b1 and c1 produce 3 of ID 283.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDSandstone_Sideslab", a1 = 18, a2 = 0, a3 = 0, b1 = 18, b2 = 0, b3 = 0, c1 = 18, c2 = 0, c3 = 0, result = StandardItems.BlockStack(283, 3) } }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    /// <summary>
    /// Ignores height and yPos. "s" gives 286 (NZ) and "ne" gives 285 (PZ). Other strings return
    /// the ID of the instance called.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 285;
            case "e":
            case "se":
                return 283;
            case "s":
            case "sw":
                return 286;
            case "w":
            case "nw":
                return 284;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// The subclasses inherit this, so every side slab rotation drops one 283 instead of the base's
    /// sandrock.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(283, 1);
    }
}
public class STDSandstone_Sideslab_NX : STDSandstone_Sideslab_PX
{
    public override ushort blockID { get { return 284; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}
public class STDSandstone_Sideslab_PZ : STDSandstone_Sideslab_PX
{
    public override ushort blockID { get { return 285; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }

}
public class STDSandstone_Sideslab_NZ : STDSandstone_Sideslab_PX
{
    public override ushort blockID { get { return 286; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}

// Slab
public class STDSandstone_Slab_PY : STDSandstone
{
    /// <summary>
    /// The upper half is 272 and the lower half is 273.
    /// </summary>
    public override ushort blockID { get { return 272; } }
    public override string blockName { get { return "Sandstone Slab"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Three of block 18 in c1, c2 and c3 make 3 of the lower half 273.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDSandstone_Slab", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 0, b3 = 0, c1 = 18, c2 = 18, c3 = 18, result = StandardItems.BlockStack(273, 3) } }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Upper(mesh, UVSet);
    }
    /// <summary>
    /// 272 is returned only when height exceeds yPos. For example, 0.8 against 0.5 gives 272, and
    /// 0.5 against 0.5 gives 273.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if (height > yPos)
        {
            return 272;
        }
        return 273;
    }

    /// <summary>
    /// Both halves drop one 273.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(273, 1);
    }
}
public class STDSandstone_Slab_NY : STDSandstone_Slab_PY
{
    public override ushort blockID { get { return 273; } }
    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.HalfBlock_Lower(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Lower(mesh, UVSet);
    }
}

// Stairs
public class STDSandstone_Stairs_PX : STDSandstone
{
    /// <summary>
    /// Stair IDs 274 to 277 follow the PX, NX, PZ, NZ order.
    /// </summary>
    public override ushort blockID { get { return 274; } }
    public override string blockName { get { return "Sandstone Stairs"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Six of block 18 in a1, b1, b2, c1, c2 and c3 yield 3 of ID 274.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDSandstone_Stairs", a1 = 18, a2 = 0, a3 = 0, b1 = 18, b2 = 18, b3 = 0, c1 = 18, c2 = 18, c3 = 18, result = StandardItems.BlockStack(274, 3) } }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.StairBlock(mesh, UVSet);
    }

    /// <summary>
    /// "n"/"ne" gives 276, "e"/"se" 274, "s"/"sw" 277 and "w"/"nw" 275. Any other direction keeps
    /// the current ID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 276;
            case "e":
            case "se":
                return 274;
            case "s":
            case "sw":
                return 277;
            case "w":
            case "nw":
                return 275;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// Every stair rotation inherits this and drops one 274.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(274, 1);
    }
}
public class STDSandstone_Stairs_NX : STDSandstone_Stairs_PX
{
    public override ushort blockID { get { return 275; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}
public class STDSandstone_Stairs_PZ : STDSandstone_Stairs_PX
{
    public override ushort blockID { get { return 276; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}
public class STDSandstone_Stairs_NZ : STDSandstone_Stairs_PX
{
    public override ushort blockID { get { return 277; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}
