using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ServerMenu : MonoBehaviour
{
    public Text serverName;
    public Text serverAddress;
    public Text serverPort;
    public Text serverUdpPort;
    public Text serverPlayCount;
    public GameObject serverInfoDisplay;

    int serverIndex;
    int serversCount;

    [Space]

    public InputField newServer_Name;
    public InputField newServer_Address;
    public InputField newServer_Port;
    public InputField newServer_UdpPort;

    [Space]

    public InputField newServer_Rename;

    void Start ()
    {
        // Server directory checkup
        ServerMenuFunctions.EnsureServersFolder();

        // Server count
        serversCount = ServerMenuFunctions.GetServersCount();

        // Find current index
        serverIndex = Settings.LoadSetting("SERVER_INDEX", 0);

        CheckIndex();

        if (serversCount == 0)
        {
            ShowNoServers();
            return;
        }

        Render();
    }

    void CheckIndex ()
    {
        // Server count
        serversCount = ServerMenuFunctions.GetServersCount();

        // Check if within bounds
        if (serverIndex < 0) serverIndex = serversCount - 1;
        if (serverIndex > serversCount - 1) serverIndex = 0;
    }

    public void JoinServer ()
    {
        // Update index
        CheckIndex();

        if (serversCount == 0)
        {
            return;
        }

        // Save current index
        Settings.SaveSetting("SERVER_INDEX", serverIndex);

        // Server Info file
        ServerInfo serverInfo = ServerMenuFunctions.GetServerByIndex(serverIndex);

        // Increment plays
        ServerMenuFunctions.IncrementServerPlaysCount(serverIndex);

        // Set target server
        GlobalRuntimeValues.targetServerAddress = serverInfo.address;
        GlobalRuntimeValues.targetServerPort = serverInfo.port;
        GlobalRuntimeValues.targetServerPortUDP = serverInfo.udpPort;
        GlobalRuntimeValues.isSinglePlayer = false;
        Debug.Log(serverInfo.address + ":" + serverInfo.port);

        // Load game
        SceneManager.LoadScene("Game");
    }

    public void CreateServer ()
    {
        if (newServer_Name.text == "")
        {
            return;
        }

        // Security
        newServer_Name.text = newServer_Name.text.Replace('/', '_');
        newServer_Name.text = newServer_Name.text.Replace(':', '_');
        newServer_Name.text = newServer_Name.text.Replace('!', '_');
        newServer_Name.text = newServer_Name.text.Replace('?', '_');
        newServer_Name.text = newServer_Name.text.Replace('\\', '_');
        newServer_Name.text = newServer_Name.text.Replace('~', '_');
        newServer_Name.text = newServer_Name.text.Replace('*', '_');
        newServer_Name.text = newServer_Name.text.Replace(';', '_');
        newServer_Name.text = newServer_Name.text.Replace('"', '_');

        // Safe
        newServer_Port.text = (newServer_Port.text != "") ? newServer_Port.text : UnityEngine.Random.Range(100, 200).ToString();
        newServer_UdpPort.text = (newServer_UdpPort.text != "") ? newServer_UdpPort.text : UnityEngine.Random.Range(100, 200).ToString();

        // Create server
        ServerMenuFunctions.CreateServer(newServer_Name.text, newServer_Address.text, int.Parse(newServer_Port.text), int.Parse(newServer_UdpPort.text));
        CheckIndex();

        // Update serverIndex
        serverIndex = ServerMenuFunctions.GetIndexOf(newServer_Name.text);

        CheckIndex();

        // Render
        Render();

        // Clean up inputs
        newServer_Name.text = "";
        newServer_Address.text = "";
        newServer_Port.text = "";
        newServer_UdpPort.text = "";
    }

    public void DeleteServer ()
    {
        ServerMenuFunctions.DeleteServer(serverIndex);

        CheckIndex();

        // Render
        Render();
    }

    public void RenameServer ()
    {
        if (newServer_Rename.text == "")
        {
            return;
        }

        // Security
        newServer_Rename.text = newServer_Rename.text.Replace('/', '_');
        newServer_Rename.text = newServer_Rename.text.Replace(':', '_');
        newServer_Rename.text = newServer_Rename.text.Replace('!', '_');
        newServer_Rename.text = newServer_Rename.text.Replace('?', '_');
        newServer_Rename.text = newServer_Rename.text.Replace('\\', '_');
        newServer_Rename.text = newServer_Rename.text.Replace('~', '_');
        newServer_Rename.text = newServer_Rename.text.Replace('*', '_');
        newServer_Rename.text = newServer_Rename.text.Replace(';', '_');
        newServer_Rename.text = newServer_Rename.text.Replace('"', '_');

        ServerMenuFunctions.RenameServer(serverIndex, newServer_Rename.text);
        CheckIndex();

        // Update serverIndex
        serverIndex = ServerMenuFunctions.GetIndexOf(newServer_Rename.text);
        CheckIndex();

        // Render
        Render();

        // Clean up input
        newServer_Rename.text = "";
    }

    public void IndexShift (bool positive)
    {
        // Shift by +/- 1
        serverIndex += positive ? 1 : -1;

        // Check Index
        CheckIndex();

        // Render
        Render();
    }

    private void Render ()
    {
        if (serversCount == 0)
        {
            ShowNoServers();
            return;
        }

        // Get server info
        ServerInfo serverInfo = ServerMenuFunctions.GetServerByIndex(serverIndex);

        // Render
        serverInfoDisplay.SetActive(true);

        serverName.text = serverInfo.name;
        serverAddress.text = serverInfo.address;
        serverPort.text = serverInfo.port.ToString();
        serverUdpPort.text = serverInfo.udpPort.ToString();
        serverPlayCount.text = serverInfo.plays.ToString();
    }

    private void ShowNoServers ()
    {
        // Just disable the server info display
        serverInfoDisplay.SetActive(false);
    }
}
