using UnityEngine;
using System.IO;

/// <summary>
/// Renders the local character from the gzip-compressed data/player-character.dat when it exists,
/// and otherwise from CharacterEditor.defaultData, the same source SurvivorCore.CreateBody uses for
/// corpses.
/// </summary>
public class LocalPlayerRenderer : MonoBehaviour {

    public CharacterRenderer crenderer;
	// Use this for initialization
	void Start () {
		if (File.Exists("data/player-character.dat")) {
            byte[] responseData = File.ReadAllBytes("data/player-character.dat");
            responseData = CompressionUtility.GZipCompression.Decompress(responseData);
            crenderer.Render((CharacterDisplayData)UltimateSerializer.USerialization.Deserialize<CharacterDisplayData>(responseData));
        } else {
            crenderer.Render(CharacterEditor.defaultData);
        }
	}
}
