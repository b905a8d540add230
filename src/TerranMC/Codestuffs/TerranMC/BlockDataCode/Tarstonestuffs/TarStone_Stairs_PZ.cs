/*
 * Block 784, the PZ-facing Tar Stone stairs: it has no recipe and its own world mesh, and it keeps
 * the parent's name, icon mesh and 782 drop.
 */
using UnityEngine;


public class TarStone_Stairs_PZ : TarStone_Stairs_PX
{
    public override ushort blockID
    {
        get
        {
            return 784;
        }
    }

    public override Recipe[] recipes
    {
        get
        {
            return null;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.StairBlock_PZ(chunk, x, y, z, UVSet);
    }

}
