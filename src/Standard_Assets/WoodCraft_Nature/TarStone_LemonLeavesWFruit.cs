using UnityEngine;

// This block is associated with the following mods : TarStone

public class Lemon_Leaves_WFruit : BaseLeaves
{
    /// <summary>
    /// Fruitful lemon leaves with tile (13,2). Breaking them always gives one Lemon, never leaves
    /// or a sapling.
    /// </summary>
    public override ushort blockID { get { return 757; } } // ID of Unique Block. Id must be unique having in mind the mod order and the whole world mods set. In case of mod replacement, still the ids must be related to the mod it was first implement in the world
    public override string blockName { get { return "Fruitful Lemon Leaves"; } } // The name of the block. Must be given a name even though it is a texture replacement of another block


    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 13, PX_Y = 2, NX_X = 13, NX_Y = 2, PY_X = 13, PY_Y = 2, NY_X = 13, NY_Y = 2, PZ_X = 13, PZ_Y = 2, NZ_X = 13, NZ_Y = 2 }; } }

    #region HANDLE


    public override void Draw(Chunk chunk, int x, int y, int z) // Drawing instruction based on Neighbour coordinates of similar blocks
    {
        BaseMeshing.Block(chunk, x, y, z, UVSet);
    }

    public override Item CollectResult() // This determine what happens when the block has digtime equals zero while left clicking
    {
        return StandardItems.Lemon(1);
    }


    #endregion    
}
