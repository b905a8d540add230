/*
 * Defines sandrock, a full stone block with ID 19, and five shape families derived from it: a
 * pillar, a side slab, a slab, stairs and a wall. Every shape inherits the base's stone type,
 * sound, dig time and one texture tile, and replaces the base recipe with a recipe that uses block
 * 19. Draw hands chunk coordinates and that texture set to BaseMeshing, and SingleVoxelDraw builds
 * one standalone mesh. HeightDirectionCheck chooses which ID of a family to place. The rotated or
 * lower variants override only their ID, their mesh call and a null recipe, and inherit the rest,
 * including the drop.
 */
using UnityEngine;

//////////SANDROCK STD BLOCK
public class STDSandrock : BlockData
{
    /// <summary>
    /// ID 19 is the ingredient in every shape recipe below and in the sandstone recipe.
    /// </summary>
    public override ushort blockID { get { return 19; } }
    public override string blockName { get { return "Sandrock"; } }
    public override BlockType blockType { get { return BlockType.stone; } }
    public override SoundType soundType {get { return SoundType.stone; } }
    /// <summary>
    /// Every subclass inherits this value, since none of them overrides it.
    /// </summary>
    public override float digTime { get { return 4f; } }
    /// <summary>
    /// Block 5 in the b1, b2, c1 and c2 slots, four in all, crafts one sandrock. The remaining
    /// slots are 0.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDSandrock", a1 = 0, a2 = 0, a3 = 0, b1 = 5, b2 = 5, b3 = 0, c1 = 5, c2 = 5, c3 = 0, result = StandardItems.BlockStack(19, 1) } }; } }

    /// <summary>
    /// All six faces use the same tile coordinates (3, 4), so the block looks the same from every
    /// side. A new MeshUVSet is built on each read.
    /// </summary>
    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 3, PX_Y = 4, NX_X = 3, NX_Y = 4, PY_X = 3, PY_Y = 4, NY_X = 3, NY_Y = 4, PZ_X = 3, PZ_Y = 4, NZ_X = 3, NZ_Y = 4}; } }

}

// Pillar
public class STDSandrock_Pillar : STDSandrock
{
    /// <summary>
    /// The pillar has a single ID with no rotated variants, so it has no HeightDirectionCheck
    /// override.
    /// </summary>
    public override ushort blockID { get { return 293; } }
    public override string blockName { get { return "Sandrock Pillar"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Two of block 19 stacked in b2 and c2 craft one pillar of ID 293.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDSandrock_Pillar", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 19, b3 = 0, c1 = 0, c2 = 19, c3 = 0, result = StandardItems.BlockStack(293, 1) } }; } }
    /// <summary>
    /// Null overrides whatever BlockData supplies for results and outputs.
    /// </summary>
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
    /// Unlike the other shapes, the drop reads blockID instead of a literal, so it always returns
    /// one of the pillar's own ID 293.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(blockID, 1);
    }
}

// Sideslab
public class STDSandrock_Sideslab_PX : STDSandrock
{
    /// <summary>
    /// Side slab IDs are 298 (PX), 299 (NX), 300 (PZ) and 301 (NZ).
    /// </summary>
    public override ushort blockID { get { return 298; } }
    public override string blockName { get { return "Sandrock Sideslab"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Three of block 19 in a1, b1 and c1 make 3 of ID 298.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDSandrock_Sideslab", a1 = 19, a2 = 0, a3 = 0, b1 = 19, b2 = 0, b3 = 0, c1 = 19, c2 = 0, c3 = 0, result = StandardItems.BlockStack(298, 3) } }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }
    /// <summary>
    /// A single preview shape without rotation is shared by all four side slab classes.
    /// </summary>
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    /// <summary>
    /// Reads only direction. For example, "n" gives 300 (PZ) and "w" gives 299 (NX). Unknown
    /// strings fall to default and keep the current instance's ID, so on an NX slab they return
    /// 299.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 300;
            case "e":
            case "se":
                return 298;
            case "s":
            case "sw":
                return 301;
            case "w":
            case "nw":
                return 299;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// Inherited by the rotations, so breaking any side slab yields one 298.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(298, 1);
    }
}
public class STDSandrock_Sideslab_NX : STDSandrock_Sideslab_PX
{
    /// <summary>
    /// Needs only an ID, a null recipe and a Draw override, because every other member comes from
    /// the PX class.
    /// </summary>
    public override ushort blockID { get { return 299; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}
public class STDSandrock_Sideslab_PZ : STDSandrock_Sideslab_PX
{
    public override ushort blockID { get { return 300; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }

}
public class STDSandrock_Sideslab_NZ : STDSandrock_Sideslab_PX
{
    public override ushort blockID { get { return 301; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}

// Slab
public class STDSandrock_Slab_PY : STDSandrock
{
    /// <summary>
    /// The upper half is 287, and the lower half, 288, subclasses this class.
    /// </summary>
    public override ushort blockID { get { return 287; } }
    public override string blockName { get { return "Sandrock Slab"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Three of block 19 in c1, c2 and c3 give 3 of ID 288, the lower half.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDSandrock_Slab", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 0, b3 = 0, c1 = 19, c2 = 19, c3 = 19, result = StandardItems.BlockStack(288, 3) } }; } }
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
    /// Chooses between the two halves with a strict comparison. With height 1.2 and yPos 1.0 it
    /// returns 287, and with 1.0 against 1.0 it returns 288.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if (height > yPos)
        {
            return 287;
        }
        return 288;
    }

    /// <summary>
    /// Either half drops one 288.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(288, 1);
    }
}
public class STDSandrock_Slab_NY : STDSandrock_Slab_PY
{
    /// <summary>
    /// Replaces both the chunk mesh and the preview mesh with the lower half. The name, the
    /// placement rule and the drop are inherited.
    /// </summary>
    public override ushort blockID { get { return 288; } }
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
public class STDSandrock_Stairs_PX : STDSandrock
{
    /// <summary>
    /// Stair IDs 289 to 292 follow the side slab's PX, NX, PZ, NZ order.
    /// </summary>
    public override ushort blockID { get { return 289; } }
    public override string blockName { get { return "Sandrock Stairs"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Six of block 19 in a1, b1, b2, c1, c2 and c3 craft 3 of ID 289.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDSandrock_Stairs", a1 = 19, a2 = 0, a3 = 0, b1 = 19, b2 = 19, b3 = 0, c1 = 19, c2 = 19, c3 = 19, result = StandardItems.BlockStack(289, 3) } }; } }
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
    /// Paired directions give one rotation each: "n"/"ne" gives 291, "e"/"se" 289, "s"/"sw" 292 and
    /// "w"/"nw" 290. Other strings keep blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 291;
            case "e":
            case "se":
                return 289;
            case "s":
            case "sw":
                return 292;
            case "w":
            case "nw":
                return 290;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// All four stair classes drop one 289 through inheritance.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(289, 1);
    }
}
public class STDSandrock_Stairs_NX : STDSandrock_Stairs_PX
{
    public override ushort blockID { get { return 290; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}
public class STDSandrock_Stairs_PZ : STDSandrock_Stairs_PX
{
    public override ushort blockID { get { return 291; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}
public class STDSandrock_Stairs_NZ : STDSandrock_Stairs_PX
{
    public override ushort blockID { get { return 292; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}

// Wall
public class STDSandrock_Wall_X : STDSandrock
{
    /// <summary>
    /// The X wall is 294 and the Z wall is 295.
    /// </summary>
    public override ushort blockID { get { return 294; } }
    public override string blockName { get { return "Sandrock Wall"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Block 19 in all six b and c slots crafts 3 of ID 294.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDSandrock_Wall", a1 = 0, a2 = 0, a3 = 0, b1 = 19, b2 = 19, b3 = 19, c1 = 19, c2 = 19, c3 = 19, result = StandardItems.BlockStack(294, 3) } }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // The ID is passed along with the texture set, and Wall_Z overrides Draw to send 295 to
        // Wall_Z.
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }

    /// <summary>
    /// Only four direction strings lead to 295. Others return the current ID, so on a Wall_X "s"
    /// yields 294, and on a Wall_Z every branch gives 295.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se":
                return 295;
            case "w":
            case "nw":
                return 295;
            default:
                return blockID;
        }
    }

    /// <summary>
    /// Both wall orientations drop one 294.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(294, 1);
    }
}
public class STDSandrock_Wall_Z : STDSandrock_Wall_X
{
    public override ushort blockID { get { return 295; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}
