// Stand-in for migblock-server, the Migblock game server: start-up, shared state, files, sending and the UDP relay.
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;

static class Server
{
    public static readonly object gate = new object();
    public static Dictionary<int, Session> sessions = new Dictionary<int, Session>();
    public static Dictionary<int, IPEndPoint> udpEndpoints = new Dictionary<int, IPEndPoint>();
    public static Dictionary<int, byte[]> floatingItems = new Dictionary<int, byte[]>();
    public static List<byte[]> corpses = new List<byte[]>();
    public static int nextClientId = 1;
    public static string world;
    public static int seed;
    public static int seasonId;
    public static Stopwatch clock = Stopwatch.StartNew();
    static UdpClient udp;

    static void Main()
    {
        Dictionary<string, string> props = new Dictionary<string, string>();
        foreach (string line in File.ReadAllLines("server-properties.ucsd"))
        {
            int colon = line.IndexOf(':');
            if (colon > 0) props[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
        }
        IPAddress address = IPAddress.Loopback;
        if (props.TryGetValue("HOST_ADDRESS", out string host) && IPAddress.TryParse(host, out IPAddress given) && IPAddress.IsLoopback(given)) address = given;
        world = props.GetValueOrDefault("WORLD_NAME", "world");
        foreach (string folder in new[] { "area", "useraccountdata", "playerdata" }) Directory.CreateDirectory(Path.Combine(world, folder));
        string seedFile = Path.Combine(world, "seed.data");
        if (File.Exists(seedFile)) seed = int.Parse(File.ReadAllText(seedFile).Trim());
        if (props.TryGetValue("SEASON", out string season)) seasonId = int.Parse(season);
        string corpseFolder = Path.Combine(world, "corpses");
        if (Directory.Exists(corpseFolder)) foreach (string f in Directory.GetFiles(corpseFolder, "*.dat").Order()) corpses.Add(File.ReadAllBytes(f));

        int port = int.Parse(props["HOST_PORT"]), udpPort = int.Parse(props["HOST_UDP_PORT"]);
        TcpListener listener = new TcpListener(address, port);
        listener.Start();
        udp = new UdpClient(new IPEndPoint(address, udpPort));
        new Thread(UdpLoop) { IsBackground = true }.Start();
        File.WriteAllBytes("init", new byte[0]);
        Console.WriteLine("listening " + address + " tcp " + port + " udp " + udpPort + " world " + world + " seed " + seed);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Session.Accept(client)) { IsBackground = true }.Start();
        }
    }

    // UDP: "i32 0, i32 clientId" registers; 2, 25, 26 (sender at 4) and 23 (sender at 8) go unchanged to every other client.
    static void UdpLoop()
    {
        while (true)
        {
            try
            {
                IPEndPoint from = null;
                byte[] data = udp.Receive(ref from);
                int id = BitConverter.ToInt32(data, 0);
                if (id != 0 && id != 2 && id != 23 && id != 25 && id != 26) { Console.WriteLine("unhandled udp " + id); continue; }
                int sender = BitConverter.ToInt32(data, id == 23 ? 8 : 4);
                List<IPEndPoint> targets;
                lock (gate)
                {
                    if (!sessions.TryGetValue(sender, out Session s)) continue;
                    udpEndpoints[sender] = from;
                    if (id == 2) s.lastPosition = data;
                    targets = udpEndpoints.Where(p => p.Key != sender).Select(p => p.Value).ToList();
                }
                if (id == 0) { Console.WriteLine("udp register " + sender + " " + from); continue; }
                if (id != 2) Console.WriteLine("udp " + id + " from " + sender);
                foreach (IPEndPoint target in targets) udp.Send(data, data.Length, target);
            }
            catch (Exception e) { Console.WriteLine("udp error " + e.Message); }
        }
    }

    public static byte[] Frame(int id, byte[] body)
    {
        byte[] frame = new byte[8 + body.Length];
        BitConverter.GetBytes(4 + body.Length).CopyTo(frame, 0);
        BitConverter.GetBytes(id).CopyTo(frame, 4);
        body.CopyTo(frame, 8);
        return frame;
    }

    public static void SendAll(int id, byte[] body, Session except = null)
    {
        byte[] frame = Frame(id, body);
        List<Session> all;
        lock (gate) all = sessions.Values.ToList();
        foreach (Session s in all) if (s != except) s.Write(frame);
    }

    public static byte[] Concat(params byte[][] parts)
    {
        return parts.SelectMany(p => p).ToArray();
    }

    public static string Hex(string key)
    {
        return Convert.ToHexString(Encoding.ASCII.GetBytes(key));
    }

    // Files under the world folder: <world>/<folder>/<name>.
    public static byte[] Load(string folder, string name)
    {
        lock (gate)
        {
            string path = Path.Combine(world, folder, name);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }
    }

    public static void Save(string folder, string name, byte[] data)
    {
        lock (gate)
        {
            Directory.CreateDirectory(Path.Combine(world, folder));
            string path = Path.Combine(world, folder, name);
            File.WriteAllBytes(path + ".part", data);   // whole or not at all, should the server be stopped while it writes
            File.Move(path + ".part", path, true);
        }
    }
}
