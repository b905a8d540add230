/*
 * Launches a local server executable as a child process and keeps it in static state so it can be
 * killed later. StartServer builds the install folder from the streaming-assets path and picks the
 * binary for the platform. It writes a properties file with newly drawn ports and the world name,
 * and publishes the ports through GlobalRuntimeValues. It then starts the process and blocks until
 * the server creates a file named init or exits. StopServer kills the recorded process.
 */
using System.IO;
using UnityEngine;

public class BackgroundServerLoader : MonoBehaviour
{
    public static BackgroundServerLoader instance;
	
	private string execName_Linux = "InternalServer/migblock-server.x86_64";
    private string execName_Win10 = "InternalServer/migblock-server.exe";
	
    private static System.Diagnostics.Process currentProcess;
    /// <summary>
    /// Set only after the init file appears. Both the restart check in StartServer and StopServer
    /// depend on it, so a server that never signals leaves it false and currentProcess unchanged.
    /// </summary>
    private static bool running;

    private void Awake()
    {
        instance = this;
    }

    public void StartServer()
	{
        if (running == true)
        {
            StopServer();
        }
		
        string execPath = "";
        string workingDir = "";
		
		string pathParent = Application.streamingAssetsPath;
		pathParent.Replace('\\', '/');
		string[] parents = pathParent.Split(new char[]{'/'});
		string workingParent = "";
		// Rebuilds the path without its last two segments, putting a slash after each one kept.
		// Example: /game/Game_Data/StreamingAssets splits into an empty first element, game,
		// Game_Data and StreamingAssets, and yields /game/.
		for (int i = 0; i < parents.Length - 2; i ++)
		{
			workingParent = workingParent + parents[i] + "/";
		}
		
        if(Application.platform == RuntimePlatform.LinuxPlayer)
        {
            execPath = workingParent + execName_Linux;
			
            // On Linux the executable bit is set with chmod 755 before launch, and the code waits
            // for chmod to finish before starting the server below.
            System.Diagnostics.Process chmod = new System.Diagnostics.Process();

            chmod.StartInfo.RedirectStandardOutput = true;
            chmod.StartInfo.UseShellExecute = false;
            chmod.StartInfo.CreateNoWindow = true;
            chmod.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            chmod.StartInfo.FileName = "/bin/chmod";
            // The path goes inside double quotes with backslashes and quotes escaped, so spaces
            // and quote characters survive argument parsing.
            chmod.StartInfo.Arguments = "755 \"" + execPath.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";

            chmod.Start();
            chmod.WaitForExit();
        }
        else if(Application.platform == RuntimePlatform.WindowsPlayer)
        {
            execPath = workingParent + execName_Win10;
        }
        else
        {
            return;
        }
		
        // A leftover init file is removed first, because its appearance is the readiness signal
        // waited for below.
        if (File.Exists("init"))
        {
            File.Delete("init");
        }

        // Random.Range with ints excludes the upper bound, so each port falls in 49152 to 65535.
        // The two ports are drawn independently.
        int PORT = Random.Range(49152, 65536);
        int PORT_UDP = Random.Range(49152, 65536);
        GlobalRuntimeValues.targetServerPort = PORT;
        GlobalRuntimeValues.targetServerPortUDP = PORT_UDP;
        File.WriteAllLines("server-properties.ucsd", new string[]{"HOST_ADDRESS:0.0.0.0",
																	"HOST_PORT:"											+	PORT.ToString(),
                                                                    "HOST_UDP_PORT:"                                        +   PORT_UDP.ToString(),
																	"WORLD_NAME:"											+	GlobalRuntimeValues.localWorldName,
																	"SAVE_RATE:2048",
																	"BLOCK_UPDATE_RATE:4096",
																	"CHUNK_GARBAGE_COLLECTION_RATE:131072"});
		
        System.Diagnostics.Process startProcess = new System.Diagnostics.Process();
        Debug.Log(GlobalRuntimeValues.localWorldName);
        startProcess.StartInfo.FileName = execPath;
        startProcess.StartInfo.WorkingDirectory = workingDir;
        startProcess.StartInfo.CreateNoWindow = true;
        startProcess.StartInfo.UseShellExecute = false;
        startProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
        startProcess.Start();

        // Polls every 16 ms on the calling thread, so the caller is blocked until the server
        // writes init or its process ends.
        while (!File.Exists("init") && !startProcess.HasExited)
        {
            System.Threading.Thread.Sleep(16);
        }

        // The process exited without writing init, so the server is not recorded as running.
        if (!File.Exists("init"))
        {
            return;
        }
		
		currentProcess = startProcess;
		
		running = true;
    }

    public void StopServer()
    {
        if(running == false)
        {
            return;
        }
        currentProcess.Kill();
        running = false;
    }
}
