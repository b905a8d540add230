using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MigblockClient.Scripts;
using UnityEngine;

// UDP socket to the server: registers with "i32 0, i32 clientId", sends queued datagrams, hands received ones to PacketParser
public class UdpNetworkManager : MonoBehaviour
{
    public static UdpNetworkManager instance;

    private UdpClient client;
    private List<byte[]> sendQueue = new List<byte[]>();
    private Queue<byte[]> recvQueue = new Queue<byte[]>();

    private void Awake()
    {
        instance = this;
    }

    public void Initialize()
    {
        client = new UdpClient();
        client.Connect(GlobalRuntimeValues.targetServerAddress, GlobalRuntimeValues.targetServerPortUDP);

        byte[] register = new byte[8];
        Buffer.BlockCopy(BitConverter.GetBytes(0), 0, register, 0, 4);
        Buffer.BlockCopy(BitConverter.GetBytes(GlobalRuntimeValues.LocalClientID), 0, register, 4, 4);
        client.Send(register, register.Length);

        Thread receiver = new Thread(Receive);
        receiver.IsBackground = true;
        receiver.Start(client);
    }

    public void Denitialize()
    {
        if (client == null) { return; }
        client.Close();
        client = null;
    }

    public void AddToSendQueue(byte[] sendData)
    {
        sendQueue.Add(sendData);
    }

    private void Receive(object source)
    {
        UdpClient socket = (UdpClient)source;
        IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
        try
        {
            while (true)
            {
                byte[] data = socket.Receive(ref from);
                lock (recvQueue)
                {
                    recvQueue.Enqueue(data);
                }
            }
        }
        catch (Exception)
        {
            // the socket closed: the receiver ends
        }
    }

    private void Update()
    {
        while (true)
        {
            byte[] data;
            lock (recvQueue)
            {
                if (recvQueue.Count == 0) { break; }
                data = recvQueue.Dequeue();
            }
            PacketParser.instance.Parse(data);
        }

        if (client == null) { return; }
        foreach (byte[] data in sendQueue)
        {
            client.Send(data, data.Length);
        }
        sendQueue.Clear();
    }
}
