// Stand-in for the Unity player (host program): the character model that the scenes' CharacterRenderers show, built in
// code. Every body-part field gets a child named after it with a MeshRenderer; the outfit, face and hair lists get blank
// placeholder textures (three choices each, the last hair of each list empty, so "no hair" can be picked).
using UnityEngine;

public static class CharacterRig
{
    public static CharacterRenderer Build(GameObject parent)
    {
        CharacterRenderer r = parent.AddComponent<CharacterRenderer>();
        foreach (System.Reflection.FieldInfo f in typeof(CharacterRenderer).GetFields())
        {
            if (f.FieldType != typeof(GameObject)) continue;
            GameObject part = new GameObject(f.Name);
            part.transform.SetParent(parent.transform, false);
            part.AddComponent<MeshFilter>();
            part.AddComponent<MeshRenderer>();
            f.SetValue(r, part);
        }
        r.maleOutfits = new MaleOutfitData[3];
        r.maleFaces = new MaleFaceData[3];
        r.maleHairs = new MaleHairData[3];
        r.femaleOutfits = new FemaleOutfitData[3];
        r.femaleFaces = new FemaleFaceData[3];
        r.femaleHairs = new FemaleHairData[3];
        for (int i = 0; i < 3; i++)
        {
            r.maleOutfits[i] = new MaleOutfitData { bodyTexture = Tex(), leftArmTexture = Tex(), rightArmTexture = Tex(), leftLegTexture = Tex(), rightLegTexture = Tex() };
            r.femaleOutfits[i] = new FemaleOutfitData { bodyTexture = Tex(), leftArmTexture = Tex(), rightArmTexture = Tex(), leftLegTexture = Tex(), rightLegTexture = Tex(), skirtTexture = Tex() };
            r.maleFaces[i] = new MaleFaceData { faceTexture = Tex() };
            r.femaleFaces[i] = new FemaleFaceData { faceTexture = Tex(), decalTexture = i == 0 ? null : Tex() };
            bool bald = i == 2;
            r.maleHairs[i] = new MaleHairData { hairTexture = bald ? null : Tex() };
            r.femaleHairs[i] = new FemaleHairData { headHairTexture = bald ? null : Tex(), bodyHairTexture = bald ? null : Tex(), hatHairTexture = bald ? null : Tex() };
        }
        return r;
    }

    static Texture Tex()
    {
        return new Texture2D(16, 16);
    }
}
