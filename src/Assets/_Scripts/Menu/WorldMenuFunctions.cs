/*
 * Manages local world saves as folders under "saves". CreateWorld builds the area, useraccountdata
 * and playerdata subfolders and writes the seed as text. The play count lives in data/plays.data,
 * and GetWorldByIndex adds a readable size from a recursive byte total. As with servers, an index
 * is a position in Directory.GetDirectories and is valid only while the set of folders does not
 * change.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public static class WorldMenuFunctions
{
    // Ensure worlds folder exists
    public static void EnsureWorldsFolder()
    {
        if (!Directory.Exists("saves"))
        {
            Directory.CreateDirectory("saves");
        }
    }

    // Get number of worlds
    public static int GetWorldsCount()
    {
        EnsureWorldsFolder();
        return Directory.GetDirectories("saves/").Length;
    }

    // Rename world
    public static void RenameWorld(int index, string newName)
    {
        // Moving the folder renames the world; its sort position can change.
        Directory.Move(Directory.GetDirectories("saves/")[index], "saves/" + newName);
    }
    
    // Removes a world
    public static void DeleteWorld(int index)
    {
        // Recursive delete removes the whole save.
        Directory.Delete(Directory.GetDirectories("saves/")[index], true);
    }

    // World creator
    public static void CreateWorld(string name, int seed)
    {
        string path = "saves/" + name;

        // An existing world is left untouched and no seed is written.
        if (Directory.Exists(path))
        {
            return;
        }

        Directory.CreateDirectory(path);
        Directory.CreateDirectory(path + "/" + "area");
        Directory.CreateDirectory(path + "/" + "useraccountdata");
        Directory.CreateDirectory(path + "/" + "playerdata");
        
        // The seed is stored as decimal text.
        File.WriteAllText("saves/" + name + "/" + "seed.data", seed.ToString());
    }
    
    // Increment World plays
    public static void IncrementWorldPlaysCount(int index)
    {
        // An out-of-range index throws. The data folder is created on first use.
        string path = Directory.GetDirectories("saves/")[index];

        if (!Directory.Exists(path + "/" + "data"))
        {
            Directory.CreateDirectory(path + "/" + "data");
        }

        if (File.Exists(path + "/" + "data" + "/" + "plays.data"))
        {
            // int.Parse throws if the file holds anything but an integer.
            int playsCount = int.Parse(File.ReadAllText(path + "/" + "data" + "/" + "plays.data"));

            playsCount++;

            File.WriteAllText(path + "/" + "data" + "/" + "plays.data", playsCount.ToString());
            
            return;
        }

        // The first play writes 1.
        File.WriteAllText(path + "/" + "data" + "/" + "plays.data",1.ToString());
    }

    // Retrieve world index by name
    public static int GetIndexOf(string worldName)
    {
        string[] directories = Directory.GetDirectories("saves/");

        for (int d = 0; d < directories.Length; d++)
        {
            if (new DirectoryInfo(directories[d]).Name == worldName)
            {
                return d;
            }
        }

        // An unknown name also gives 0, the same as the first world.
        return 0;
    }

    // Retrieve world info by index
    public static WorldInfo GetWorldByIndex(int index)
    {
        string[] directories = Directory.GetDirectories("saves/");
        string path = directories[index];

        // World creation
        WorldInfo worldInfo = new WorldInfo();

        // World size
        float size = DirectorySize(new DirectoryInfo(path));

        // Sizes are divided by 1024 only while above 1024. For example, 3,500,000 bytes becomes
        // 3417.97 KB and then "3.34MB" with MBsize 3, while exactly 1024 bytes stays "1024Bytes".
        worldInfo.size = size.ToString() + "Bytes";
        worldInfo.MBsize = 0;

        if (size > 1024)
        {
            size /= 1024f;
            worldInfo.size = size.ToString("0.00") + "KB";

            if (size > 1024)
            {
                size /= 1024f;
                worldInfo.size = size.ToString("0.00") + "MB";
                // The cast truncates, so 3.9 MB gives 3. MBsize stays 0 for sizes under about 1
                // MB.
                worldInfo.MBsize = (int)size;
            }
        }

        // Target world folder
        DirectoryInfo directoryInfo = new DirectoryInfo(directories[index]);

        // World name
        worldInfo.name = directoryInfo.Name;
        
        // World plays
        if (File.Exists(path + "/" + "data" + "/" + "plays.data"))
        {
            // Without a plays file, plays stays 0.
            worldInfo.plays = int.Parse(File.ReadAllText(path + "/" + "data" + "/" + "plays.data"));
        }

        return worldInfo;
    }

    // Directory Size (recursively)
    public static long DirectorySize (DirectoryInfo directoryInfo)
    {
        // Recursive byte total of every file below the folder.
        long size = 0;

        foreach (FileInfo fileInfo in directoryInfo.GetFiles())
        {
            size += fileInfo.Length;
        }

        foreach (DirectoryInfo subDirectoryInfo in directoryInfo.GetDirectories())
        {
            size += DirectorySize(subDirectoryInfo);
        }

        return size;
    }
}

// World Info Structure
public class WorldInfo
{
    /// <summary>
    /// size is display text with its unit; MBsize is the whole-megabyte value WorldMenu uses to
    /// pick the icon.
    /// </summary>
    public string name;
    public string size;
    public int MBsize;
    public int plays;
}
