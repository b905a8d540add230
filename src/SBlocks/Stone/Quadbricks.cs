/*
 * Builds shaped variants made from block 596: a pillar, sideslabs, slabs, stairs and walls. The
 * first class of each shape carries the name, the recipe and the HeightDirectionCheck override.
 * Its subclasses override only blockID, set recipes to null and swap the Draw call, inheriting
 * everything else. HeightDirectionCheck turns a direction string or a height comparison into the
 * variant ID to store. CollectResult maps every variant of a family back to one item ID, so the
 * rotated forms 607 to 609, 600 to 602 and 605 are never what breaking returns.
 */
using UnityEngine;

//Standard Stone Quadbrick Blocks
//Block IDs used: 596-609

public class STDStone_Quadbrick_Pillar : STDStone_Quadbrick
{
    //Pillar Block
    public override ushort blockID => 603;
    /// <summary>
    /// The name is inherited unchanged by nothing here, since the pillar has no subclasses; it
    /// stays a single-form block.
    /// </summary>
    public override string blockName => "Stone Quadbrick Pillar";
    /// <summary>
    /// solid is false for every shape in this file, and the variant subclasses inherit this value.
    /// </summary>
    public override bool solid => false;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            // Two 596 cells stacked in the middle column, b2 over c2, give one pillar. The other
            // seven cells hold 0.
            name = "STDStone_Quadbrick_Pillar",
            a1 = 0, a2 = 0, a3 = 0,
            b1 = 0, b2 = 596, b3 = 0,
            c1 = 0, c2 = 596, c3 = 0,
            result = StandardItems.BlockStack((ushort)603, 1)
        }
    };

    /// <summary>
    /// results and outputs are null on each family head and are inherited by the variants, so any
    /// read of them on these blocks gets null.
    /// </summary>
    public override Result[] results => null;

    public override Output[] outputs => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // Passes the shared UVSet to the chunk mesher at (x,y,z). SingleVoxelDraw below builds the
        // matching shape into a standalone Mesh instead.
        BaseMeshing.Pillar(chunk, x, y, z, UVSet);
    }
    public override void SingleVoxelDraw(UnityEngine.Mesh mesh)
    {
        SVBaseMeshing.Pillar(mesh, UVSet);
    }
    /// <summary>
    /// Returns its own blockID, 603, because the pillar has no variants to fold back.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(blockID, 1);
    }
}


/// <summary>
/// Heads the sideslab family. This class (606) and its subclasses 607, 608 and 609 differ only in
/// ID and in which BaseMeshing side function Draw calls.
/// </summary>
public class STDStone_Quadbrick_Sideslab_PX : STDStone_Quadbrick
{
    //Sideslab block
    public override ushort blockID => 606;
    public override string blockName => "Stone Quadbrick Sideslab";
    public override bool solid => false;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            // Three 596 cells down column 1 make three sideslabs of 606. Of these four classes,
            // only this one has a recipe, so crafting yields the 606 form.
            name = "STDStone_Quadbrick_Sideslab",
            a1 = 596, a2 = 0, a3 = 0,
            b1 = 596, b2 = 0, b3 = 0,
            c1 = 596, c2 = 0, c3 = 0,
            result = StandardItems.BlockStack((ushort)606, 3)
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
        // The subclasses do not override this, so all four sideslab forms build the same
        // single-voxel mesh whatever their direction.
        SVBaseMeshing.SideHalfBlock(mesh, UVSet);
    }
    /// <summary>
    /// Maps a direction string to a variant ID: n gives 608, e 606, s 609 and w 607. Each diagonal
    /// takes the result of the cardinal just counterclockwise of it, so ne gives 608, se 606, sw
    /// 609 and nw 607. The height and yPos arguments are not read.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
                return 608;
            case "e":
                return 606;
            case "s":
                return 609;
            case "w":
                return 607;
                //Adjacent Directions
            case "ne":
                return 608;
            case "se":
                return 606;
            case "sw":
                return 609;
            case "nw":
                return 607;
            // Any other string falls here, including an uppercase "N" or null, and keeps blockID,
            // the ID of the class the call runs on. Because the subclasses inherit this method, a
            // 608 block returns 608 here.
            default:
                return blockID;
        }
    }
    public override Item CollectResult()
    {
        // Returns 606 as a literal rather than blockID, so breaking any of the four sideslab forms
        // gives a 606 item.
        return StandardItems.BlockStack(606, 1);
    }

}

public class STDStone_Quadbrick_Sideslab_NX : STDStone_Quadbrick_Sideslab_PX
{
    //Sideslab block
    public override ushort blockID => 607;

    /// <summary>
    /// Null recipes keep this rotated form out of crafting. It comes into use as an ID returned by
    /// the inherited HeightDirectionCheck.
    /// </summary>
    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}

public class STDStone_Quadbrick_Sideslab_PZ : STDStone_Quadbrick_Sideslab_PX
{
    //Sideslab block
    public override ushort blockID => 608;

    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }
}

public class STDStone_Quadbrick_Sideslab_NZ : STDStone_Quadbrick_Sideslab_PX
{
    //Sideslab block
    public override ushort blockID => 609;

    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}



/// <summary>
/// The upper slab, 597, heads the pair, but both its recipe and its CollectResult give the lower
/// slab, 598.
/// </summary>
public class STDStone_Quadbrick_Slab_PY : STDStone_Quadbrick
{
    //Slab Block
    public override ushort blockID => 597;
    public override string blockName => "Stone Quadbrick Slab";
    public override bool solid => false;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            // Three 596 cells along the bottom row c yield three 598 blocks, not 597, even though
            // the recipe sits on this class.
            name = "STDStone_Quadbrick_Slab",
            a1 = 0, a2 = 0, a3 = 0,
            b1 = 0, b2 = 0, b3 = 0,
            c1 = 596, c2 = 596, c3 = 596,
            result = StandardItems.BlockStack((ushort)598, 3)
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
        // Compares two floats and ignores direction. A height of 0.7 against a yPos of 0.5 gives
        // 597, the upper form; an equal or lower height, such as 0.5 against 0.5, gives 598. The
        // answer is the same whichever class of the pair runs it.
        return height > yPos ? (ushort)597 : (ushort)598; //True, False
    }
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(598, 1);
    }

}

/// <summary>
/// The lower slab, 598, overrides both Draw and SingleVoxelDraw with lower-half meshes. The
/// sideslab and stair variants, by contrast, keep their head's SingleVoxelDraw.
/// </summary>
public class STDStone_Quadbrick_Slab_NY : STDStone_Quadbrick_Slab_PY
{
    //Slab Block
    public override ushort blockID => 598;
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
/// Stairs 599 to 602 follow the sideslab layout: one head holds the recipe and the placement
/// switch, and three subclasses swap only blockID and Draw.
/// </summary>
public class STDStone_Quadbrick_Stairs_PX : STDStone_Quadbrick
{
    //Stair Block
    public override ushort blockID => 599;
    public override string blockName => "Stone Quadbrick Stairs";
    public override bool solid => false;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            // Six 596 cells fill a1, b1, b2 and the whole c row in a stepped shape, giving three
            // 599 stairs.
            name = "STDStone_Quadbrick_Stairs",
            a1 = 596, a2 = 0, a3 = 0,
            b1 = 596, b2 = 596, b3 = 0,
            c1 = 596, c2 = 596, c3 = 596,
            result = StandardItems.BlockStack((ushort)599, 3)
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
    /// Direction n gives 601, e 599, s 602 and w 600. Diagonals pair with cardinals as in the
    /// sideslabs: ne with n, se with e, sw with s and nw with w. Unmatched or null input keeps the
    /// calling class's blockID; height and yPos are ignored.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        //Returns which block state this block should be placed as when placed by the player or the chunk is rebuilt.
        switch (direction)
        {
            case "n":
                return 601;
            case "e":
                return 599;
            case "s":
                return 602;
            case "w":
                return 600;
                //Adjacent Directions
            case "ne":
                return 601;
            case "se":
                return 599;
            case "sw":
                return 602;
            case "nw":
                return 600;
            default:
                return blockID;
        }
    }
    /// <summary>
    /// The literal 599 means all four stair forms drop the 599 item.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(599, 1);
    }

}

public class STDStone_Quadbrick_Stairs_NX : STDStone_Quadbrick_Stairs_PX
{
    //Stair Block

    public override ushort blockID => 600;

    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }

}

public class STDStone_Quadbrick_Stairs_PZ : STDStone_Quadbrick_Stairs_PX
{
    //Stair Block
    public override ushort blockID => 601;

    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }

}

public class STDStone_Quadbrick_Stairs_NZ : STDStone_Quadbrick_Stairs_PX
{
    //Stair Block
    public override ushort blockID => 602;

    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }
}



/// <summary>
/// The wall has two forms, 604 and the subclass 605. Each one's Draw passes its own blockID to
/// BaseMeshing as an extra argument.
/// </summary>
public class STDStone_Quadbrick_Wall_X : STDStone_Quadbrick
{
    //Wall Block
    public override ushort blockID => 604;
    public override string blockName => "Stone Quadbrick Wall";
    public override bool solid => false;

    public override Recipe[] recipes => new Recipe[]
    {
        new Recipe()
        {
            // Six 596 cells filling rows b and c give three 604 walls.
            name = "STDStone_Quadbrick_Wall",
            a1 = 0, a2 = 0, a3 = 0,
            b1 = 596, b2 = 596, b3 = 596,
            c1 = 596, c2 = 596, c3 = 596,
            result = StandardItems.BlockStack((ushort)604, 3)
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
    /// Only e, w, se and nw are matched, and all four give 605. Direction n, s, ne, sw or any other
    /// string gives blockID, which is 604 when run on Wall_X and 605 on Wall_Z, since Wall_Z
    /// inherits this method.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
                return 605;
            case "w":
                return 605;
                //Adjacent Directions
            case "se":
                return 605;
            case "nw":
                return 605;
            default:
                return blockID;
        }
    }
    public override Item CollectResult()
    {
        // The literal 604 means breaking either wall form yields a 604 item.
        return StandardItems.BlockStack(604, 1);
    }

}

/// <summary>
/// Inherits the name, SingleVoxelDraw, HeightDirectionCheck and CollectResult from Wall_X. Only the
/// ID, the null recipes and the Draw call change.
/// </summary>
public class STDStone_Quadbrick_Wall_Z : STDStone_Quadbrick_Wall_X
{
    //Wall Block
    public override ushort blockID => 605;

    public override Recipe[] recipes => null;

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }

}
