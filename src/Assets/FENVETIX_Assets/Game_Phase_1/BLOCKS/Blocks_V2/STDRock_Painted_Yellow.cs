/*
 * Defines the yellow painted rock shapes on STDRock_Painted_Yellow, using the same layout as the
 * red set with IDs 30 higher. The side slab uses IDs 452 to 455, the slab 443 and 444, the stairs
 * 445 to 448 and the wall 450 and 451, and each recipe uses block 442. The first class of each
 * family defines the crafting, the preview mesh, the placement mapping and the drop. Its
 * subclasses change only the ID, the chunk mesh call and the recipe, which they null out.
 */
using UnityEngine;

//////////////Side slab painted
public class STDRock_Painted_Yellow_Sideslab_PX : STDRock_Painted_Yellow
{
    /// <summary>
    /// Base of the side slab family. Its subclasses NX, PZ and NZ take IDs 453, 454 and 455.
    /// </summary>
    public override ushort blockID { get { return 452; } }
    public override string blockName { get { return "Yellow Painted Rock Sideslab"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Three of block 442 in the a1, b1 and c1 slots give 3 of ID 452. The other slots stay 0.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDRock_Painted_Yellow_Sideslab", a1 = 442, a2 = 0, a3 = 0, b1 = 442, b2 = 0, b3 = 0, c1 = 442, c2 = 0, c3 = 0, result = StandardItems.BlockStack(452, 3) } }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }
    /// <summary>
    /// The preview mesh has no orientation argument, so all four rotations look the same here.
    /// </summary>
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }

    /// <summary>
    /// The height arguments are unused, and the result depends only on direction. For example, "sw"
    /// gives 455 (NZ) and "se" gives 452 (PX). Unmatched strings keep the caller's current ID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 454;
            case "e":
            case "se":
                return 452;
            case "s":
            case "sw":
                return 455;
            case "w":
            case "nw":
                return 453;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// Whichever rotation this is called on, the drop is one 452.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(452, 1);
    }
}
public class STDRock_Painted_Yellow_Sideslab_NX : STDRock_Painted_Yellow_Sideslab_PX
{
    /// <summary>
    /// The null recipe means the NX variant is reachable only through HeightDirectionCheck, not
    /// through crafting.
    /// </summary>
    public override ushort blockID { get { return 453; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}
public class STDRock_Painted_Yellow_Sideslab_PZ : STDRock_Painted_Yellow_Sideslab_PX
{
    public override ushort blockID { get { return 454; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }

}
public class STDRock_Painted_Yellow_Sideslab_NZ : STDRock_Painted_Yellow_Sideslab_PX
{
    public override ushort blockID { get { return 455; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}

//////////PAINTED ROCK SLAB
public class STDRock_Painted_Yellow_Slab_PY : STDRock_Painted_Yellow
{
    /// <summary>
    /// Upper half is 443 and lower half is 444. The lower half subclasses this one.
    /// </summary>
    public override ushort blockID { get { return 443; } }
    public override string blockName { get { return "Yellow Painted Rock Slab"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// Three of block 442 along c1 to c3 make 3 of the lower slab 444.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDRock_Painted_Yellow_Slab", a1 = 0, a2 = 0, a3 = 0, b1 = 0, b2 = 0, b3 = 0, c1 = 442, c2 = 442, c3 = 442, result = StandardItems.BlockStack(444, 3) } }; } }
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
    /// A height strictly greater than yPos selects 443. Ties and smaller heights select 444, so 0.5
    /// against 0.5 gives the lower half.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if (height > yPos)
        {
            return 443;
        }
        return 444;
    }

    /// <summary>
    /// Both halves give back one 444.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(444, 1);
    }
}
public class STDRock_Painted_Yellow_Slab_NY : STDRock_Painted_Yellow_Slab_PY
{
    /// <summary>
    /// Overrides the chunk mesh and the preview mesh so that both use the lower half.
    /// </summary>
    public override ushort blockID { get { return 444; } }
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

////////////Painted rock stairs
public class STDRock_Painted_Yellow_Stairs_PX : STDRock_Painted_Yellow
{
    /// <summary>
    /// Stair IDs 445 to 448 follow the PX, NX, PZ, NZ order of the side slab.
    /// </summary>
    public override ushort blockID { get { return 445; } }
    public override string blockName { get { return "Yellow Painted Rock Stairs"; } }
    public override bool solid { get { return false; } }

    /// <summary>
    /// Block 442 fills a1, b1, b2, c1, c2 and c3, six slots in all, for 3 stairs of ID 445.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDRock_Painted_Yellow_Stairs", a1 = 442, a2 = 0, a3 = 0, b1 = 442, b2 = 442, b3 = 0, c1 = 442, c2 = 442, c3 = 442, result = StandardItems.BlockStack(445, 3) } }; } }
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
    /// "n" or "ne" gives 447, "s" or "sw" gives 448, "w" or "nw" gives 446, and "e" or "se" gives
    /// 445. Anything else returns the current ID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 447;
            case "e":
            case "se":
                return 445;
            case "s":
            case "sw":
                return 448;
            case "w":
            case "nw":
                return 446;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// Stair rotations inherit this, so each drops one 445.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(445, 1);
    }
}
public class STDRock_Painted_Yellow_Stairs_NX : STDRock_Painted_Yellow_Stairs_PX
{
    public override ushort blockID { get { return 446; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}
public class STDRock_Painted_Yellow_Stairs_PZ : STDRock_Painted_Yellow_Stairs_PX
{
    public override ushort blockID { get { return 447; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }
}
public class STDRock_Painted_Yellow_Stairs_NZ : STDRock_Painted_Yellow_Stairs_PX
{
    public override ushort blockID { get { return 448; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}

///////////////////////Painted ROCK WALL
public class STDRock_Painted_Yellow_Wall_X : STDRock_Painted_Yellow
{
    public override ushort blockID { get { return 450; } }
    public override string blockName { get { return "Yellow Painted Rock Wall"; } }
    public override bool solid { get { return false; } }
    /// <summary>
    /// All six b and c slots take block 442 and craft 3 of ID 450.
    /// </summary>
    public override Recipe[] recipes { get { return new Recipe[] { new Recipe() { name = "STDRock_Painted_Yellow_Wall", a1 = 0, a2 = 0, a3 = 0, b1 = 442, b2 = 442, b3 = 442, c1 = 442, c2 = 442, c3 = 442, result = StandardItems.BlockStack(450, 3) } }; } }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // Passes blockID along with the UVSet, and Wall_Z sends 451 through its override.
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }

    /// <summary>
    /// East and west directions, "e", "se", "w" and "nw", return the Z wall 451. Any other string
    /// returns the ID of the current instance.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se":
                return 451;
            case "w":
            case "nw":
                return 451;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// Breaking either wall orientation gives one 450.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(450, 1);
    }
}
public class STDRock_Painted_Yellow_Wall_Z : STDRock_Painted_Yellow_Wall_X
{
    public override ushort blockID { get { return 451; } }
    public override Recipe[] recipes { get { return null; } }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }
}
