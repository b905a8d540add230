using UnityEngine;

// This block is associated with the following mods : TarStone

public class TarStone_RhodoliteOre : BlockData
{
    /// <summary>
    /// Stone-type ore block. It is dug like stone, but breaking it gives a Rhodolite item instead
    /// of the block itself.
    /// </summary>
    public override ushort blockID { get { return 810; } } // ID of Unique Block. Id must be unique having in mind the mod order and the whole world mods set. In case of mod replacement, still the ids must be related to the mod it was first implement in the world
    public override string blockName { get { return "Rhodolite Ore"; } } // The name of the block. Must be given a name even though it is a texture replacement of another block


    public override BlockType blockType { get { return BlockType.stone; } } // The type of the block. Different object are standardly aggregated into category. Event if the object is unlisted, it will still act as the parent object it comes from
    public override SoundType soundType { get { return SoundType.stone; } } // The type of sound it makes when walked on or destroyed. This determine the music played
    /// <summary>
    /// At 12.5 it takes much longer to break than the 2-second wood and leaf blocks in this set.
    /// </summary>
    public override float digTime { get { return 12.5f; } } // Time it takes for object to be destroyed, if played solicittly this is how much time should pass with constant mouse left input on object

    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 9, PX_Y = 13, NX_X = 9, NX_Y = 13, PY_X = 9, PY_Y = 13, NY_X = 9, NY_Y = 13, PZ_X = 9, PZ_Y = 13, NZ_X = 9, NZ_Y = 13 }; } }

    #region HANDLE

    public override Item CollectResult() // This determine what happens when the block has digtime equals zero while left clicking
    {
        // Always one Rhodolite per break. Block 810 itself is never returned here.
        return StandardItems.Rhodolite(1);
    }

    #endregion    
}
