using CompressionUtility;
using MigblockClient.Helix.World;
using MigblockClient.Scripts;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using UnityEngine;

public class NetworkManager : MonoBehaviour
{
    public static NetworkManager instance;

    private List<byte[]> sendQueue = new List<byte[]>();
    private List<byte[]> chunkReqSendQueue = new List<byte[]>();

    private void Awake()
    {
        instance = this;
    }
    public void AddToSendQueue(byte[] sendData)
    {
        sendQueue.Add(sendData);
    }
    public void AddToChunkReqQueue(ChunkLoc loc)
    {
        byte[] X = BitConverter.GetBytes(loc.X), Y = BitConverter.GetBytes(loc.Y), Z = BitConverter.GetBytes(loc.Z), reqID = BitConverter.GetBytes(0);
        byte[] data = new byte[16];
        for(int i = 0; i < 4; i++)
        {
            data[i] = reqID[i];
            data[i+4] = X[i];
            data[i+8] = Y[i];
            data[i+12] = Z[i];
        }
        chunkReqSendQueue.Add(data);
    }

    private void Update()
    {
        if (!ClientCore.connected) { return;  }
        if(ClientCore.client.Available > 4)
        {
            while(ClientCore.client.Available > 4)
            {
                byte[] recvData = ClientSendRecv.Recv();
                PacketParser.instance.Parse(recvData);
            }
        } 
        else
        {
            if (sendQueue.Count != 0)
            {
                ClientSendRecv.Send(sendQueue[0]);
                sendQueue.RemoveAt(0);
            }
            if(chunkReqSendQueue.Count != 0)
            {
                ClientSendRecv.Send(chunkReqSendQueue[0]);
                chunkReqSendQueue.RemoveAt(0);
            }
        }
    }
}
