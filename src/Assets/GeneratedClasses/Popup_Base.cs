/*
 * Defines block 824, a full cube that also registers a popup with PopupManager.instance each time
 * it is drawn. Popup_SmallBase and the torch and sign blocks derive from it.
 */
using UnityEngine;

public class Popup_Base : BlockData
{
    public override ushort blockID
    {
        get { return 824; }
    }
    public override string blockName
    {
        get { return "Popup"; }
    }
    public override float digTime
    {
        get { return -69f; }
    }
    public override MeshUVSet UVSet
    {
        get
        {
            var setting = new MeshUVSet();
            setting.PX_X = 15; setting.PX_Y = 11;
            setting.NX_X = 15; setting.NX_Y = 11;
            setting.PY_X = 15; setting.PY_Y = 11;
            setting.NY_X = 15; setting.NY_Y = 11;
            setting.PZ_X = 15; setting.PZ_Y = 11;
            setting.NZ_X = 15; setting.NZ_Y = 11;
            return setting;
        }
    }

    public override Item CollectResult()
    {
        // Yields an Empty item. Each derived torch and the sign override this to drop their own
        // item.
        return new Item(ItemType.Empty);
    }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Block(chunk, x, y, z, UVSet);
        // Adding chunk.position turns the chunk-local x, y, z into world coordinates. blockID is
        // virtual, so a derived block registers under its own ID.
        PopupManager.instance.AddPopup(chunk.position.x + x, chunk.position.y + y, chunk.position.z + z, blockID);
    }
    public override void SingleVoxelDraw(Mesh mesh)
    {
    }
}
