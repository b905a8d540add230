using System.Text;
using UnityEngine;

// Right click on a Warphenge core asks for its data (60); the reply (61) is its name, shown in the chat.
// A core without data is given the name "Warphenge x,y,z" (62).
public static class WarphengeManager
{
    public static void OpenInterface(int x, int y, int z)
    {
        NetworkMessenger.FetchWarphengeData(new Valvaria3(x, y, z));
    }

    public static void RecvData(Valvaria3 pos, byte[] data)
    {
        if (data.Length == 0)
        {
            data = Encoding.ASCII.GetBytes("Warphenge " + pos.x + "," + pos.y + "," + pos.z);
            NetworkMessenger.SetWarphengeData(pos, data);
        }
        CommandManager.Message(Encoding.ASCII.GetString(data), Color.cyan);
    }
}
