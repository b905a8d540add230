/*
 * Defines the upper (639) and lower (640) halves of the Polished Sandstone Slab on top of
 * STDSandstone_Polished, so their face tiles and stone settings come from that class. The upper
 * class holds the only recipe, the drop and the placement rule. The lower class inherits these and
 * changes only its ID, a null recipe and the lower-half mesh calls.
 */
using UnityEngine;

public class STDSandstone_Polished_Slab_PY : STDSandstone_Polished
{
    public override ushort blockID { get { return 639; } }
    public override string blockName { get { return "Polished Sandstone Slab"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            // Three blocks of ID 638 across row c give three of 640, the lower half.
            Recipe[] returnRecipe = new Recipe[]
            {
                new Recipe()
                {
                    name = "STDSandstone_Polished_Slab",

                    a1 = 0,
                    a2 = 0,
                    a3 = 0,

                    b1 = 0,
                    b2 = 0,
                    b3 = 0,

                    c1 = 638,
                    c2 = 638,
                    c3 = 638,

                    result = StandardItems.BlockStack(640,3),
                }
            };
            return returnRecipe;
        }
    }
    public override Result[] results { get { return null; } }
    public override Output[] outputs { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // Uses the inherited UVSet, so the slab shows the same tiles as its parent block.
        BaseMeshing.HalfBlock_Upper(chunk, x, y, z, this.UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Upper(mesh, this.UVSet);
    }

    /// <summary>
    /// Compares height with yPos only; direction is unused. For example, height 10.6 against yPos
    /// 10.5 gives 639, while 10.5 or less gives 640.
    /// </summary>
    public override ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        if(height > yPos)
        {
            return 639;
        }
        return 640;
    }

    /// <summary>
    /// Both halves drop 640, whichever half was placed.
    /// </summary>
    public override Item CollectResult()
    {
        return StandardItems.BlockStack(640,1);
    }
}

/// <summary>
/// Keeps the parent's HeightDirectionCheck, so placement can still pick 639 even when called on
/// this class.
/// </summary>
public class STDSandstone_Polished_Slab_NY : STDSandstone_Polished_Slab_PY
{
    public override ushort blockID { get { return 640; } }

    public override Recipe[] recipes { get { return null; } }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.HalfBlock_Lower(chunk, x, y, z, this.UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.HalfBlock_Lower(mesh, this.UVSet);
    }
}
