using UnityEngine;

/// <summary>
/// Defines block 209, a sign that inherits Popup_SmallBase's pillar mesh, popup registration and
/// tile. It sets only its name, material, sound, dig time, flags and a drop of one Sign item.
/// </summary>
public class Popup_Sign : Popup_SmallBase
{
    public override ushort blockID
    {
        // Popup_SmallBase.Draw reads this virtual value, so the popup is registered under 209.
        get { return 209; }
    }
    public override string blockName
    {
        get { return "Sign"; }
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
        return StandardItems.Sign(1);
    }
}
