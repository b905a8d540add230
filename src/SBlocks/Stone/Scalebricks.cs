/*
 * Defines the scalebrick block 624 and its shaped variants, a pillar, sideslabs, slabs, stairs and
 * walls, with IDs 625 to 637. STDStone_Scalebrick is crafted from block 596 and supplies the stone
 * type and sound, a dig time of 5 and the face pair (1,9). No shape class overrides these, so
 * every variant shares one texture pair and one dig time. Each shape's head class holds the name,
 * the recipe and HeightDirectionCheck, which turns a direction string or a height comparison into
 * the variant ID to store. Subclasses change only blockID, set recipes to null and swap the Draw
 * call, and CollectResult folds each family back to one item ID.
 */
using UnityEngine;


//Standard Stone Scalebrick Blocks
//Block IDs used: 624-637

public class STDStone_Scalebrick : BlockData
{
    /// <summary>
    /// Is the lowest ID in the header's range. The thirteen shape classes below override it but
    /// inherit the other members.
    /// </summary>
    public override ushort blockID => 624;
    public override string blockName => "Stone Scalebrick";

    public override BlockType blockType => BlockType.stone;

    public override SoundType soundType => SoundType.stone;

    /// <summary>
    /// All thirteen shape classes inherit this dig time of 5, since none override it.
    /// </summary>
    public override float digTime => 5;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            // Four 596 cells in a 2x2 square at b1, b2, c1 and c2 give four 624 blocks. The recipe
            // is built anew on each read of the property.
            name = "STDStone_Scalebrick",
            a1 = 0, a2 = 0, a3 = 0,
            b1 = 596, b2 = 596, b3 = 0,
            c1 = 596, c2 = 596, c3 = 0,
            result = StandardItems.BlockStack((ushort)624, 4)
        }
    };

    /// <summary>
    /// One pair, (1,9), is used for all six face entries. Every shape passes this UVSet into its
    /// Draw and SingleVoxelDraw calls, so changing it retextures the whole family.
    /// </summary>
    public override MeshUVSet UVSet => new MeshUVSet
    {
        PX_X = 1, PX_Y = 9,
        NX_X = 1, NX_Y = 9,
        PY_X = 1, PY_Y = 9,
        NY_X = 1, NY_Y = 9,
        PZ_X = 1, PZ_Y = 9,
        NZ_X = 1, NZ_Y = 9,
    };
}

/// <summary>
/// The pillar, 631, has only one form: it lacks a HeightDirectionCheck override, and its
/// CollectResult returns its own blockID.
/// </summary>
public class STDStone_Scalebrick_Pillar : STDStone_Scalebrick
{
    //Pillar Block
    public override ushort blockID => 631;
    public override string blockName => "Stone Scalebrick Pillar";
    public override bool solid => false;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            // Two 624 cells stacked at b2 and c2 make one pillar. It is the only shape recipe in
            // this file that yields a single item rather than three.
            name = "STDStone_Scalebrick_Pillar",
            a1 = 0, a2 = 0, a3 = 0,
            b1 = 0, b2 = 624, b3 = 0,
            c1 = 0, c2 = 624, c3 = 0,
            result = StandardItems.BlockStack((ushort)631, 1)
        }
    };

    /// <summary>
    /// results and outputs are null on every head class and are carried over to the variants.
    /// </summary>
    public override Result[] results => null;

    public override Output[] outputs => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // Meshes the pillar into the chunk at (x,y,z) with the shared texture pair.
        // SingleVoxelDraw fills a standalone Mesh instead.
        BaseMeshing.Pillar(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(UnityEngine.Mesh mesh)
    {
        SVBaseMeshing.Pillar(mesh, UVSet);
    }
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(blockID, 1);
    }
}


/// <summary>
/// Heads sideslabs 634 to 637. This head sets the name, recipe, placement and drop, and each
/// subclass changes only blockID and the BaseMeshing side function in Draw.
/// </summary>
public class STDStone_Scalebrick_Sideslab_PX : STDStone_Scalebrick
{
    //Sideslab block
    public override ushort blockID => 634;
    public override string blockName => "Stone Scalebrick Sideslab";
    public override bool solid => false;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            // Three 624 cells down column 1 give three 634 sideslabs.
            name = "STDStone_Scalebrick_Sideslab",
            a1 = 624, a2 = 0, a3 = 0,
            b1 = 624, b2 = 0, b3 = 0,
            c1 = 624, c2 = 0, c3 = 0,
            result = StandardItems.BlockStack((ushort)634, 3)
        }
    };

    public override Result[] results => null;

    public override Output[] outputs => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PX(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(UnityEngine.Mesh mesh)
    {
        // All three subclasses keep this method, so every sideslab direction builds the same
        // single-voxel mesh.
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }
    /// <summary>
    /// The direction string picks the form: n gives 636, e 634, s 637 and w 635, while ne, se, sw
    /// and nw reuse the n, e, s and w results. Height and yPos are not read. For example, the
    /// direction "sw" stores 637.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
                return 636;
            case "e":
                return 634;
            case "s":
                return 637;
            case "w":
                return 635;
                //Adjacent Directions
            case "ne":
                return 636;
            case "se":
                return 634;
            case "sw":
                return 637;
            case "nw":
                return 635;
            // Unmatched strings, uppercase ones and null fall here and keep the blockID of the
            // class this runs on, since the subclasses inherit the method.
            default:
                return blockID;
        }
    }
    public override Item CollectResult()
    {
        // The literal 634 makes every sideslab form drop the 634 item.
        return StandardItems.BlockStack(634, 1);
    }

}

public class STDStone_Scalebrick_Sideslab_NX : STDStone_Scalebrick_Sideslab_PX
{
    //Sideslab block
    public override ushort blockID => 635;

    /// <summary>
    /// With recipes set to null, this form is not crafted through this class. It is used when
    /// HeightDirectionCheck returns 635.
    /// </summary>
    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}

public class STDStone_Scalebrick_Sideslab_PZ : STDStone_Scalebrick_Sideslab_PX
{
    //Sideslab block
    public override ushort blockID => 636;

    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }
}

public class STDStone_Scalebrick_Sideslab_NZ : STDStone_Scalebrick_Sideslab_PX
{
    //Sideslab block
    public override ushort blockID => 637;

    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}



/// <summary>
/// The upper slab, 625, heads the pair, but its recipe and drop both give the lower slab, 626.
/// </summary>
public class STDStone_Scalebrick_Slab_PY : STDStone_Scalebrick
{
    //Slab Block
    public override ushort blockID => 625;
    public override string blockName => "Stone Scalebrick Slab";
    public override bool solid => false;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            // Three 624 cells across row c yield three 626 blocks, the lower form, not this
            // class's 625.
            name = "STDStone_Scalebrick_Slab",
            a1 = 0, a2 = 0, a3 = 0,
            b1 = 0, b2 = 0, b3 = 0,
            c1 = 624, c2 = 624, c3 = 624,
            result = StandardItems.BlockStack((ushort)626, 3)
        }
    };

    public override Result[] results => null;

    public override Output[] outputs => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.HalfBlock_Upper(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(UnityEngine.Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Upper(mesh, UVSet);
    }
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        // Height compared with yPos alone picks the form: 0.8 against 0.5 gives 625, while 0.5
        // against 0.5 or any lower height gives 626. Direction is ignored.
        return height > yPos ? (ushort)625 : (ushort)626; //True, False
    }
    public override Item CollectResult()
    {
        // Either slab form drops 626.
        return StandardItems.BlockStack(626, 1);
    }

}

/// <summary>
/// The lower slab, 626, replaces both Draw and SingleVoxelDraw with lower-half versions, so its
/// single-voxel mesh differs from the upper slab's.
/// </summary>
public class STDStone_Scalebrick_Slab_NY : STDStone_Scalebrick_Slab_PY
{
    //Slab Block
    public override ushort blockID => 626;
    public override Recipe[] recipes => null;
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.HalfBlock_Lower(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(UnityEngine.Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Lower(mesh, UVSet);
    }
}


/// <summary>
/// Stairs 627 to 630 have one head and three direction subclasses, which inherit the name,
/// placement switch and drop.
/// </summary>
public class STDStone_Scalebrick_Stairs_PX : STDStone_Scalebrick
{
    //Stair Block
    public override ushort blockID => 627;
    public override string blockName => "Stone Scalebrick Stairs";
    public override bool solid => false;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            // A stepped pattern of six 624 cells, at a1, b1, b2 and the whole c row, makes three
            // 627 stairs.
            name = "STDStone_Scalebrick_Stairs",
            a1 = 624, a2 = 0, a3 = 0,
            b1 = 624, b2 = 624, b3 = 0,
            c1 = 624, c2 = 624, c3 = 624,
            result = StandardItems.BlockStack((ushort)627, 3)
        }
    };

    public override Result[] results => null;

    public override Output[] outputs => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PX(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(UnityEngine.Mesh mesh)
    {
        SVBaseMeshing.StairBlock(mesh, UVSet);
    }
    /// <summary>
    /// Direction n gives 629, e 627, s 630 and w 628. Diagonals follow the same cardinal pairing as
    /// the sideslabs, so "ne" stores 629. Any other string keeps the calling class's blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        //Returns which block state this block should be placed as when placed by the player or the chunk is rebuilt.
        switch (direction)
        {
            case "n":
                return 629;
            case "e":
                return 627;
            case "s":
                return 630;
            case "w":
                return 628;
                //Adjacent Directions
            case "ne":
                return 629;
            case "se":
                return 627;
            case "sw":
                return 630;
            case "nw":
                return 628;
            default:
                return blockID;
        }
    }
    public override Item CollectResult()
    {
        // The literal 627 means any stair form drops 627.
        return StandardItems.BlockStack(627, 1);
    }

}

public class STDStone_Scalebrick_Stairs_NX : STDStone_Scalebrick_Stairs_PX
{
    //Stair Block

    public override ushort blockID => 628;

    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }

}

public class STDStone_Scalebrick_Stairs_PZ : STDStone_Scalebrick_Stairs_PX
{
    //Stair Block
    public override ushort blockID => 629;

    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }

}

public class STDStone_Scalebrick_Stairs_NZ : STDStone_Scalebrick_Stairs_PX
{
    //Stair Block
    public override ushort blockID => 630;

    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}



/// <summary>
/// Walls 632 and 633 share this head. Draw hands BaseMeshing the wall's own blockID along with the
/// position and textures.
/// </summary>
public class STDStone_Scalebrick_Wall_X : STDStone_Scalebrick
{
    //Wall Block
    public override ushort blockID => 632;
    public override string blockName => "Stone Scalebrick Wall";
    public override bool solid => false;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            // Six 624 cells filling rows b and c make three 632 walls.
            name = "STDStone_Scalebrick_Wall",
            a1 = 0, a2 = 0, a3 = 0,
            b1 = 624, b2 = 624, b3 = 624,
            c1 = 624, c2 = 624, c3 = 624,
            result = StandardItems.BlockStack((ushort)632, 3)
        }
    };

    public override Result[] results => null;

    public override Output[] outputs => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }
    public override void SingleVoxelDraw(UnityEngine.Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }
    /// <summary>
    /// Matches e, w, se and nw, each to 633. Every other string, null included, returns blockID:
    /// 632 on Wall_X and 633 on Wall_Z, which inherits this method. Height and yPos are unused.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
                return 633;
            case "w":
                return 633;
                //Adjacent Directions
            case "se":
                return 633;
            case "nw":
                return 633;
            default:
                return blockID;
        }
    }
    public override Item CollectResult()
    {
        // The literal 632 means either wall form drops 632.
        return StandardItems.BlockStack(632, 1);
    }

}

/// <summary>
/// Overrides only blockID, recipes and Draw, so its Draw passes 633 as the blockID while everything
/// else comes from Wall_X.
/// </summary>
public class STDStone_Scalebrick_Wall_Z : STDStone_Scalebrick_Wall_X
{
    //Wall Block
    public override ushort blockID => 633;

    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }

}
