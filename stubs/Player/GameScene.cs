// Stand-in for the Unity player (host program): placeholder for the Game scene's composition (replaced later).
using UnityEngine;

public static class GameScene
{
    public static void Compose()
    {
        Debug.Log("scene Game is not composed yet");
    }
}
