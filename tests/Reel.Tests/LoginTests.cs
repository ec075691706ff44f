using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.Sistem;

namespace Reel.Tests
{
    // The login against the SQL Server stand-in (stubs/SqlServer) with the program's own schema
    // (015_ZallaNix/Sql/schema.sql): the refusals that come before the licence check.
    public class LoginTests : IDisposable
    {
        readonly Process server;
        readonly string data = Path.Combine(Path.GetTempPath(), "reel-login-" + Guid.NewGuid().ToString("N"));
        readonly string connectionString;

        public LoginTests()
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = Process.Start(new ProcessStartInfo("dotnet",
                "\"" + Path.Combine(root, "stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll") + "\" " + port +
                " --data \"" + data + "\" --init \"" + Path.Combine(root, "015_ZallaNix/Sql/schema.sql") + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            server.StandardOutput.ReadLine();
            connectionString = "Data Source=127.0.0.1," + port + ";Initial Catalog=REEL;User ID=sa;Password=x";
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into REEL_VERITABANLARI (db_guid, db_kod, db_erpversiyon) values (@g, 'DEMO', 0);" +
                    "insert into REEL_KULLANICILAR (user_kod, user_adi, user_sifre, user_pasif) values ('ali', 'Ali', '1234', 0);" +
                    "insert into REEL_KULLANICILAR (user_kod, user_adi, user_sifre, user_pasif) values ('veli', 'Veli', '1234', 1)";
                cmd.Parameters.AddWithValue("@g", Guid.NewGuid());
                cmd.ExecuteNonQuery();
            }
        }

        TeldaRia.DefaultReturn Giris(string user, string password)
        {
            var session = new SessionUser { localdencalis = true, masterdb = "REEL", program = new MainProgram(), AutoUpdate = new UpdateInfo() };
            var oturum = new Oturum { connectionstring = connectionString, session = session };
            return new mdllogin(oturum, session).Giris(new mdllogin.BaseClass { dbkod = "DEMO", username = user, password = password });
        }

        [Fact]
        public void A_wrong_password_gets_the_programs_message()
        {
            var sonuc = Giris("ali", "0000");
            Assert.False(sonuc.Basarili);
            Assert.Equal("Kullanıcı Bilgileri Hatalı!", sonuc.Sonuc);
        }

        [Fact]
        public void A_passive_user_is_refused()
        {
            var sonuc = Giris("veli", "1234");
            Assert.False(sonuc.Basarili);
            Assert.Equal("Kullanıcı Bilgileri Pasif!", sonuc.Sonuc);
        }

        public void Dispose()
        {
            try { server.Kill(); server.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(data, true); } catch (IOException) { }
        }
    }
}
