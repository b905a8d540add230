/*
 * Defines the red painted rock shapes as subclasses of STDRock_Painted_Red: a side slab and stairs
 * in four rotations each, a slab with an upper and a lower half, and a wall along two axes. In
 * each family the first class holds the name, the recipe, the single-voxel mesh, the placement
 * rule and the drop. The other classes override only blockID, Draw and the recipe, which they set
 * to null, and inherit the rest. HeightDirectionCheck picks the ID to place from a direction
 * string or a height comparison. Draw passes the chunk coordinates and the inherited UVSet to
 * BaseMeshing.
 */
using UnityEngine;

//////////////Side slab painted
public class STDRock_Painted_Red_Sideslab_PX : STDRock_Painted_Red
{
    /// <summary>
    /// Side slab IDs run from 422 to 425, in the order PX, NX, PZ, NZ. The switch below and the
    /// three subclasses hard-code these values, so any renumbering has to change all of them.
    /// </summary>
    public override ushort blockID { get { return 422; } }
    public override string blockName { get { return "Red Painted Rock Sideslab"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Three of block 412 in the a1, b1 and c1 slots, with 0 in every other slot, craft a stack of
    /// 3 of ID 422. The getter builds a new array on every read.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDRock_Painted_Red_Sideslab", a1 = 412, a2 = 0, a3 = 0, b1 = 412, b2 = 0, b3 = 0, c1 = 412, c2 = 0, c3 = 0, result = StandardItems.BlockStack(422, 3) } }; } }
    /// <summary>
    /// Null replaces whatever the parent class returns here, so these shapes carry no results or
    /// outputs of their own.
    /// </summary>
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // Meshes this variant into the chunk as a half block on the PX side, using texture tiles
        // from the inherited UVSet.
        BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        // SideHalfBlock takes no rotation, so all four side slab variants inherit this one preview
        // shape.
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    /// <summary>
    /// Only direction is read, and height and yPos are ignored. Each pair of directions shares a
    /// rotation: "ne" gives 424 (PZ) and "nw" gives 423 (NX). Any other string, including null,
    /// falls to default and returns the ID of whichever instance was called.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 424;
            case "e":
            case "se":
                return 422;
            case "s":
            case "sw":
                return 425;
            case "w":
            case "nw":
                return 423;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// The three subclasses inherit this, so any side slab rotation drops one 422.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(422, 1);
    }
}
public class STDRock_Painted_Red_Sideslab_NX : STDRock_Painted_Red_Sideslab_PX
{
    /// <summary>
    /// The null recipe leaves the PX class as the only crafting source of side slabs.
    /// </summary>
    public override ushort blockID { get { return 423; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}
public class STDRock_Painted_Red_Sideslab_PZ : STDRock_Painted_Red_Sideslab_PX
{
    public override ushort blockID { get { return 424; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }

}
public class STDRock_Painted_Red_Sideslab_NZ : STDRock_Painted_Red_Sideslab_PX
{
    public override ushort blockID { get { return 425; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}

//////////PAINTED SLAB
public class STDRock_Painted_Red_Slab_PY : STDRock_Painted_Red
{
    public override ushort blockID { get { return 413; } }
    public override string blockName { get { return "Red Painted Rock Slab"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Three of block 412 in c1 to c3 craft 3 of ID 414, which is the lower variant, not this
    /// class's own ID 413.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDRock_Painted_Red_Slab", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 0, b3 = 0, c1 = 412, c2 = 412, c3 = 412, result = StandardItems.BlockStack(414, 3) } }; } }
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
    /// The comparison is strict. With height 0.7 and yPos 0.5 it returns the upper slab 413, while
    /// equal values or a smaller height return 414.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if (height > yPos)
        {
            return 413;
        }
        return 414;
    }

    /// <summary>
    /// Both halves drop one 414, the same ID the recipe produces.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(414, 1);
    }
}
public class STDRock_Painted_Red_Slab_NY : STDRock_Painted_Red_Slab_PY
{
    /// <summary>
    /// Unlike the rotated side slabs, this class also overrides SingleVoxelDraw, so the lower half
    /// gets its own preview mesh.
    /// </summary>
    public override ushort blockID { get { return 414; } }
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

//////////////Painted rock stairs
public class STDRock_Painted_Red_Stairs_PX : STDRock_Painted_Red
{
    public override ushort blockID { get { return 415; } }
    public override string blockName { get { return "Red Painted Rock Stairs"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Six of block 412 in a1, b1, b2, c1, c2 and c3 craft 3 of ID 415.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDRock_Painted_Red_Stairs", a1 = 412, a2 = 0, a3 = 0, b1 = 412, b2 = 412, b3 = 0, c1 = 412, c2 = 412, c3 = 412, result = StandardItems.BlockStack(415, 3) } }; } }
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
    /// Uses the same pattern as the side slab: "n"/"ne" gives 417, "e"/"se" 415, "s"/"sw" 418,
    /// "w"/"nw" 416, and any other string the current ID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 417;
            case "e":
            case "se":
                return 415;
            case "s":
            case "sw":
                return 418;
            case "w":
            case "nw":
                return 416;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// Every stair rotation inherits this drop of one 415.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(415, 1);
    }
}
public class STDRock_Painted_Red_Stairs_NX : STDRock_Painted_Red_Stairs_PX
{
    public override ushort blockID { get { return 416; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}
public class STDRock_Painted_Red_Stairs_PZ : STDRock_Painted_Red_Stairs_PX
{
    public override ushort blockID { get { return 417; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}
public class STDRock_Painted_Red_Stairs_NZ : STDRock_Painted_Red_Stairs_PX
{
    public override ushort blockID { get { return 418; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}

///////////////////////Painted ROCK WALL
public class STDRock_Painted_Red_Wall_X : STDRock_Painted_Red
{
    public override ushort blockID { get { return 420; } }
    public override string blockName { get { return "Red Painted Rock Wall"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Six of block 412 in the b and c slots craft 3 of ID 420.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDRock_Painted_Red_Wall", a1 = 0, a2 = 0, a3 = 0, b1 = 412, b2 = 412, b3 = 412, c1 = 412, c2 = 412, c3 = 412, result = StandardItems.BlockStack(420, 3) } }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // Only the wall passes blockID to BaseMeshing, and Wall_Z passes 421 through its own
        // override.
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }

    /// <summary>
    /// "e", "se", "w" and "nw" return the Z wall 421, and every other string returns the current
    /// ID, so on a Wall_X "n" gives 420. Wall_Z inherits this method, and on it both branches
    /// return 421.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se":
                return 421;
            case "w":
            case "nw":
                return 421;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// Both wall orientations drop one 420.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(420, 1);
    }
}
public class STDRock_Painted_Red_Wall_Z : STDRock_Painted_Red_Wall_X
{
    /// <summary>
    /// Inherits the name, the direction mapping and the preview mesh from Wall_X.
    /// </summary>
    public override ushort blockID { get { return 421; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}
