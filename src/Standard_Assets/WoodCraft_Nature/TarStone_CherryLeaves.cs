using UnityEngine;

// This block is associated with the following mods : TarStone

public class CherryLeaves : BaseLeaves
{
    public override ushort blockID { get { return 768; } } // ID of Unique Block. Id must be unique having in mind the mod order and the whole world mods set. In case of mod replacement, still the ids must be related to the mod it was first implement in the world
    public override string blockName { get { return "Cherry Leaves"; } } // The name of the block. Must be given a name even though it is a texture replacement of another block

    /// <summary>
    /// Takes 1.5 to break, faster than the fruitful form's 2.
    /// </summary>
    public override float digTime { get { return 1.5f; } }

    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 11, PX_Y = 9, NX_X = 11, NX_Y = 9, PY_X = 11, PY_Y = 9, NY_X = 11, NY_Y = 9, PZ_X = 11, PZ_Y = 9, NZ_X = 11, NZ_Y = 9 }; } }

    #region HANDLE

    public override void Draw(Chunk chunk, int x, int y, int z) // Drawing instruction based on Neighbour coordinates of similar blocks
    {
        BaseMeshing.Block(chunk, x, y, z, UVSet);
    }

    public override Item CollectResult() // This determine what happens when the block has digtime equals zero while left clicking
    {
        // The value is 0 to 11, so there is a 1 in 12 chance of a Cherry Sapling (770); otherwise
        // this block comes back.
        int random = Random.Range(0, 12);
        if (random == 0)
        {
            return StandardItems.BlockStack(770, 1);
        }
        else
        {
            // 768 is written out instead of using blockID, so changing the id above also requires
            // changing it here.
            return StandardItems.BlockStack(768, 1);
        }
    }
    #endregion    
}
