using System;
using System.IO;
using System.Text;
using System.Net.Sockets;

public static class ClientSendRecv
{
    public static void Send(byte[] sendData)
    {
        try
        {
            byte[] lenData = System.BitConverter.GetBytes(sendData.Length);
            ClientCore.stream.Write(lenData, 0, 4);
            ClientCore.stream.Write(sendData, 0, sendData.Length);
        }
        catch (System.Exception e)
        {
            ClientCore.lastException = e.Message;
        }
    }
    public static byte[] Recv()
    {
        try
        {
            byte[] msgLenData = new byte[4];
            ClientCore.stream.Read(msgLenData, 0, 4);
            int msgLength = System.BitConverter.ToInt32(msgLenData, 0);
            if (msgLength < 0) { throw new InvalidDataException("Invalid message length."); }
            using (MemoryStream msgData = new MemoryStream())
            {
                byte[] chunk = new byte[Math.Min(msgLength, 8192)];
                while (msgData.Length < msgLength)
                {
                    int count = ClientCore.stream.Read(chunk, 0, (int)Math.Min(chunk.Length, msgLength - msgData.Length));
                    if (count <= 0) { break; }
                    msgData.Write(chunk, 0, count);
                }
                return msgData.ToArray();
            }
        }
        catch (System.Exception e)
        {
            ClientCore.lastException = e.Message;
        }
        return new byte[0];
    }
}
