using UnityEngine;

// This block is associated with the following mods : Warphenge

public class Warphenge_Core : BlockData
{
    /// <summary>
    /// Core block of the Warphenge set. Drawing it registers a popup, and interacting with it opens
    /// the Warphenge interface.
    /// </summary>
    public override ushort blockID { get { return 903; } } // ID of Unique Block. Id must be unique having in mind the mod order and the whole world mods set. In case of mod replacement, still the ids must be related to the mod it was first implement in the world
    public override string blockName { get { return "Warphenge Core"; } } // The name of the block. Must be given a name even though it is a texture replacement of another block


    public override BlockType blockType { get { return BlockType.stone; } } // The type of the block. Different object are standardly aggregated into category. Event if the object is unlisted, it will still act as the parent object it comes from
    public override SoundType soundType { get { return SoundType.stone; } } // The type of sound it makes when walked on or destroyed. This determine the music played
    public override float digTime { get { return 16.9f; } } // Time it takes for object to be destroyed, if played solicittly this is how much time should pass with constant mouse left input on object

    public override Recipe[] recipes //This option determine the crafting of the block
    {
        get
        {
            Recipe[] output = new Recipe[1];

            Recipe rec = new Recipe();

            rec.name = ("Warphenge_Core");

            // Slots a1, a3, c1 and c3 take 876, and the other five slots take 20084. A new array
            // and Recipe are built on every read, so callers never share one.
            rec.a1 = 876;
            rec.a2 = 20084;
            rec.a3 = 876;
            rec.b1 = 20084;
            rec.b2 = 20084;
            rec.b3 = 20084;
            rec.c1 = 876;
            rec.c2 = 20084;
            rec.c3 = 876;

            // The result id 903 repeats blockID. Change both together, or the recipe makes a
            // different block.
            rec.result = StandardItems.BlockStack(903, 1);

            output[0] = rec;
            return output;
        }
    }

    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 2, PX_Y = 17, NX_X = 2, NX_Y = 17, PY_X = 2, PY_Y = 17, NY_X = 2, NY_Y = 17, PZ_X = 2, PZ_Y = 17, NZ_X = 2, NZ_Y = 17 }; } }

    /// <summary>
    /// Tile (3,17) is used only for the single-voxel mesh, so that view differs from the placed
    /// block's tile (2,17).
    /// </summary>
    public static MeshUVSet UVSet_Display { get { return new MeshUVSet() { PX_X = 3, PX_Y = 17, NX_X = 3, NX_Y = 17, PY_X = 3, PY_Y = 17, NY_X = 3, NY_Y = 17, PZ_X = 3, PZ_Y = 17, NZ_X = 3, NZ_Y = 17 }; } }

    #region HANDLE

    public override void Draw(Chunk chunk, int x, int y, int z) // Drawing instruction based on Neighbour coordinates of similar blocks
    {
        BaseMeshing.Block(chunk, x, y, z, UVSet);
        // The popup gets world coordinates (chunk origin plus local x, y, z) and this block's id.
        // It is added on every Draw of the block.
        PopupManager.instance.AddPopup(chunk.position.x + x,chunk.position.y + y,chunk.position.z +z, blockID);
    }

    public override void SingleVoxelDraw(Mesh mesh) // This option in case empty does nothing, but it's purpose is to allow blocks (mostly plant based that are normally drawn mathematically based on faces) to draw as single voxel based mesh 
    {
        SVBaseMeshing.Block(mesh, UVSet_Display);
    }
    
    public override bool Interactable(int x, int y, int z, ushort blockID)
    {
        // The blockID argument is not consulted. Every call opens the interface at x, y, z and
        // returns true.
        WarphengeManager.OpenInterface(x,y,z);
        return true;
    }


    #endregion    
}
