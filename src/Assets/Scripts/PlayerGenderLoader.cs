/*
 * Sets GlobalRuntimeValues.playerIsMale from the saved character file. The file is read as
 * GZip-compressed serialized data relative to the working directory, and the character editor's
 * defaults are used when no file exists.
 */
using UltimateSerializer;
using CompressionUtility;
using System.IO;
using UnityEngine;

public static class PlayerGenderLoader
{

    public static void LoadGender()
    {
        CharacterDisplayData data = new CharacterDisplayData();
        if (File.Exists("data/player-character.dat"))
        {
            data = (CharacterDisplayData)USerialization.Deserialize<CharacterDisplayData>(GZipCompression.Decompress(File.ReadAllBytes("data/player-character.dat")));
        }
        else
        {
            data = CharacterEditor.defaultData;
        }
        GlobalRuntimeValues.playerIsMale = data.isMale;
    }
}
