/*
 * Runs the world selection menu for single-player saves kept as folders under "saves". worldIndex
 * points into WorldMenuFunctions' folder order. CheckIndex wraps it after each change, and
 * PlayWorld saves it through Settings. Create and rename clean the typed name, change the folder,
 * then select the world again by name. Render shows the selected world, with an icon material and
 * scale chosen by its size in megabytes.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.IO;

public class WorldMenu : MonoBehaviour
{
    /// <summary>
    /// Render indexes entries 0 to 7, so this needs at least eight materials.
    /// </summary>
    public Material[] worldMaterials;

    [Space]

    public MeshRenderer worldIcon;
    public Text worldName;
    public Text worldSize;
    public Text playCount;
    public GameObject worldInfoDisplay;

    /// <summary>
    /// worldsCount is cached here and refreshed each time CheckIndex runs.
    /// </summary>
    int worldIndex;
    int worldsCount;

    [Space]

    public InputField newWorld_Name;
    public InputField newWorld_Seed;

    [Space]

    public InputField newWorld_Rename;
    
    void Start ()
    {
        // Emergency fix
        if (Directory.Exists("world") && !Directory.Exists("saves/MyWorld")) { Directory.CreateDirectory("saves"); Directory.Move("world", "saves/MyWorld"); }

        // World diectory checkup
        WorldMenuFunctions.EnsureWorldsFolder();

        // World count
        worldsCount = WorldMenuFunctions.GetWorldsCount();

        // Find current index
        worldIndex = Settings.LoadSetting("WORLD_INDEX", 0);

        // The saved index can be out of range if worlds were removed since it was stored.
        CheckIndex();

        if (worldsCount == 0)
        {
            ShowNoWorlds();
            return;
        }

        Render();
    }

    /// <summary>
    /// Any negative index becomes the last world and any index past the end becomes 0. With 3
    /// worlds, -1 becomes 2 and 3 becomes 0.
    /// </summary>
    void CheckIndex ()
    {
        // World count
        worldsCount = WorldMenuFunctions.GetWorldsCount();

        // Check if within bounds
        if (worldIndex < 0) worldIndex = worldsCount - 1;
        if (worldIndex > worldsCount - 1) worldIndex = 0;
    }
    
    public void PlayWorld ()
    {
        // Update index
        CheckIndex();

        // There is no world to start when the folder is empty.
        if (worldsCount == 0)
        {
            return;
        }

        // Save current index
        Settings.SaveSetting("WORLD_INDEX", worldIndex);

        // World Info file
        WorldInfo worldInfo = WorldMenuFunctions.GetWorldByIndex(worldIndex);

        // Increment plays
        WorldMenuFunctions.IncrementWorldPlaysCount(worldIndex);

        // Set target server
        GlobalRuntimeValues.targetServerAddress = "localhost";
        // The path is relative, such as "saves/MyWorld", and is built from the folder name.
        GlobalRuntimeValues.isSinglePlayer = true;
        GlobalRuntimeValues.localWorldName = "saves/" + worldInfo.name;
        Debug.Log(GlobalRuntimeValues.localWorldName);

        // Load game
        SceneManager.LoadScene("Game");
    }

    /// <summary>
    /// An empty name ignores the request.
    /// </summary>
    public void CreateWorld ()
    {
        if (newWorld_Name.text == "")
        {
            return;
        }

        // Security
        newWorld_Name.text = newWorld_Name.text.Replace('/', '_');
        // Together with the slash above, nine characters become underscores, so "a/b:c" becomes
        // "a_b_c". The cleaned text is written back into the field and used as the folder name.
        newWorld_Name.text = newWorld_Name.text.Replace(':', '_');
        newWorld_Name.text = newWorld_Name.text.Replace('!', '_');
        newWorld_Name.text = newWorld_Name.text.Replace('?', '_');
        newWorld_Name.text = newWorld_Name.text.Replace('\\', '_');
        newWorld_Name.text = newWorld_Name.text.Replace('~', '_');
        newWorld_Name.text = newWorld_Name.text.Replace('*', '_');
        newWorld_Name.text = newWorld_Name.text.Replace(';', '_');
        newWorld_Name.text = newWorld_Name.text.Replace('"', '_');

        // Safe
        newWorld_Seed.text = (newWorld_Seed.text != "") ? newWorld_Seed.text : UnityEngine.Random.Range(0, 9999).ToString();

        // Create world
        int seed;
        // An empty field has already received a random seed from 0 to 9998. Text that is not a
        // number, such as "abc", gets a new random seed here, but the field is not updated.
        if (!int.TryParse(newWorld_Seed.text, out seed)) seed = UnityEngine.Random.Range(0, 9999);
        // If the name already exists, nothing is created, and the lookup below selects the
        // existing world.
        WorldMenuFunctions.CreateWorld(newWorld_Name.text, seed);
        CheckIndex();

        // Update worldIndex
        worldIndex = WorldMenuFunctions.GetIndexOf(newWorld_Name.text);

        // Refreshes worldsCount so it includes the new folder before Render.
        CheckIndex();

        // Render
        Render();

        // Clean up inputs
        newWorld_Name.text = "";
        // The fields are cleared only after the cleaned name has been used for the lookup.
        newWorld_Seed.text = "";
    }
    
    public void DeleteWorld ()
    {
        // After the delete, the next world moves into the same index. Deleting the last entry
        // makes CheckIndex wrap to 0, and deleting the only world leads Render to ShowNoWorlds.
        WorldMenuFunctions.DeleteWorld(worldIndex);

        CheckIndex();

        // Render
        Render();
    }

    /// <summary>
    /// An empty name ignores the request.
    /// </summary>
    public void RenameWorld ()
    {
        if (newWorld_Rename.text == "")
        {
            return;
        }

        // Security
        newWorld_Rename.text = newWorld_Rename.text.Replace('/', '_');
        newWorld_Rename.text = newWorld_Rename.text.Replace(':', '_');
        newWorld_Rename.text = newWorld_Rename.text.Replace('!', '_');
        newWorld_Rename.text = newWorld_Rename.text.Replace('?', '_');
        newWorld_Rename.text = newWorld_Rename.text.Replace('\\', '_');
        newWorld_Rename.text = newWorld_Rename.text.Replace('~', '_');
        newWorld_Rename.text = newWorld_Rename.text.Replace('*', '_');
        newWorld_Rename.text = newWorld_Rename.text.Replace(';', '_');
        newWorld_Rename.text = newWorld_Rename.text.Replace('"', '_');

        // The same nine characters were replaced as in CreateWorld. Renaming can change the
        // folder's sorted position, so the index is looked up again by the new name.
        WorldMenuFunctions.RenameWorld(worldIndex, newWorld_Rename.text);
        CheckIndex();

        // Update worldIndex
        worldIndex = WorldMenuFunctions.GetIndexOf(newWorld_Rename.text);
        CheckIndex();

        // Render
        Render();

        // Clean up input
        newWorld_Rename.text = "";
    }

    /// <summary>
    /// Steps one world and wraps at both ends through CheckIndex.
    /// </summary>
    public void IndexShift (bool positive)
    {
        // Shift by +/- 1
        worldIndex += positive ? 1 : -1;

        // Check Index
        CheckIndex();

        // Render
        Render();
    }

    /// <summary>
    /// The world info is read from disk on each call, so size and plays are current.
    /// </summary>
    private void Render ()
    {
        if (worldsCount == 0)
        {
            ShowNoWorlds();
            return;
        }

        // Get world info
        WorldInfo worldInfo = WorldMenuFunctions.GetWorldByIndex(worldIndex);

        // Render
        worldInfoDisplay.SetActive(true);

        // MBsize is whole megabytes. For example, 300 meets the 256 threshold and gives material 6
        // at scale 9. Anything under 8, including worlds under 1 MB with MBsize 0, gives material
        // 0 at scale 3.
        if (worldInfo.MBsize >= 512)
        {
            worldIcon.material = worldMaterials[7];
            worldIcon.gameObject.transform.localScale = new Vector3(10, 10, 10);
        }
        else if (worldInfo.MBsize >= 256)
        {
            worldIcon.material = worldMaterials[6];
            worldIcon.gameObject.transform.localScale = new Vector3(9, 9, 9);
        }
        else if (worldInfo.MBsize >= 128)
        {
            worldIcon.material = worldMaterials[5];
            worldIcon.gameObject.transform.localScale = new Vector3(8, 8, 8);
        }
        else if (worldInfo.MBsize >= 64)
        {
            worldIcon.material = worldMaterials[4];
            worldIcon.gameObject.transform.localScale = new Vector3(7, 7, 7);
        }
        else if (worldInfo.MBsize >= 32)
        {
            worldIcon.material = worldMaterials[3];
            worldIcon.gameObject.transform.localScale = new Vector3(6, 6, 6);
        }
        else if (worldInfo.MBsize >= 16)
        {
            worldIcon.material = worldMaterials[2];
            worldIcon.gameObject.transform.localScale = new Vector3(5, 5, 5);
        }
        else if (worldInfo.MBsize >= 8)
        {
            worldIcon.material = worldMaterials[1];
            worldIcon.gameObject.transform.localScale = new Vector3(4, 4, 4);
        }
        else
        {
            worldIcon.material = worldMaterials[0];
            worldIcon.gameObject.transform.localScale = new Vector3(3, 3, 3);
        }

        // worldSize shows the formatted text, such as "3.34MB", not MBsize.
        worldName.text = worldInfo.name;
        worldSize.text = worldInfo.size;
        playCount.text = worldInfo.plays.ToString();
    }

    /// <summary>
    /// Only hides the panel; the labels keep their last text.
    /// </summary>
    private void ShowNoWorlds ()
    {
        // Just disable the world info display
        worldInfoDisplay.SetActive(false);
    }
}
