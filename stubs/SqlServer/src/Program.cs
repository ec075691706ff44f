// Stand-in for SQL Server: listens on 127.0.0.1 and speaks enough TDS for System.Data.SqlClient,
// handing the statements to SQLite files (one per database name) in a data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 1433;
            string veriKlasoru = Path.Combine(AppContext.BaseDirectory, "data");
            var initScripts = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--init" && i + 1 < args.Length) initScripts.Add(File.ReadAllText(args[++i]));
                else if (args[i] == "--data" && i + 1 < args.Length) veriKlasoru = args[++i];
                else if (int.TryParse(args[i], out var p)) port = p;
                else if (i == 1 || args[i].Contains(Path.DirectorySeparatorChar)) veriKlasoru = args[i];
                else { Console.Error.WriteLine("usage: SqlServerStandIn PORT [DATA_FOLDER] [--init script.sql]..."); return 2; }
            }
            Directory.CreateDirectory(veriKlasoru);
            // Every --init file runs, in the order given, on every database the stand-in creates.
            var depo = new Depo(Path.GetFullPath(veriKlasoru), initScripts.Count == 0 ? null : string.Join("\nGO\n", initScripts));
            var dinleyici = new TcpListener(IPAddress.Loopback, port);
            dinleyici.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + port + ", data in " + depo.Klasor);
            int spid = 50;
            while (true)
            {
                var istemci = dinleyici.AcceptTcpClient();
                istemci.NoDelay = true;
                var oturum = new Oturum(istemci, depo, Interlocked.Increment(ref spid));
                new Thread(oturum.Calis) { IsBackground = true }.Start();
            }
        }
    }
}
