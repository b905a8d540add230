using UnityEngine;

// This block is associated with the following mods : TarStone

public class Banana_Cump : BlockData
{
    /// <summary>
    /// Non-solid, erodable wood-type cluster drawn as crossed quads rather than a cube. Breaking it
    /// yields one to five bananas.
    /// </summary>
    public override ushort blockID { get { return 763; } } // ID of Unique Block. Id must be unique having in mind the mod order and the whole world mods set. In case of mod replacement, still the ids must be related to the mod it was first implement in the world
    public override string blockName { get { return "Banana Cluster"; } } // The name of the block. Must be given a name even though it is a texture replacement of another block


    public override BlockType blockType { get { return BlockType.wood; } } // The type of the block. Different object are standardly aggregated into category. Event if the object is unlisted, it will still act as the parent object it comes from
    public override SoundType soundType { get { return SoundType.wood; } } // The type of sound it makes when walked on or destroyed. This determine the music played
    /// <summary>
    /// Two seconds to break, the same as the fruitful cherry leaves.
    /// </summary>
    public override float digTime { get { return 2f; } } // Time it takes for object to be destroyed, if played solicittly this is how much time should pass with constant mouse left input on object

    public override bool erodable { get { return true; } } // This option determine if the plant naturally erodes as it gets older. Normal yes and in some cases it replenish some plant give rise
    public override bool solid { get { return false; } } // This option determine if player or pysics has defined interaction with block. easily changeable with no implication

    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 13, PX_Y = 4, NX_X = 13, NX_Y = 4, PY_X = 13, PY_Y = 4, NY_X = 13, NY_Y = 4, PZ_X = 13, PZ_Y = 4, NZ_X = 13, NZ_Y = 4 }; } }

    #region HANDLE


    public override void Draw(Chunk chunk, int x, int y, int z) // Drawing instruction based on Neighbour coordinates of similar blocks
    {
        // The world mesh draws both cross shapes, while the single-voxel mesh below uses only the
        // diagonal one.
        BaseMeshing.StrateCross(chunk, x, y, z, UVSet);
        BaseMeshing.DignalCross(chunk, x, y, z, UVSet);
    }

    public override void SingleVoxelDraw(Mesh mesh) // This option in case empty does nothing, but it's purpose is to allow blocks (mostly plant based that are normally drawn mathematically based on faces) to draw as single voxel based mesh 
    {
        SVBaseMeshing.DignalCross(mesh, UVSet);
    }

    public override Item CollectResult() // This determine what happens when the block has digtime equals zero while left clicking
    {
        // The upper bound 6 is exclusive, so the count is 1 to 5 with equal odds. The int result
        // is cast to ushort for Banana.
        return StandardItems.Banana((ushort)Random.Range(1, 6));
    }

    #endregion    
}

public class Sapling_Banana : BaseSapling
{
    /// <summary>
    /// Id 745 is the rare RedwoodLeaves drop: 1/6 times 1/16, or 1 in 96 breaks.
    /// </summary>
    public override ushort blockID { get { return 745; } } // ID of Unique Block. Id must be unique having in mind the mod order and the whole world mods set. In case of mod replacement, still the ids must be related to the mod it was first implement in the world
    public override string blockName { get { return "Banana Sapling"; } } // The name of the block. Must be given a name even though it is a texture replacement of another block


    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 12, PX_Y = 4, NX_X = 12, NX_Y = 4, PY_X = 12, PY_Y = 4, NY_X = 12, NY_Y = 4, PZ_X = 12, PZ_Y = 4, NZ_X = 12, NZ_Y = 4 }; } }

    #region HANDLE


    #endregion    
}
