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
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new TdsSession(client, data).Run()) { IsBackground = true }.Start();
        }
    }

    static string Setting(string[] args, string flag, string env)
    {
        var i = Array.IndexOf(args, flag);
        if (i >= 0 && i + 1 < args.Length) return args[i + 1];
        var v = Environment.GetEnvironmentVariable(env);
        return string.IsNullOrEmpty(v) ? null : v;
    }
}
