/*
 * Defines the Warp Stone block family and four ore blocks. Warp Stone has the same shape set as
 * Warp Rock (pillar, slab, side-slab, stairs, wall), with IDs 862 to 875 and a texture cell one
 * column over. It uses the same pattern: each shape root holds the recipe, the orientation choice
 * and the drop, and the orientation subclasses change only blockID, Draw and recipes. Collecting a
 * plain Warp Stone cube yields a Warp Rock block (876), and an Output keyed to 876 with reqlevel 4
 * produces Warp Stone, which links the two families. The ores derive from BlockData directly and
 * inherit none of this behaviour.
 */
using UnityEngine;
using UnityEngine.UI;

public class WarpStone : BlockData
{
    public override ushort blockID { get { return 862; } }
    public override string blockName { get { return "Warp Stone"; } }

    public override BlockType blockType { get { return BlockType.stone; } }

    public override SoundType soundType { get { return SoundType.stone; } }

    public override float digTime { get { return 13.0f; } }

    /// <summary>
    /// One Output with inputCase 876, the Warp Rock ID, and reqlevel 4 produces one Warp Stone
    /// (862). The getter allocates a new array on each call, and every shaped variant sets it to
    /// null.
    /// </summary>
    public override Output[] outputs
    {
        get
        {
            Output[] _r = new Output[1];
            _r[0] = new Output
            {
                name = "WarpStone",
                inputCase = 876,
                reqlevel = 4,
                result = StandardItems.BlockStack(862, 1)
            };
            return _r;
        }
    }

    /// <summary>
    /// All faces use atlas cell X 0, Y 17, which differs from Warp Rock's cell (1, 17) only in X.
    /// </summary>
    public override MeshUVSet UVSet
    {
        get {
            MeshUVSet UVs = new MeshUVSet
            {
                PX_X = 0,
                PX_Y = 17,
                NX_X = 0,
                NX_Y = 17,
                PY_X = 0,
                PY_Y = 17,
                NY_X = 0,
                NY_Y = 17,
                PZ_X = 0,
                PZ_Y = 17,
                NZ_X = 0,
                NZ_Y = 17
            };
            return UVs;
        }
    }


    /// <summary>
    /// Drops a Warp Rock block (876) rather than 862. Each shaped variant overrides this method, so
    /// only the plain cube turns into the other block when collected.
    /// </summary>
    public override Item CollectResult()
    {

        return StandardItems.BlockStack(876, 1);

    }
}

/// <summary>
/// A single-ID shape with no orientation subclasses, so it keeps the inherited
/// HeightDirectionCheck.
/// </summary>
public class WarpStone_Pillar : WarpStone
{
    public override ushort blockID { get { return 869; } }

    public override string blockName { get { return "Warp Stone Pillar"; } }


    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            Recipe[] _r = new Recipe[1];
            // Two Warp Stones stacked in the middle column make one pillar.
            _r[0] = new Recipe
            {
                name = "WarpStone_Pillar",
                a1 = 0,
                a2 = 0,
                a3 = 0,
                b1 = 0,
                b2 = 862,
                b3 = 0,
                c1 = 0,
                c2 = 862,
                c3 = 0,
                result = StandardItems.BlockStack(869, 1)

            };

            return _r;
        }
    }

    /// <summary>
    /// Without these nulls the pillar would inherit the Output keyed to 876 from WarpStone.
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
    /// Returns its own ID, 869, which replaces WarpStone's drop of 876.
    /// </summary>
    public override Item CollectResult()
    {

        return StandardItems.BlockStack(blockID, 1);

    }

}


/// <summary>
/// Root of the side-slab chain, which covers IDs 872 to 875.
/// </summary>
public class WarpStone_Sideslab_PX : WarpStone
{
    public override ushort blockID { get { return 872; } }
    public override string blockName { get { return "Warp Stone Sideslab"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            Recipe[] _r = new Recipe[1];
            // Three stones down the first column make three side-slabs of ID 872.
            _r[0] = new Recipe
            {
                name = "WarpStone_Sideslab",
                a1 = 862,
                a2 = 0,
                a3 = 0,
                b1 = 862,
                b2 = 0,
                b3 = 0,
                c1 = 862,
                c2 = 0,
                c3 = 0,
                result = StandardItems.BlockStack(872, 3)
            };
            return _r;
        }
    }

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
    /// n/ne gives 874, e/se gives 872, s/sw gives 875 and w/nw gives 873, with height and yPos
    /// ignored. Since every orientation subclass inherits this method, a known direction gives the
    /// same ID whichever orientation it is called on. Only the default case depends on the caller's
    /// own blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {

            case "n":
            case "ne":
                return 874;
            case "e":
            case "se":
                return 872;
            case "s":
            case "sw":
                return 875;
            case "w":
            case "nw":
                return 873;
            default:
                return blockID;
        }

    }

    /// <summary>
    /// All four side-slab orientations drop 872.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(872, 1);
    }

}

public class WarpStone_Sideslab_NX : WarpStone_Sideslab_PX
{
    public override ushort blockID
    {
        get { return 873; }
    }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NX(chunk, x, y, z, UVSet);
    }
}

public class WarpStone_Sideslab_PZ : WarpStone_Sideslab_PX
{
    public override ushort blockID
    {
        get { return 874; }
    }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_PZ(chunk, x, y, z, UVSet);
    }
}

public class WarpStone_Sideslab_NZ : WarpStone_Sideslab_PX
{
    public override ushort blockID
    {
        get { return 875; }
    }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.SideHalfBlock_NZ(chunk, x, y, z, UVSet);
    }
}


/// <summary>
/// ID 863 is the upper half of the slab; the recipe and the drop both use 864.
/// </summary>
public class WarpStone_Slab_PY : WarpStone
{
    public override ushort blockID { get { return 863; } }

    public override string blockName { get { return "Warp Stone Slab"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            Recipe[] _r = new Recipe[1];
            // Three stones across the bottom row make three slabs of ID 864.
            _r[0] = new Recipe
            {
                name = "WarpStone_Slab",
                a1 = 0,
                a2 = 0,
                a3 = 0,
                b1 = 0,
                b2 = 0,
                b3 = 0,
                c1 = 862,
                c2 = 862,
                c3 = 862,
                result = StandardItems.BlockStack(864, 3)
            };
            return _r;
        }
    }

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
    /// The result is 863 only when height is strictly greater than yPos. For example, height 4.0
    /// with yPos 4.0 is not greater, so it gives 864.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {

        if (height > yPos)
            return 863;

        return 864;


    }

    /// <summary>
    /// Both halves drop 864, the same ID the recipe makes.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(864, 1);
    }


}

public class WarpStone_Slab_NY : WarpStone_Slab_PY
{
    public override ushort blockID
    {
        get { return 864; }
    }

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

/// <summary>
/// Root of the stair chain, which covers IDs 865 to 868.
/// </summary>
public class WarpStone_Stairs_PX : WarpStone
{

    public override ushort blockID { get { return 865; } }

    public override string blockName { get { return "Warp Stone Stairs"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            Recipe[] _r = new Recipe[1];
            // Six stones in a stepped shape make three stairs of ID 865.
            _r[0] = new Recipe
            {
                name = "WarpStone_Stairs",
                a1 = 862,
                a2 = 0,
                a3 = 0,
                b1 = 862,
                b2 = 862,
                b3 = 0,
                c1 = 862,
                c2 = 862,
                c3 = 862,
                result = StandardItems.BlockStack(865, 3)
            };
            return _r;
        }
    }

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
    /// n/ne gives 867, e/se gives 865, s/sw gives 868 and w/nw gives 866. Any other string returns
    /// the caller's blockID.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "n":
            case "ne":
                return 867;
            case "e":
            case "se":
                return 865;
            case "s":
            case "sw":
                return 868;
            case "w":
            case "nw":
                return 866;
            default:
                return blockID;
        }


    }

    /// <summary>
    /// Every stair orientation drops 865.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(865, 1);
    }

}

public class WarpStone_Stairs_NX : WarpStone_Stairs_PX
{
    public override ushort blockID
    {
        get { return 866; }
    }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NX(chunk, x, y, z, UVSet);
    }
}

public class WarpStone_Stairs_PZ : WarpStone_Stairs_PX
{
    public override ushort blockID
    {
        get { return 867; }
    }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }

}

public class WarpStone_Stairs_NZ : WarpStone_Stairs_PX
{
    public override ushort blockID
    {
        get { return 868; }
    }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }

}

/// <summary>
/// The wall has two orientations, 870 for this class and 871 for Wall_Z.
/// </summary>
public class WarpStone_Wall_X : WarpStone
{


    public override ushort blockID { get { return 870; } }
    public override string blockName { get { return "Warp Stone Wall"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            Recipe[] _r = new Recipe[1];
            // Six stones filling rows b and c make three walls of ID 870.
            _r[0] = new Recipe
            {
                name = "WarpStone_Wall",
                a1 = 0,
                a2 = 0,
                a3 = 0,
                b1 = 862,
                b2 = 862,
                b3 = 862,
                c1 = 862,
                c2 = 862,
                c3 = 862,
                result = StandardItems.BlockStack(870, 3)
            };
            return _r;
        }
    }

    public override Result[] results { get { return null; } }

    public override Output[] outputs { get { return null; } }

    /// <summary>
    /// Passes blockID to the mesh builder, so Wall_Z sends 871 through its own override.
    /// </summary>
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_X(chunk, x, y, z, UVSet, blockID);
    }


    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Wall(mesh, UVSet);
    }

    /// <summary>
    /// e/se and w/nw return 871, and all other directions return the caller's blockID. On Wall_Z
    /// that makes the result 871 for every direction.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        switch (direction)
        {
            case "e":
            case "se": return 871;
            case "w":
            case "nw": return 871;
            default: return blockID;
        }

    }


    /// <summary>
    /// Both wall orientations drop 870.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(870, 1);
    }

}

public class WarpStone_Wall_Z : WarpStone_Wall_X
{
    public override ushort blockID { get { return 871; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Wall_Z(chunk, x, y, z, UVSet, blockID);
    }

}

/// <summary>
/// Derives from BlockData directly, so it inherits no Warp Stone recipe, output or drop. Its drop
/// comes from StandardItems.Aarken_Stone rather than from a block stack.
/// </summary>
public class WarpStone_AarkenOre : BlockData
{
    public override ushort blockID { get { return 897; } }

    public override string blockName { get { return "Aarken Ore"; } }

    public override BlockType blockType { get { return BlockType.stone; } }

    public override SoundType soundType { get { return SoundType.stone; } }

    public override float digTime { get { return 14.0f; } }

    /// <summary>
    /// The four ores share atlas column 9 and differ only in Y: Warptite 15, Aarken 16, Pebrio 17
    /// and Zipica 18.
    /// </summary>
    public override MeshUVSet UVSet
    {
        get
        {
            MeshUVSet _s = new MeshUVSet
            {
                PX_X = 9,
                PX_Y = 16,
                NX_X = 9,
                NX_Y = 16,
                PY_X = 9,
                PY_Y = 16,
                NY_X = 9,
                NY_Y = 16,
                PZ_X = 9,
                PZ_Y = 16,
                NZ_X = 9,
                NZ_Y = 16
            };
            return _s;
        }
    }
    public override Item CollectResult()
    {

        return StandardItems.Aarken_Stone(1);

    }
}

/// <summary>
/// Pebrio, Warptite and Zipica do not override CollectResult, so what they drop is whatever
/// BlockData provides.
/// </summary>
public class WarpStone_PebrioOre : BlockData
{
    public override ushort blockID { get { return 898; } }

    public override string blockName { get { return "Pebrio Ore"; } }

    public override BlockType blockType { get { return BlockType.stone; } }

    public override SoundType soundType { get { return SoundType.stone; } }

    /// <summary>
    /// The ore dig times are 14.0 for Aarken and Warptite, 15.5 for Pebrio and 17.0 for Zipica.
    /// </summary>
    public override float digTime { get { return 15.5f; } }

    public override MeshUVSet UVSet
    {
        get
        {
            MeshUVSet _s = new MeshUVSet
            {
                PX_X = 9,
                PX_Y = 17,
                NX_X = 9,
                NX_Y = 17,
                PY_X = 9,
                PY_Y = 17,
                NY_X = 9,
                NY_Y = 17,
                PZ_X = 9,
                PZ_Y = 17,
                NZ_X = 9,
                NZ_Y = 17
            };
            return _s;
        }
    }
}

public class WarpStone_WarptiteOre : BlockData
{
    public override ushort blockID { get { return 896; } }

    public override string blockName { get { return "Warptite Ore"; } }

    public override BlockType blockType { get { return BlockType.stone; } }

    public override SoundType soundType { get { return SoundType.stone; } }

    public override float digTime { get { return 14.0f; } }


    public override MeshUVSet UVSet
    {
        get
        {
            MeshUVSet _s = new MeshUVSet
            {
                PX_X = 9,
                PX_Y = 15,
                NX_X = 9,
                NX_Y = 15,
                PY_X = 9,
                PY_Y = 15,
                NY_X = 9,
                NY_Y = 15,
                PZ_X = 9,
                PZ_Y = 15,
                NZ_X = 9,
                NZ_Y = 15
            };
            return _s;

        }
    }
}


public class WarpStone_ZipicaOre : BlockData
{
    public override ushort blockID { get { return 899; } }

    public override string blockName { get { return "Zipica Ore"; } }

    public override BlockType blockType { get { return BlockType.stone; } }

    public override SoundType soundType { get { return SoundType.stone; } }

    public override float digTime { get { return 17.0f; } }


    public override MeshUVSet UVSet
    {
        get
        {
            MeshUVSet _s = new MeshUVSet
            {
                PX_X = 9,
                PX_Y = 18,
                NX_X = 9,
                NX_Y = 18,
                PY_X = 9,
                PY_Y = 18,
                NY_X = 9,
                NY_Y = 18,
                PZ_X = 9,
                PZ_Y = 18,
                NZ_X = 9,
                NZ_Y = 18
            };
            return _s;
        }
    }
}
