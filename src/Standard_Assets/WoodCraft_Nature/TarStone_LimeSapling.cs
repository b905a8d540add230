using UnityEngine;

// This block is associated with the following mods : TarStone

public class Sapling_Lime : BaseSapling
{
    /// <summary>
    /// Id 746 is dropped by Lime_Leaves 1 time in 12 and by OakLeaves 1 time in 128.
    /// </summary>
    public override ushort blockID { get { return 746; } } // ID of Unique Block. Id must be unique having in mind the mod order and the whole world mods set. In case of mod replacement, still the ids must be related to the mod it was first implement in the world
    public override string blockName { get { return "Lime Sapling"; } } // The name of the block. Must be given a name even though it is a texture replacement of another block


    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 12, PX_Y = 3, NX_X = 12, NX_Y = 3, PY_X = 12, PY_Y = 3, NY_X = 12, NY_Y = 3, PZ_X = 12, PZ_Y = 3, NZ_X = 12, NZ_Y = 3 }; } }

    #region HANDLE


    #endregion    
}
