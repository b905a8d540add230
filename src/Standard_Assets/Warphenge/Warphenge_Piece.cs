using UnityEngine;

// This block is associated with the following mods : Warphenge

public class Warphenge_Piece : BlockData
{
    /// <summary>
    /// Plain Warphenge piece. Warphenge_Piece_Active drops this block (904) when broken.
    /// </summary>
    public override ushort blockID { get { return 904; } } // ID of Unique Block. Id must be unique having in mind the mod order and the whole world mods set. In case of mod replacement, still the ids must be related to the mod it was first implement in the world
    public override string blockName { get { return "Warphenge Piece"; } } // The name of the block. Must be given a name even though it is a texture replacement of another block


    public override BlockType blockType { get { return BlockType.stone; } } // The type of the block. Different object are standardly aggregated into category. Event if the object is unlisted, it will still act as the parent object it comes from
    public override SoundType soundType { get { return SoundType.stone; } } // The type of sound it makes when walked on or destroyed. This determine the music played
    public override float digTime { get { return 16.9f; } } // Time it takes for object to be destroyed, if played solicittly this is how much time should pass with constant mouse left input on object
    
    public override Recipe[] recipes //This option determine the crafting of the block
    {
        get
        {
            Recipe[] output = new Recipe[1];

            Recipe rec = new Recipe();

            rec.name = ("Warphenge_Piece");

            // Eight slots take 876 and only b2 takes 20084, so one 20084 plus eight 876 make a
            // stack of 8 pieces.
            rec.a1 = 876;
            rec.a2 = 876;
            rec.a3 = 876;
            rec.b1 = 876;
            rec.b2 = 20084;
            rec.b3 = 876;
            rec.c1 = 876;
            rec.c2 = 876;
            rec.c3 = 876;

            // Id 904 must match blockID above and the drop in Warphenge_Piece_Active.
            rec.result = StandardItems.BlockStack(904, 8);

            output[0] = rec;

            return output;
        }
    }

    /// <summary>
    /// Every face uses tile (2,18). The core uses (2,17) and the active piece (2,19).
    /// </summary>
    public override MeshUVSet UVSet { get { return new MeshUVSet() { PX_X = 2, PX_Y = 18, NX_X = 2, NX_Y = 18, PY_X = 2, PY_Y = 18, NY_X = 2, NY_Y = 18, PZ_X = 2, PZ_Y = 18, NZ_X = 2, NZ_Y = 18 }; } }


    #region HANDLE


    #endregion    
}
