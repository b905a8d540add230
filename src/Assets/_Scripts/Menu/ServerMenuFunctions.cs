/*
 * Keeps the server list as folders under a relative "servers" directory. Each folder holds
 * plain-text address, port and UDP port files and a data/plays.data counter. A server's index is
 * its position in Directory.GetDirectories, re-read on every call, so an index stays valid only
 * while the set of folders does not change. Only GetServersCount creates the root folder first;
 * the other methods expect it to exist.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public static class ServerMenuFunctions
{
    // Ensure servers folder exists
    public static void EnsureServersFolder()
    {
        if (!Directory.Exists("servers"))
        {
            Directory.CreateDirectory("servers");
        }
    }

    // Get number of servers
    public static int GetServersCount()
    {
        EnsureServersFolder();
        // The trailing slash does not change which folders are listed.
        return Directory.GetDirectories("servers/").Length;
    }

    // Rename server
    public static void RenameServer(int index, string newName)
    {
        // Renames by moving the folder, so the name is the folder name and the index order may
        // change afterwards.
        Directory.Move(Directory.GetDirectories("servers/")[index], "servers/" + newName);
    }

    // Delete server
    public static void DeleteServer(int index)
    {
        // Recursive delete removes the data subfolder and all files with it.
        Directory.Delete(Directory.GetDirectories("servers/")[index], true);
    }

    // Create server
    public static void CreateServer(string name, string address, int port, int udpPort)
    {
        string path = "servers/" + name;

        // An existing name makes the call return without touching the existing files.
        if (Directory.Exists(path))
        {
            return;
        }

        Directory.CreateDirectory(path);
        Directory.CreateDirectory(path + "/" + "data");

        // Ports are stored as decimal text and read back with int.Parse in GetServerByIndex.
        File.WriteAllText("servers/" + name + "/" + "server_address.data", address);
        File.WriteAllText("servers/" + name + "/" + "server_port.data", port.ToString());
        File.WriteAllText("servers/" + name + "/" + "server_udpPort.data", udpPort.ToString());
    }

    // Increment server plays count
    public static void IncrementServerPlaysCount(int index)
    {
        string path = Directory.GetDirectories("servers/")[index];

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

        // The first play writes 1, because no file means a count of zero.
        File.WriteAllText(path + "/" + "data" + "/" + "plays.data", 1.ToString());
    }

    // Retrieve server index by name
    public static int GetIndexOf(string serverName)
    {
        string[] directories = Directory.GetDirectories("servers/");

        for (int d = 0; d < directories.Length; d++)
        {
            if (new DirectoryInfo(directories[d]).Name == serverName)
            {
                return d;
            }
        }

        // A name that is not found also gives 0, which cannot be told apart from the first server.
        return 0;
    }

    // Retrieve server info by index
    public static ServerInfo GetServerByIndex(int index)
    {
        string[] directories = Directory.GetDirectories("servers/");
        // An index outside 0 to count minus 1 throws.
        string path = directories[index];

        // Server creation
        ServerInfo serverInfo = new ServerInfo();

        // Server address
        serverInfo.address = File.ReadAllText(path + "/" + "server_address.data");

        // Server port
        serverInfo.port = int.Parse(File.ReadAllText(path + "/" + "server_port.data"));

        // Server udp port
        serverInfo.udpPort = int.Parse(File.ReadAllText(path + "/" + "server_udpPort.data"));

        // Target server folder
        DirectoryInfo directoryInfo = new DirectoryInfo(directories[index]);

        // Server name
        serverInfo.name = directoryInfo.Name;

        // Server plays
        if (File.Exists(path + "/" + "data" + "/" + "plays.data"))
        {
            // Without a plays file, plays keeps its default of 0.
            serverInfo.plays = int.Parse(File.ReadAllText(path + "/" + "data" + "/" + "plays.data"));
        }

        return serverInfo;
    }

    // Directory Size (recursively)
    public static long DirectorySize(DirectoryInfo directoryInfo)
    {
        // Adds the byte lengths of all files in the folder, then recurses into each subfolder.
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

// Server Info Structure
public class ServerInfo
{
    /// <summary>
    /// The folder name, not a value read from a file.
    /// </summary>
    public string name;
    public string address;
    public int port;
    public int udpPort;
    public int plays;
}
