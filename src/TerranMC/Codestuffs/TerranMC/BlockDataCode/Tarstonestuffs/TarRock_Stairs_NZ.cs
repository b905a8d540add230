/*
 * Block 799, the NZ-facing Tar Rock stairs: it has no recipe and its own world mesh, and it keeps
 * the parent's name, icon mesh and 796 drop.
 */
using UnityEngine;


public class TarRock_Stairs_NZ : TarRock_Stairs_PX
{
    public override ushort blockID
    {
        get
        {
            return 799;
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
        BaseMeshing.StairBlock_NZ(chunk, x, y, z, UVSet);
    }

}
