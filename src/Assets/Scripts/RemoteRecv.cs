/*
 * Receives remote-control input over UDP on a background thread and stores it in static fields for
 * game code to read. Start generates a local IPv4 endpoint with a random port if needed, then runs
 * Loop, which decodes each packet by its first byte. A later GenerateAddress sets regenerated so
 * the loop rebinds once its current receive returns.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

public static class RemoteRecv
{
	public static float HDrag = 0f;
	public static float VDrag = 0f;
	public static float YMaus = 0f;
	public static float XMaus = 0f;

	public static bool JumpA = false;
	public static bool RunA = false;
	public static bool MausL = false;
	public static bool MausR = false;
	public static bool ScrollP = false;
	public static bool ScrollN = false;

	public static int recvPort = 2277;
	public static string recvAddress = "Not Set";

	private static bool shouldStop = false;
	private static bool running = false;

	public static bool generated = false;
	public static bool regenerated = false;

	public static void Start()
	{
		shouldStop = false;
		if (!generated)
		{
			GenerateAddress();
		}
		new Thread(new ThreadStart(() => { Loop(); })).Start();
	}

	public static void Stop()
	{
		shouldStop = true;
	}
	public static void Loop()
	{
		// Returns at once if a loop is already running, so repeated Start calls spawn threads that
		// exit.
		if (running) return;
		running = true;
		Debug.Log("Remote Loop Begin");
		// Cleared before binding because this loop already binds to the address just generated.
		regenerated = false;
		IPEndPoint mEP = new IPEndPoint(IPAddress.Parse(recvAddress), recvPort);
		UdpClient mClient = new UdpClient(mEP);
		try
		{
			while (true)
			{
				if (regenerated)
				{
					regenerated = false;
					mClient.Close();
					mEP = new IPEndPoint(IPAddress.Parse(recvAddress), recvPort);
					mClient = new UdpClient(mEP);
				}
				// Stop takes effect only after Receive returns, so stopping waits for one more
				// packet.
				if (shouldStop) break;
				byte[] data = mClient.Receive(ref mEP);
				ParsePacket(data);
			}
		}
		finally
		{
			mClient.Close();
			Debug.Log("Remote Loop Over");
			running = false;
		}
	}

	private static void ParsePacket(byte[] data)
	{
		if (data == null || data.Length < 2) return;
		// Floats are read from bytes 1 to 4, so fields 0 to 3 need at least 5 bytes, while
		// booleans need 2 and are true only for byte value 1. For example, {6, 1} sets MausL.
		bool hasSingle = data.Length >= 1 + sizeof(float);
		switch (data[0])
		{
			case 0:
				if (hasSingle) HDrag = BitConverter.ToSingle(data, 1);
				break;
			case 1:
				if (hasSingle) VDrag = BitConverter.ToSingle(data, 1);
				break;
			case 2:
				if (hasSingle) YMaus = BitConverter.ToSingle(data, 1);
				break;
			case 3:
				if (hasSingle) XMaus = BitConverter.ToSingle(data, 1);
				break;
			case 4:
				JumpA = (data[1] == 1);
				break;
			case 5:
				RunA = (data[1] == 1);
				break;
			case 6:
				MausL = (data[1] == 1);
				break;
			case 7:
				MausR = (data[1] == 1);
				break;
			case 8:
				ScrollP = (data[1] == 1);
				break;
			case 9:
				ScrollN = (data[1] == 1);
				break;
		}
	}

	public static void GenerateAddress()
	{
		// Integer Random.Range excludes the maximum, so the port is 2222 to 3332.
		recvPort = UnityEngine.Random.Range(2222, 3333);
		recvAddress = GetLocalIPAddress();
		generated = true;
		regenerated = true;
	}

	public static string GetRecvAddress()
	{
		if (!generated)
		{
			GenerateAddress();
		}
		return recvAddress + ":" + recvPort.ToString();
	}

	private static string GetLocalIPAddress()
	{
		var host = Dns.GetHostEntry(Dns.GetHostName());
		foreach (var ip in host.AddressList)
		{
			// Returns the host's first IPv4 address and throws when there is none.
			if (ip.AddressFamily == AddressFamily.InterNetwork)
			{
				return ip.ToString();
			}
		}
		throw new Exception("No network adapters with an IPv4 address in the system!");
	}
}
