/*
 * Defines block 13, a non-solid stone block with a dig time of 1 and its own Glass meshing. It
 * yields an Empty item when broken, and one entry in outputs produces a single glass block.
 */
using UnityEngine;

public class STDGlass : BlockData
{
    public override ushort blockID
    {
        get { return 13; }
    }
    public override string blockName
    {
        get { return "Glass"; }
    }
    public override BlockType blockType
    {
        get { return BlockType.stone; }
    }
    public override SoundType soundType
    {
        get { return SoundType.stone; }
    }
    public override float digTime
    {
        get { return 1f; }
    }
    public override bool solid
    {
        get { return false; }
    }
    public override MeshUVSet UVSet
    {
        get
        {
            var setting = new MeshUVSet();
            setting.PX_X = 0; setting.PX_Y = 3;
            setting.NX_X = 0; setting.NX_Y = 3;
            setting.PY_X = 0; setting.PY_Y = 3;
            setting.NY_X = 0; setting.NY_Y = 3;
            setting.PZ_X = 0; setting.PZ_Y = 3;
            setting.NZ_X = 0; setting.NZ_Y = 3;
            return setting;
        }
    }

    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        // Unlike the other blocks here, this passes its own blockID to the mesher along with the
        // UV set.
        BaseMeshing.Glass(chunk, x, y, z, UVSet, blockID);
    }

    public override Output[] outputs
    {
        get
        {
            // The single Output, with inputCase 5 and reqlevel 1, yields one of block 13, which is
            // this glass block's own ID.
            return new Output[]{
                new Output{name = "STDGlass", inputCase = 5, reqlevel = 1, result = StandardItems.BlockStack(13, 1)},
            };
        }
    }
    public override Item CollectResult()
    {
        // Breaking glass yields an item of type Empty, so the outputs entry above is the source of
        // a glass item.
        return new Item(ItemType.Empty);
    }
}
