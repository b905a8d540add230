// Stand-in for the Unity player (host program): placeholder for the CharacterEditor scene's composition (replaced later).
using UnityEngine;

public static class CharacterEditorScene
{
    public static void Compose()
    {
        Debug.Log("scene CharacterEditor is not composed yet");
    }
}
