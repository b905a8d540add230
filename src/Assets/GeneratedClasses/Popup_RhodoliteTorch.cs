using UnityEngine;

/// <summary>
/// Defines block 901, a torch that inherits Popup_SmallBase's pillar mesh, popup registration and
/// tile. It sets only its name, material, sound, dig time, flags and a drop of one RhodoliteTorch.
/// </summary>
public class Popup_RhodoliteTorch : Popup_SmallBase
{
    public override ushort blockID
    {
        // Popup_SmallBase.Draw reads this virtual value, so the popup is registered under 901.
        get { return 901; }
    }
    public override string blockName
    {
        get { return "Rhodolite Torch"; }
    }
    public override BlockType blockType
    {
        get { return BlockType.wood; }
    }
    public override SoundType soundType
    {
        get { return SoundType.wood; }
    }
    public override float digTime
    {
        get { return -69f; }
    }
    public override bool erodable
    {
        get { return true; }
    }
    public override bool solid
    {
        get { return false; }
    }
    public override Item CollectResult()
    {
        return StandardItems.RhodoliteTorch(1);
    }
}
