// Stand-in for migblock-server, the Migblock game server: one client's sockets, its login and its requests.
using System.Net.Sockets;
using System.Text;

class Session
{
    public int id;
    public string username;
    public byte[] character;
    public NetworkStream main, chunk;
    public ManualResetEventSlim chunkBound = new ManualResetEventSlim();
    public byte[] lastPosition;
    public int[] locale;
    readonly object writeLock = new object();
    byte[] msg;

    // First byte 0: main socket (login follows); 1: chunk socket, then the 4-byte client id binds it.
    public static void Accept(TcpClient client)
    {
        NetworkStream stream = client.GetStream();
        try
        {
            if (Read(stream, 1)[0] == 0) { new Session { main = stream }.Run(); return; }
            int id = BitConverter.ToInt32(Read(stream, 4), 0);
            lock (Server.gate)
            {
                if (Server.sessions.TryGetValue(id, out Session s)) { s.chunk = stream; s.chunkBound.Set(); return; }
            }
            stream.Close();
        }
        catch (Exception) { stream.Close(); }
    }

    static byte[] Read(NetworkStream stream, int size)
    {
        byte[] data = new byte[size];
        for (int got = 0; got < size; )
        {
            int n = stream.Read(data, got, size - got);
            if (n <= 0) throw new EndOfStreamException();
            got += n;
        }
        return data;
    }

    static byte[] ReadBlock(NetworkStream stream)
    {
        return Read(stream, BitConverter.ToInt32(Read(stream, 4), 0));
    }

    public void Write(byte[] data)
    {
        lock (writeLock)
        {
            try { main.Write(data, 0, data.Length); }
            catch (Exception) { }
        }
    }

    void Send(int type, byte[] body)
    {
        Write(Server.Frame(type, body));
    }

    void Run()
    {
        try
        {
            string login = Encoding.ASCII.GetString(ReadBlock(main));
            character = ReadBlock(main);
            int first = login.IndexOf('%'), last = login.LastIndexOf('%');
            username = login.Substring(0, first);
            string password = login.Substring(first + 1, last - first - 1);
            if (!Login(password)) return;
            while (true)
            {
                msg = ReadBlock(main);
                Handle();
            }
        }
        catch (Exception) { }
        Leave();
    }

    bool Login(string password)
    {
        List<Session> others;
        List<byte[]> corpses;
        lock (writeLock)
        {
            lock (Server.gate)
            {
                byte[] known = Server.Load("useraccountdata", username + ".dat");
                if (known != null && Encoding.ASCII.GetString(known) != password)
                {
                    Console.WriteLine("login " + username + " refused");
                    byte[] error = Encoding.ASCII.GetBytes("Wrong password");
                    main.Write(Server.Concat(BitConverter.GetBytes(-1), BitConverter.GetBytes(error.Length), error));
                    main.Close();
                    return false;
                }
                if (known == null) Server.Save("useraccountdata", username + ".dat", Encoding.ASCII.GetBytes(password));
                id = Server.nextClientId++;
                others = Server.sessions.Values.ToList();
                Server.sessions[id] = this;
                corpses = Server.corpses.ToList();
            }
            byte[] data = Server.Load("playerdata", username + ".dat");
            main.Write(BitConverter.GetBytes(id));
            main.Write(data == null ? BitConverter.GetBytes(-1) : Server.Concat(BitConverter.GetBytes(data.Length), data));
        }
        Console.WriteLine("login " + username + " id " + id);
        foreach (Session other in others)
        {
            Send(7, other.JoinBody());
            other.Send(7, JoinBody());
        }
        foreach (byte[] corpse in corpses) Send(23, Server.Concat(BitConverter.GetBytes(0), corpse));
        return true;
    }

    void Leave()
    {
        main.Close();
        chunk?.Close();
        lock (Server.gate)
        {
            if (!Server.sessions.Remove(id)) return;
            Server.udpEndpoints.Remove(id);
        }
        Console.WriteLine("leave " + username + " id " + id);
        Server.SendAll(8, BitConverter.GetBytes(id));
    }

    // 7: i32 clientId, f32 x, y, z, f32 qx, qy, qz, qw, i32 nameLength, name, character blob.
    byte[] JoinBody()
    {
        float[] pose = { 0, 82, 0, 0, 0, 0, 1 };
        byte[] last = lastPosition;
        if (last != null) for (int i = 0; i < 7; i++) pose[i] = BitConverter.ToInt32(last, 8 + i * 4) / 100f;
        byte[] name = Encoding.ASCII.GetBytes(username);
        return Server.Concat(BitConverter.GetBytes(id), Server.Concat(pose.Select(BitConverter.GetBytes).ToArray()),
            BitConverter.GetBytes(name.Length), name, character);
    }

    int Int(int offset) { return BitConverter.ToInt32(msg, offset); }
    byte[] Rest(int from) { return msg[from..]; }
    string Text(int from) { return Encoding.ASCII.GetString(msg, from, msg.Length - from); }
    string Xyz() { return Int(4) + "_" + Int(8) + "_" + Int(12); }
    string Key() { return Encoding.ASCII.GetString(msg, 8, Int(4)); }
    byte[] KeyData() { return Rest(8 + Int(4)); }
    static byte[] EmptyGZip() { return GZipOf(new byte[0]); }

    static byte[] GZipOf(byte[] data)
    {
        MemoryStream ms = new MemoryStream();
        using (System.IO.Compression.GZipStream gz = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true))
            gz.Write(data, 0, data.Length);
        return ms.ToArray();
    }

    void Handle()
    {
        int type = Int(0);
        switch (type)
        {
            case 0:
                Console.WriteLine("chunk " + Int(4) + " " + Int(8) + " " + Int(12));
                byte[] body = Chunks.Message(Int(4), Int(8), Int(12));
                chunkBound.Wait();
                lock (chunk) chunk.Write(Server.Concat(BitConverter.GetBytes(body.Length), body));
                break;
            case 3:
            case 31:
                ushort block = BitConverter.ToUInt16(msg, 16);
                Console.WriteLine((type == 3 ? "edit " : "toggle ") + Int(4) + " " + Int(8) + " " + Int(12) + " -> " + block);
                Chunks.SetBlock(Int(4), Int(8), Int(12), block);
                Server.SendAll(type + 1, Rest(4));
                break;
            case 5:
                Console.WriteLine("chat " + username + ": " + Text(4));
                Server.SendAll(6, Encoding.ASCII.GetBytes(username + ": " + Text(4)));
                break;
            case 33:
                Console.WriteLine("death " + username + " " + Text(4));
                Server.SendAll(6, Encoding.ASCII.GetBytes(username + " " + Text(4)));
                break;
            case 15:
            case 27:
                Console.WriteLine((type == 15 ? "sound " : "particle ") + Text(16) + " at " + Xyz());
                Server.SendAll(type + 1, Rest(4));
                break;
            case 34:
                Console.WriteLine("projectile " + Int(32) + " from " + id);
                Server.SendAll(35, Rest(4));
                break;
            case 29:
                Console.WriteLine("damage " + Int(8) + " to " + Int(4) + " from " + id);
                Session target;
                lock (Server.gate) Server.sessions.TryGetValue(Int(4), out target);
                target?.Send(30, BitConverter.GetBytes(Int(8)));
                break;
            case 9:
                Console.WriteLine("playerdata " + username + " " + (msg.Length - 4) + " bytes");
                Server.Save("playerdata", username + ".dat", Rest(4));
                break;
            case 11:
                Console.WriteLine("chest get " + Xyz());
                Send(12, Server.Load("chests", Xyz() + ".dat") ?? EmptyGZip());
                break;
            case 58:
                Console.WriteLine("chest get " + Text(4));
                Send(12, Server.Load("obscurechests", Server.Hex(Text(4)) + ".dat") ?? EmptyGZip());
                break;
            case 14:
                Console.WriteLine("chest set " + Xyz());
                Server.Save("chests", Xyz() + ".dat", Rest(16));
                break;
            case 59:
                Console.WriteLine("chest set " + Key());
                Server.Save("obscurechests", Server.Hex(Key()) + ".dat", KeyData());
                break;
            case 18:
                Console.WriteLine("corpse at " + Xyz());
                lock (Server.gate)
                {
                    Server.Save("corpses", Server.corpses.Count.ToString("D6") + ".dat", Rest(16));
                    Server.corpses.Add(Rest(16));
                }
                Server.SendAll(23, Server.Concat(BitConverter.GetBytes(0), Rest(16)));
                break;
            case 22:
                Console.WriteLine("corpse set " + Key());
                Server.Save("corpsecontents", Server.Hex(Key()) + ".dat", KeyData());
                break;
            case 20:
                Console.WriteLine("corpse get " + Text(4));
                Send(21, Server.Load("corpsecontents", Server.Hex(Text(4)) + ".dat") ?? EmptyGZip());
                break;
            case 54:
                Console.WriteLine("floating item " + Int(4));
                lock (Server.gate) Server.floatingItems[Int(4)] = Rest(4);
                Server.SendAll(55, Rest(4));
                break;
            case 56:
                bool existed;
                lock (Server.gate) existed = Server.floatingItems.Remove(Int(4));
                Console.WriteLine("pick floating item " + Int(4) + " by " + id + (existed ? "" : " (gone)"));
                if (existed) Server.SendAll(57, Server.Concat(BitConverter.GetBytes(Int(4)), BitConverter.GetBytes(id)));
                break;
            case 37:
                Console.WriteLine("metadata set " + Key());
                Server.Save("metadata", Server.Hex(Key()) + ".dat", KeyData());
                break;
            case 36:
                Console.WriteLine("metadata get " + Text(4));
                byte[] key = Rest(4);
                Send(38, Server.Concat(BitConverter.GetBytes(key.Length), key, Server.Load("metadata", Server.Hex(Text(4)) + ".dat") ?? new byte[0]));
                break;
            case 60:
                Console.WriteLine("warphenge get " + Xyz());
                Send(61, Server.Concat(Rest(4)[..12], Server.Load("warphenge", Xyz() + ".dat") ?? new byte[0]));
                break;
            case 62:
                Console.WriteLine("warphenge set " + Xyz());
                Server.Save("warphenge", Xyz() + ".dat", Rest(16));
                break;
            case 40:
                int epoch = (int)(Server.clock.Elapsed.TotalSeconds * 10 + 3600) % 14400;
                Console.WriteLine("day epoch " + epoch);
                Send(41, BitConverter.GetBytes(epoch));
                break;
            case 42:
                Console.WriteLine("season " + Server.seasonId);
                Send(43, Server.Concat(BitConverter.GetBytes(Server.seasonId), BitConverter.GetBytes(Server.seasonId == 2 ? 1f : 0f)));
                break;
            case 17:
                locale = new[] { Int(4), Int(8), Int(12) };
                break;
            case 39:
                Console.WriteLine("ping from " + id);
                break;
            default:
                Console.WriteLine("unhandled " + type);
                break;
        }
    }
}
