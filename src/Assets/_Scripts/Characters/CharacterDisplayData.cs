using System;
using UnityEngine;

[Serializable]
public class CharacterDisplayData
{
    // Is male
    public bool isMale;

    // Outfit ID
    public int outfitID = 0;
    public SColor outfitColor;

    // Face ID
    public int faceID;
    public SColor eyeColor;

    // Skin color
    public SColor skinColor;

    // Hair ID
    public int hairID;
    public SColor hairColor;

    // Body mass / muscle ratio
    public byte muscularity;

    // Skirt color
    public SColor skirtColor;

    /// <summary>
    /// Named muscularity values, 0 to 3.
    /// </summary>
    public static class MuscularityLevels
    {
        public const byte Default = 0, Strong = 1, Buff = 2, Beast = 3;
    }
}

// Serializable internal Color struct
[Serializable]
public struct SColor
{
    /// <summary>
    /// Plain float channels, so the colour can be serialized. Set and Get copy all four channels,
    /// including alpha.
    /// </summary>
    public float r, g, b, a;

    public void Set(Color c)
    {
        r = c.r;
        g = c.g;
        b = c.b;
        a = c.a;
    }

    public Color Get ()
    {
        return new Color(r, g, b, a);
    }
}
