/*
 * Defines block 825, which works like Popup_Base but meshes a Pillar instead of a full cube before
 * registering the popup at the block's world position.
 */
using UnityEngine;

public class Popup_SmallBase : Popup_Base
{
    public override ushort blockID
    {
        get { return 825; }
    }
    public override void Draw(Chunk chunk, int x, int y, int z)
    {
        BaseMeshing.Pillar(chunk, x, y, z, UVSet);
        PopupManager.instance.AddPopup(chunk.position.x + x, chunk.position.y + y, chunk.position.z + z, blockID);
    }
}
