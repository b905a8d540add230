using System.IO;
using System.Net.Sockets;
using UnityEngine;

public static class ClientCore
{
    public static bool connected = false;
    public static string lastException = "";

    public static TcpClient client;
    public static NetworkStream stream;
    public static TcpClient chunkClient;
    public static NetworkStream chunkStream;

    private static void ConnectToServer(string targetAddress, int targetPort)
    {
        if (connected)
        {
            lastException = "Already Connected!";
            return;
        }
        try
        {
            client = new TcpClient(targetAddress, targetPort);
            stream = client.GetStream();
            byte[] rbuffer = new byte[1];
            stream.Write(rbuffer, 0, rbuffer.Length);

            chunkClient = new TcpClient(targetAddress, targetPort);
            chunkStream = chunkClient.GetStream();
            byte[] chunkbuf = new byte[1] { 0x01 };
            chunkStream.Write(chunkbuf, 0, chunkbuf.Length);

            connected = true;
        } 
        catch (System.Exception e)
        {
            lastException = e.Message;
        }
    }
    private static void DisconnectFromServer()
    {
        if (!connected) { return; }
        try
        {
            client.Close();
            stream.Close();
            connected = false;
        }
        catch (System.Exception e)
        {
            lastException = e.Message;
        }
        lastException = "";
    }

    private static byte[] ReadPayload(NetworkStream source, int size)
    {
        if (size < 0) { throw new InvalidDataException("Invalid payload size."); }
        using (MemoryStream buffer = new MemoryStream())
        {
            byte[] chunk = new byte[System.Math.Min(size, 8192)];
            while (buffer.Length < size)
            {
                int count = source.Read(chunk, 0, (int)System.Math.Min(chunk.Length, size - buffer.Length));
                if (count <= 0) { break; }
                buffer.Write(chunk, 0, count);
            }
            return buffer.ToArray();
        }
    }

    public static void Connect()
    {
        lastException = "";
        ConnectToServer(GlobalRuntimeValues.targetServerAddress, GlobalRuntimeValues.targetServerPort);
        if (!connected) { return; }

        //Log Into Account
        string login_request = Settings.LoadSetting("USERNAME", "Player") + '%' + LibVeltavia.Veltavia.Toxify(Settings.LoadSetting("PASSWORD", "1234")) + '%' + Application.version;


        byte[] encoded = System.Text.Encoding.ASCII.GetBytes(login_request);
        byte[] encodedSize = System.BitConverter.GetBytes(encoded.Length);
        stream.Write(encodedSize, 0, 4);
        stream.Write(encoded, 0, encoded.Length);

        //Send Players Character
        byte[] playerSpriteData = new byte[0];
        if (File.Exists("data/player-character.dat"))
        {
            playerSpriteData = File.ReadAllBytes("data/player-character.dat");
        }
        else
        {
            playerSpriteData = UltimateSerializer.USerialization.Serialize(CharacterEditor.defaultData);
            playerSpriteData = CompressionUtility.GZipCompression.Compress(playerSpriteData);
        }

        byte[] spriteSize = System.BitConverter.GetBytes(playerSpriteData.Length);
        stream.Write(spriteSize, 0, 4);
        stream.Write(playerSpriteData, 0, playerSpriteData.Length);

        //Recieve Client ID
        byte[] idBuffer = ReadPayload(stream, 4);
        chunkStream.Write(idBuffer, 0, 4);
        GlobalRuntimeValues.LocalClientID = System.BitConverter.ToInt32(idBuffer, 0);

        if (GlobalRuntimeValues.LocalClientID < 0)
        {
            byte[] sizebuf = ReadPayload(stream, 4);
            int size = System.BitConverter.ToInt32(sizebuf, 0);
            byte[] error = ReadPayload(stream, size);
            LoadingScreen.instance.LoadError(System.Text.Encoding.ASCII.GetString(error));
            Disconnect();
            return;
        }

        //Recieve Client Data
        byte[] dataSizeBuffer = ReadPayload(stream, 4);
        int dataSize = System.BitConverter.ToInt32(dataSizeBuffer, 0);

        if (dataSize != -1)
        {
            byte[] playerDataBytes = ReadPayload(stream, dataSize);
            PlayerDataManager.instance.SetPlayerData(playerDataBytes);
        }

        //Request ChunkStream
        ChunkStream.Initialize();
        UdpNetworkManager.instance.Initialize();
    }
    public static void Disconnect()
    {
        DisconnectFromServer();
        UdpNetworkManager.instance.Denitialize();
    }
}
