/*
 * Static state shared across the whole process by loaders and gameplay scripts. For example, the
 * server loader writes the server ports, MovementLoader sets isRemoteControlled, SettingsLoader
 * fills senst, volume and useFancyGrass, and BlockEditController reads selectedBlockID.
 */
using UnityEngine;

public static class GlobalRuntimeValues
{
    public static string targetServerAddress;
    public static int targetServerPort;
    public static int targetServerPortUDP;
	
    public static int LocalClientID;

    public static string localWorldName;

    public static string localUsername;

    public static bool isSinglePlayer;
    public static bool isRemoteControlled;

    public static bool loadingGame;

    public static string currentCorpseKey;
    public static string obscureChestKey = "";

    public static bool playerIsMale;

    public static bool useFancyGrass = false;
    public static bool hidePlayer = false;

    public static ushort selectedBlockID;

    public static int seasonId;
    public static Valvaria3 currentChestLoc;
    public static Valvaria3 currentToolbenchLoc;
    public static Valvaria3 currentForgeLoc;
    public static Valvaria3 respawnPos;

    /// <summary>
    /// SettingsLoader sets this to the stored value divided by 1000, so the default of 1000 gives
    /// 1.
    /// </summary>
    public static float volume = 1;

    public static float senst;

    public static float winterAmount = 0;
}
