/*
 * Defines Tar Stone, block 779, a stone-type block with dig time 9.5 and the pair (0, 11) on every
 * face. Digging it yields Tar Rock (793), and its single output entry turns 793 back into one 779
 * block at reqlevel 3. The Tar Stone shape classes derive from it and keep its type, sound, dig
 * time and UV set.
 */
using UnityEngine;

public class TarStone : BlockData
{

    public override ushort blockID
    {
        get
        {
            return 779;
        }
    }

    public override string blockName
    {
        get
        {
            return "Tar Stone";
        }
    }

    public override BlockType blockType
    {
        get
        {
            return BlockType.stone;
        }
    }

    public override SoundType soundType
    {
        get
        {
            return SoundType.stone;
        }
    }

    public override float digTime
    {
        get
        {
            return 9.5f;
        }
    }

    public override Output[] outputs
    {
        get
        {
            // A new array is built on each read. Every Tar Stone shape overrides outputs to null,
            // so this entry belongs to 779 alone.
            return new Output[] {
                new Output{
                    // inputCase is the literal 793, Tar Rock's ID, not this block's own.
                    name = "TarStone", inputCase = 793, reqlevel = 3,
                    result = StandardItems.BlockStack(779, 1),
                }
            };
        }
    }




    public override MeshUVSet UVSet
    {
        get
        {
            // Every face uses (0, 11), and all Tar Stone shapes draw with this same set.
            return new MeshUVSet
            {
                PX_X = 0,
                PX_Y = 11,
                NX_X = 0,
                NX_Y = 11,
                PY_X = 0,
                PY_Y = 11,
                NY_X = 0,
                NY_Y = 11,
                PZ_X = 0,
                PZ_Y = 11,
                NZ_X = 0,
                NZ_Y = 11
            };
        }
    }

    public override Item CollectResult()
    {
        // The drop is 793 (Tar Rock), not 779, so digging Tar Stone does not give the block back.
        return StandardItems.BlockStack(793, 1);
    }


}
