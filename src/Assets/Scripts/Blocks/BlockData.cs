using UnityEngine;

public class BlockData
{
    //Virtual means that these values can be overriden by a block, and if they aren't
    //they can be default. The defaults are the unknown block (id 69).

    //Base Values
    public virtual ushort blockID { get { return 69; } }
    public virtual string blockName { get { return "Unknown Block"; } }
    public virtual float digTime { get { return 1f; } }
    public virtual BlockType blockType { get { return BlockType.other; } }
    public virtual SoundType soundType { get { return SoundType.unknown; } }
    public virtual MeshUVSet UVSet { get { return new MeshUVSet(); } }

    public virtual bool solid { get { return true; } } //Hides the faces of its neighbours
    public virtual bool erodable { get { return false; } }
    public virtual bool flamable { get { return false; } }
    public virtual bool canBePlacedOn { get { return false; } } //A placed block may replace it

    //Crafting wheel, bench and furnace values, as with ApparatusData
    public virtual Recipe[] recipes { get { return null; } }
    public virtual Result[] results { get { return null; } }
    public virtual Output[] outputs { get { return null; } }

    public virtual void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Block(chunk, x, y, z, UVSet);
    }

    public virtual void SingleVoxelDraw(Mesh mesh)
    {
        SVBaseMeshing.Block(mesh, UVSet);
    }

    public virtual Item CollectResult()
    {
        return StandardItems.BlockStack(blockID, 1);
    }

    //Picks the slab/stair/wall variant for the placement height and facing (n, ne, e, se, s, sw, w, nw)
    public virtual ushort HeightDirectionCheck(float height, float yPos, string direction)
    {
        return blockID;
    }

    //Opens the block's interface on right click; true when it did
    public virtual bool Interactable(int x, int y, int z, ushort blockID)
    {
        return false;
    }
}
