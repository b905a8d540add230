using UnityEngine;

// This block is associated with the following mods : TarStone

public class CherrySapling : BaseSapling
{
    /// <summary>
    /// Id 770 is dropped by CherryLeaves and, rarely, by PineLeaves.
    /// </summary>
    public override ushort blockID { get { return 770; } } // ID of Unique Block. Id must be unique having in mind the mod order and the whole world mods set. In case of mod replacement, still the ids must be related to the mod it was first implement in the world
    public override string blockName { get { return "Cherry Sapling"; } } // The name of the block. Must be given a name even though it is a texture replacement of another block


    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 11, PX_Y = 11, NX_X = 11, NX_Y = 11, PY_X = 11, PY_Y = 11, NY_X = 11, NY_Y = 11, PZ_X = 11, PZ_Y = 11, NZ_X = 11, NZ_Y = 11 }; } }

    public override void Draw(Chunk chunk, int x, int y, int z) // Drawing instruction based on Neighbour coordinates of similar blocks
    {
        // The other saplings here do not override Draw and keep BaseSapling's drawing; this one
        // draws both cross shapes itself.
        BaseMeshing.StrateCross(chunk, x, y, z, UVSet);
        BaseMeshing.DignalCross(chunk, x, y, z, UVSet);
    }
}
