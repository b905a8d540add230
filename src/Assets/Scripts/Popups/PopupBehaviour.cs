using System.Text;
using UnityEngine;

// A popup block's object: right click (OnClick) reads a sign or uses the block, left click (OnHit) breaks it.
public class PopupBehaviour : MonoBehaviour
{
    public int x, y, z;
    public ushort blockID;

    public void OnClick()
    {
        if (blockID == 209)
        {
            MetaDataFetcher.FetchMetaData("sign_" + x + "_" + y + "_" + z, data => ChatManager.instance.AddMessage("Sign: " + Encoding.ASCII.GetString(data)));
            return;
        }
        BlockIndex.Get(blockID).Interactable(x, y, z, blockID);
    }

    public void OnHit()
    {
        EffectManager.PlayCollectionEffect(new Vector3(x, y, z), BlockIndex.Get(blockID).CollectResult(), PlayerRef.transform);
        World.instance.LocalEditBlock(x, y, z, 0);
    }
}
