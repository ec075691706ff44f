using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Reel.Tests
{
    // The SQL Server stand-in (stubs/SqlServer) on a free port (or the one given), over a data folder
    // of its own, optionally started with the program's schema (015_ZallaNix/Sql/schema.sql) and the ERP's
    // tables (stubs/SqlServer/mikro-v16.sql); with either, the program's procedures and functions
    // (015_ZallaNix/Sql/Procedures/*.sql).
    // Dispose stops it and deletes the folder.
    sealed class SqlStandIn : IDisposable
    {
        readonly Process server;
        readonly string data;

        public int Port { get; }
        public string ConnectionString => ConnectionStringTo("REEL");

        public SqlStandIn(string name, bool schema = false, int port = 0, bool erp = false)
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
            data = Path.Combine(Path.GetTempPath(), "reel-" + name + "-" + Guid.NewGuid().ToString("N"));
            if (port == 0)
            {
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
            }
            Port = port;
            server = Process.Start(new ProcessStartInfo("dotnet",
                "\"" + Path.Combine(root, "stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll") + "\" " + port + " --data \"" + data + "\"" +
                (schema ? " --init \"" + Path.Combine(root, "015_ZallaNix/Sql/schema.sql") + "\"" : "") +
                (erp ? " --init \"" + Path.Combine(root, "stubs/SqlServer/mikro-v16.sql") + "\"" : "") +
                (schema || erp ? string.Concat(Directory.GetFiles(Path.Combine(root, "015_ZallaNix/Sql/Procedures"), "*.sql").OrderBy(f => f, StringComparer.Ordinal).Select(f => " --init \"" + f + "\"")) : ""))
            { UseShellExecute = false, RedirectStandardOutput = true });
            server.StandardOutput.ReadLine();
        }

        public string ConnectionStringTo(string database) =>
            "Data Source=127.0.0.1," + Port + ";Initial Catalog=" + database + ";User ID=sa;Password=x";

        public void Dispose()
        {
            try { server.Kill(); server.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(data, true); } catch (IOException) { }
        }
    }
}
