using UnityEngine;

// This block is associated with the following mods : TarStone

public class FurnicaLog : BaseLog
{
    /// <summary>
    /// Drawing and breaking come from BaseLog; only the id, name and tiles are set here.
    /// </summary>
    public override ushort blockID { get { return 65; } } // ID of Unique Block. Id must be unique having in mind the mod order and the whole world mods set. In case of mod replacement, still the ids must be related to the mod it was first implement in the world
    public override string blockName { get { return "Furnica Log"; } } // The name of the block. Must be given a name even though it is a texture replacement of another block

    /// <summary>
    /// The PY and NY entries use tile (4,1), while the other four faces use (4,0).
    /// </summary>
    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 4, PX_Y = 0, NX_X = 4, NX_Y = 0, PY_X = 4, PY_Y = 1, NY_X = 4, NY_Y = 1, PZ_X = 4, PZ_Y = 0, NZ_X = 4, NZ_Y = 0 }; } }

    #region HANDLE


    #endregion    
}

public class Sapling_Furnica : BaseSapling
{
    /// <summary>
    /// Id 753 is the sapling that FurnicaLeaves drops 1 time in 8.
    /// </summary>
    public override ushort blockID { get { return 753; } } // ID of Unique Block. Id must be unique having in mind the mod order and the whole world mods set. In case of mod replacement, still the ids must be related to the mod it was first implement in the world
    public override string blockName { get { return "Furnica Sapling"; } } // The name of the block. Must be given a name even though it is a texture replacement of another block


    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 11, PX_Y = 0, NX_X = 11, NX_Y = 0, PY_X = 11, PY_Y = 0, NY_X = 11, NY_Y = 0, PZ_X = 11, PZ_Y = 0, NZ_X = 11, NZ_Y = 0 }; } }

    #region HANDLE


    #endregion    
}
