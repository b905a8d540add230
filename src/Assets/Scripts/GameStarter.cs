using UnityEngine;

// Start of the Game scene: starts the internal server (single player), connects, loads settings and chunks
public class GameStarter : MonoBehaviour
{
    private void Start()
    {
        if (GlobalRuntimeValues.isSinglePlayer)
        {
            BackgroundServerLoader.instance.StartServer();
            GlobalRuntimeValues.targetServerAddress = "localhost";
        }

        // before Connect: restored player data (health, hunger) overrides these defaults,
        // and loadingGame keeps a restored dead state from dropping another corpse
        PlayerGenderLoader.LoadGender();
        SurvivorCore.Start();
        LoadingScreen.instance.ShowLoadingScreen("Connecting...");

        try
        {
            ClientCore.Connect();
        }
        catch (System.Exception e)
        {
            if (ClientCore.lastException == "")
            {
                ClientCore.lastException = e.Message;
            }
        }
        if (!ClientCore.connected) { return; }

        TexturePackLoader.instance.LoadTextures();
        SettingsLoader.instance.LoadSettings();
        LoadingScreen.instance.LoadChunks();
        NetworkMessenger.GetSeasonEpoch();
    }

    private void OnApplicationQuit()
    {
        if (ClientCore.connected)
        {
            ClientCore.Disconnect();
        }
        BackgroundServerLoader.instance.StopServer();
    }
}
