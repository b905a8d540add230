/*
 * Defines the Schist Pillar, ID 407. It reuses STDSchist's stone settings and face tiles but draws
 * through the pillar mesh builders in both the world chunk and the single-voxel mesh.
 */
using UnityEngine;

public class STDSchist_Pillar : STDSchist
{
    public override ushort blockID { get { return 407; } }
    public override string blockName { get { return "Schist Pillar"; } }

    public override bool solid { get { return false; } }

    public override Recipe[] recipes
    {
        get
        {
            // Two schist blocks stacked in the middle column of rows b and c make one pillar.
            Recipe[] returnRecipe = new Recipe[]
            {
                new Recipe()
                {
                    name = "STDSchist_Pillar",

					a1 = 0,
					a2 = 0,
					a3 = 0,

                    b1 = 0,
					b2 = 400,
					b3 = 0,

                    c1 = 0,
					c2 = 400,
					c3 = 0,

					result = StandardItems.BlockStack(407,1),
                }
            };
            return returnRecipe;
        }
    }
	/// <summary>
	/// Both lists are overridden to null rather than inherited from STDSchist.
	/// </summary>
	public override Result[] results { get { return null; } }
	public override Output[] outputs { get { return null; } }

	public override void Draw(Chunk chunk, int x, int y, int z)
	{
		BaseMeshing.Pillar(chunk, x, y, z, this.UVSet);
	}

	public override void SingleVoxelDraw(Mesh mesh)
	{
		SVBaseMeshing.Pillar(mesh, this.UVSet);
	}

	/// <summary>
	/// Uses the virtual blockID, so a pillar drops one 407, and any subclass that overrides blockID
	/// would drop its own ID.
	/// </summary>
	public override Item CollectResult()
	{
		return StandardItems.BlockStack(this.blockID,1);
	}
}
