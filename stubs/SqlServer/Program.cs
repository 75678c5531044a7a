// Stand-in for Microsoft SQL Server: the program's start. It listens on 127.0.0.1 for TDS
// clients (System.Data.SqlClient) and keeps each database as one SQLite file in its data folder.
// Settings: port from --port N or SQLSERVER_STUB_PORT (default 14330); data folder from
// --data DIR or SQLSERVER_STUB_DATA (default ~/.sqlserver-stub).
using System.Net;
using System.Net.Sockets;

namespace SqlServerStub;

static class Program
{
    static int Main(string[] args)
    {
        var port = int.Parse(Setting(args, "--port", "SQLSERVER_STUB_PORT") ?? "14330");
        var data = Setting(args, "--data", "SQLSERVER_STUB_DATA")
                   ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".sqlserver-stub");
        Directory.CreateDirectory(data);
        SQLitePCL.Batteries_V2.Init();

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data in {data}");
        new Thread(() => Browser(port)) { IsBackground = true }.Start();
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new TdsSession(client, data).Run()) { IsBackground = true }.Start();
        }
    }

    // The SQL Server Browser's answer (UDP 1434) to a client looking up a named instance such as
    // localhost\SQLEXPRESS: every instance name is this stand-in's port. Another stand-in already
    // answering there is left to answer.
    static void Browser(int port)
    {
        try
        {
            using var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                var request = udp.Receive(ref from);
                if (request.Length < 2 || request[0] != 4) continue;
                var instance = System.Text.Encoding.ASCII.GetString(request, 1, request.Length - 1).TrimEnd('\0');
                var reply = System.Text.Encoding.ASCII.GetBytes($"ServerName;{Dns.GetHostName()};InstanceName;{instance.ToUpperInvariant()};IsClustered;No;Version;11.0.0.0;tcp;{port};;");
                udp.Send(new byte[] { 5, (byte)reply.Length, (byte)(reply.Length >> 8) }.Concat(reply).ToArray(), 3 + reply.Length, from);
            }
        }
        catch (SocketException) { }
    }

    static string Setting(string[] args, string flag, string env)
    {
        var i = Array.IndexOf(args, flag);
        if (i >= 0 && i + 1 < args.Length) return args[i + 1];
        var v = Environment.GetEnvironmentVariable(env);
        return string.IsNullOrEmpty(v) ? null : v;
    }
}
