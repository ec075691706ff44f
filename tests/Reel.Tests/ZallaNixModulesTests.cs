using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using TeldaRia;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.MIKRO;

namespace Reel.Tests
{
    // The screens' warehouse lookup (ZallaNix.MIKRO.DEPOLAR_MDL.DepoIsmi) against the SQL Server
    // stand-in (stubs/SqlServer): the warehouse is read by its number, the way the ERP keys it.
    public class ZallaNixModulesTests : IDisposable
    {
        readonly Process server;
        readonly string data = Path.Combine(Path.GetTempPath(), "reel-depo-" + Guid.NewGuid().ToString("N"));
        readonly Oturum oturum;

        public ZallaNixModulesTests()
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
            string connectionString = "Data Source=127.0.0.1," + port + ";Initial Catalog=ERP;User ID=sa;Password=x";
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "create table DEPOLAR (dep_Guid uniqueidentifier, dep_no int, dep_adi nvarchar(50));" +
                    "insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (@g1, 1, 'Merkez');" +
                    "insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (@g2, 3, 'Sevkiyat')";
                cmd.Parameters.AddWithValue("@g1", Guid.NewGuid());
                cmd.Parameters.AddWithValue("@g2", Guid.NewGuid());
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = enumarations.ErpVersions.V16 } };
            oturum = new Oturum { connectionstring = connectionString, session = session };
        }

        [Fact]
        public void A_warehouse_is_found_by_its_number()
        {
            var sonuc = new DEPOLAR_MDL().DepoIsmi(oturum, 3);
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            Assert.Equal("Sevkiyat", sonuc.Sonuc);
        }

        [Fact]
        public void An_unknown_warehouse_number_asks_for_a_warehouse()
        {
            var sonuc = new DEPOLAR_MDL().DepoIsmi(oturum, 9);
            Assert.False(sonuc.Basarili);
            Assert.Equal("Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!", sonuc.Sonuc);
        }

        public void Dispose()
        {
            try { server.Kill(); server.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(data, true); } catch (IOException) { }
        }
    }
}
