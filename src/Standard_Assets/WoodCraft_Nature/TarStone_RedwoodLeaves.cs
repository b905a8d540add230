using UnityEngine;

// This block is associated with the following mods : TarStone

public class RedwoodLeaves : BaseLeaves
{
    public override ushort blockID { get { return 215; } } // ID of Unique Block. Id must be unique having in mind the mod order and the whole world mods set. In case of mod replacement, still the ids must be related to the mod it was first implement in the world
    public override string blockName { get { return "Redwood Leaves"; } } // The name of the block. Must be given a name even though it is a texture replacement of another block

    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 7, PX_Y = 2, NX_X = 7, NX_Y = 2, PY_X = 7, PY_Y = 2, NY_X = 7, NY_Y = 2, PZ_X = 7, PZ_Y = 2, NZ_X = 7, NZ_Y = 2 }; } }

    #region HANDLE


    public override Item CollectResult() // This determine what happens when the block has digtime equals zero while left clicking
    {
        // The first roll is 0 to 5: 1 in 6 breaks give a sapling, and the rest return the leaves
        // block itself.
        int random = Random.Range(0, 6);
        if (random == 0)
        {
            // The second roll is 0 to 15. Only 0 gives a Banana Sapling (745), 1 in 96 overall.
            // The other 15 values give a Redwood Sapling (749), 15 in 96 or 5 in 32.
            random = Random.Range(0, 16);
            if(random == 0)
            {
                return StandardItems.BlockStack(745, 1);
            }
            else
            {
                return StandardItems.BlockStack(749, 1);
            }
        }
        else
        {
            return StandardItems.BlockStack(blockID, 1);
        }
    }

    #endregion    
}

public class RedwoodLog : BaseLog
{
    public override ushort blockID { get { return 216; } } // ID of Unique Block. Id must be unique having in mind the mod order and the whole world mods set. In case of mod replacement, still the ids must be related to the mod it was first implement in the world
    public override string blockName { get { return "Redwood Log"; } } // The name of the block. Must be given a name even though it is a texture replacement of another block


    /// <summary>
    /// PY and NY use tile (7,1), and the other four faces use (7,0).
    /// </summary>
    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 7, PX_Y = 0, NX_X = 7, NX_Y = 0, PY_X = 7, PY_Y = 1, NY_X = 7, NY_Y = 1, PZ_X = 7, PZ_Y = 0, NZ_X = 7, NZ_Y = 0 }; } }

    #region HANDLE


    #endregion    
}

public class Sapling_Redwood : BaseSapling
{
    /// <summary>
    /// Id 749 must match the common sapling drop in RedwoodLeaves.
    /// </summary>
    public override ushort blockID { get { return 749; } } // ID of Unique Block. Id must be unique having in mind the mod order and the whole world mods set. In case of mod replacement, still the ids must be related to the mod it was first implement in the world
    public override string blockName { get { return "Redwood Sapling"; } } // The name of the block. Must be given a name even though it is a texture replacement of another block


    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 11, PX_Y = 4, NX_X = 11, NX_Y = 4, PY_X = 11, PY_Y = 4, NY_X = 11, NY_Y = 4, PZ_X = 11, PZ_Y = 4, NZ_X = 11, NZ_Y = 4 }; } }

    #region HANDLE


    #endregion    
}
