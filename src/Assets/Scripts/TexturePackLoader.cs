/*
 * Picks the material of the texture pack named by the SET_TEXTURE_PACK setting, falling back to
 * the pack named Default. It assigns that material to the world's chunk material and to
 * SVRenderer. If neither name is found, nothing changes.
 */
using UnityEngine;

[System.Serializable]
public class TexturePackAsset
{
    public string packName;
    public Material packMaterial;
}

public class TexturePackLoader : MonoBehaviour
{
    public TexturePackAsset[] texturePacks;

    public static TexturePackLoader instance;
	
	public void LoadTextures()
	{
		string setPackName = Settings.LoadSetting("SET_TEXTURE_PACK", "Default");
		TexturePackAsset targetPack = System.Array.Find(texturePacks, (pack) => pack.packName == setPackName);
		if (targetPack == null) targetPack = System.Array.Find(texturePacks, (pack) => pack.packName == "Default");
		if (targetPack == null) return;
		
        World.instance.chunkMaterial = targetPack.packMaterial;
        SVRenderer.material = targetPack.packMaterial;
	}
    private void Awake()
    {
        instance = this;
    }
}
