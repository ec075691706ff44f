using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Data.SqlClient;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.MIKRO.MDL;

namespace Reel.Tests
{
    // The order screens' (82, 462) paste of customer codes against the SQL Server stand-in
    // (stubs/SqlServer), as LoginTests starts it.
    public class SiparisTests : IDisposable
    {
        readonly Process server;
        readonly string data = Path.Combine(Path.GetTempPath(), "reel-siparis-" + Guid.NewGuid().ToString("N"));
        readonly string connectionString;

        public SiparisTests()
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = Process.Start(new ProcessStartInfo("dotnet",
                "\"" + Path.Combine(root, "stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll") + "\" " + port + " --data \"" + data + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            server.StandardOutput.ReadLine();
            connectionString = "Data Source=127.0.0.1," + port + ";Initial Catalog=REEL;User ID=sa;Password=x";
        }

        [Fact]
        public void The_paste_check_lists_only_the_codes_the_customer_has_no_multi_code_for()
        {
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                conn.ChangeDatabase("ERP");
                var cmd = conn.CreateCommand();
                cmd.CommandText = "create table MULTIKOD_TANIMLARI (mcod_carikodu nvarchar(25), mcod_stokkod nvarchar(25), mcod_caristok_kod nvarchar(25));" +
                    "insert into MULTIKOD_TANIMLARI values ('C1', 'S1', 'M1');" +
                    "insert into MULTIKOD_TANIMLARI values ('C2', 'S2', 'M2')";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var satirlar = new List<SIPARIS_AKTARIM> { new SIPARIS_AKTARIM { Kod = "M1", Miktar = 3 }, new SIPARIS_AKTARIM { Kod = "M2", Miktar = 4 } };

            var sonuc = new SIPARISLER_MDL().MultiStokKontrol(new Oturum { connectionstring = connectionString, session = session }, "C1", satirlar);

            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            var bulunamayanlar = JsonConvert.DeserializeObject<List<SIPARIS_AKTARIM_SONUC>>(sonuc.Sonuc);
            Assert.Equal("M2", Assert.Single(bulunamayanlar).MultiKod);
        }

        public void Dispose()
        {
            try { server.Kill(); server.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(data, true); } catch (IOException) { }
        }
    }
}
