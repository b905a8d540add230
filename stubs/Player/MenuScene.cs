// Stand-in for the Unity player (host program): the "Menu" scene, composed in code. Objects are named after the
// fields they fill, buttons after the method they call.
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using static SceneParts;

public static class MenuScene
{
    static GameObject root;

    public static void Compose()
    {
        // Built inactive, wired, then activated, so Awake/Start see every field set
        root = new GameObject("Canvas");
        root.SetActive(false);
        root.AddComponent<Canvas>();

        // Wallpaper
        RandomWallpaperSetter wallpaper = Make("RandomWallpaperSetter", root).AddComponent<RandomWallpaperSetter>();
        wallpaper.wallpapers = new Sprite[] { new Sprite(), new Sprite(), new Sprite() };
        wallpaper.background = Make("background", root).AddComponent<Image>();
        wallpaper.rate = 32;

        // Local worlds
        WorldMenu worldMenu = Make("WorldMenu", root).AddComponent<WorldMenu>();
        worldMenu.worldMaterials = new Material[8];
        for (int i = 0; i < 8; i++) worldMenu.worldMaterials[i] = new Material(Shader.Find("Standard"));
        worldMenu.worldInfoDisplay = Make("worldInfoDisplay", worldMenu.gameObject);
        worldMenu.worldIcon = Make("worldIcon", worldMenu.worldInfoDisplay).AddComponent<MeshRenderer>();
        worldMenu.worldName = MakeText("worldName", worldMenu.worldInfoDisplay);
        worldMenu.worldSize = MakeText("worldSize", worldMenu.worldInfoDisplay);
        worldMenu.playCount = MakeText("playCount", worldMenu.worldInfoDisplay);
        worldMenu.newWorld_Name = MakeInput("newWorld_Name", worldMenu.gameObject);
        worldMenu.newWorld_Seed = MakeInput("newWorld_Seed", worldMenu.gameObject);
        worldMenu.newWorld_Rename = MakeInput("newWorld_Rename", worldMenu.gameObject);
        MakeButton("PlayWorld", worldMenu.gameObject, worldMenu.PlayWorld);
        MakeButton("CreateWorld", worldMenu.gameObject, worldMenu.CreateWorld);
        MakeButton("DeleteWorld", worldMenu.gameObject, worldMenu.DeleteWorld);
        MakeButton("RenameWorld", worldMenu.gameObject, worldMenu.RenameWorld);
        MakeButton("IndexShift_Left", worldMenu.gameObject, () => worldMenu.IndexShift(false));
        MakeButton("IndexShift_Right", worldMenu.gameObject, () => worldMenu.IndexShift(true));

        // Server list
        ServerMenu serverMenu = Make("ServerMenu", root).AddComponent<ServerMenu>();
        serverMenu.serverInfoDisplay = Make("serverInfoDisplay", serverMenu.gameObject);
        serverMenu.serverName = MakeText("serverName", serverMenu.serverInfoDisplay);
        serverMenu.serverAddress = MakeText("serverAddress", serverMenu.serverInfoDisplay);
        serverMenu.serverPort = MakeText("serverPort", serverMenu.serverInfoDisplay);
        serverMenu.serverUdpPort = MakeText("serverUdpPort", serverMenu.serverInfoDisplay);
        serverMenu.serverPlayCount = MakeText("serverPlayCount", serverMenu.serverInfoDisplay);
        serverMenu.newServer_Name = MakeInput("newServer_Name", serverMenu.gameObject);
        serverMenu.newServer_Address = MakeInput("newServer_Address", serverMenu.gameObject);
        serverMenu.newServer_Port = MakeInput("newServer_Port", serverMenu.gameObject);
        serverMenu.newServer_UdpPort = MakeInput("newServer_UdpPort", serverMenu.gameObject);
        serverMenu.newServer_Rename = MakeInput("newServer_Rename", serverMenu.gameObject);
        MakeButton("JoinServer", serverMenu.gameObject, serverMenu.JoinServer);
        MakeButton("CreateServer", serverMenu.gameObject, serverMenu.CreateServer);
        MakeButton("DeleteServer", serverMenu.gameObject, serverMenu.DeleteServer);
        MakeButton("RenameServer", serverMenu.gameObject, serverMenu.RenameServer);
        MakeButton("ServerIndexShift_Left", serverMenu.gameObject, () => serverMenu.IndexShift(false));
        MakeButton("ServerIndexShift_Right", serverMenu.gameObject, () => serverMenu.IndexShift(true));

        // Username
        UsernameTextSetter username = Make("UsernameTextSetter", root).AddComponent<UsernameTextSetter>();
        username.text = MakeText("usernameText", username.gameObject);

        // Character editor
        MakeButton("CharacterEditor", root, () => SceneManager.LoadScene("CharacterEditor"));

        // Popup (hidden until PopupHandler.Popup)
        PopupHandler popup = Make("PopupHandler", root).AddComponent<PopupHandler>();
        popup.popupObject = Make("popupObject", popup.gameObject);
        popup.popupTitle = MakeText("popupTitle", popup.popupObject);
        popup.popupMessage = MakeText("popupMessage", popup.popupObject);
        popup.popupObject.SetActive(false);

        // Black overlay for the wallpaper change (clear until flashed)
        BlackFlash flash = Make("BlackFlash", root).AddComponent<BlackFlash>();
        flash.overlay = flash.gameObject.AddComponent<Image>();
        flash.overlay.color = new Color(0, 0, 0, 0);

        root.SetActive(true);
    }
}
