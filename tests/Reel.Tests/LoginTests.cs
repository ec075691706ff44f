/*
 * Tests the login module's refusals against a SqlStandIn server that has the program's schema. The
 * constructor seeds one database code and two users. Giris builds a fresh session and Oturum on
 * each call and passes the credentials to mdllogin.Giris, and each test checks the refusal message
 * that comes back.
 */
using System;
using System.Data.SqlClient;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.Sistem;

namespace Reel.Tests
{
    // The login against the SQL Server stand-in (stubs/SqlServer) with the program's own schema
    // (015_ZallaNix/Sql/schema.sql): the refusals that come before the licence check.
    public class LoginTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("login", schema: true);

        /// <summary>
        /// Seeds the DEMO database row that Giris names, plus two users with the same password. The
        /// only difference between them is user_pasif, so any refusal for veli comes from that
        /// flag.
        /// </summary>
        public LoginTests()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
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
            // The program and AutoUpdate objects are filled because the login works with them. A
            // new session on each call keeps the two tests from sharing state.
            var session = new SessionUser { localdencalis = true, masterdb = "REEL", program = new MainProgram(), AutoUpdate = new UpdateInfo() };
            var oturum = new Oturum { connectionstring = server.ConnectionString, session = session };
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
            // veli's password is correct, so this refusal can only come from the passive flag.
            var sonuc = Giris("veli", "1234");
            Assert.False(sonuc.Basarili);
            Assert.Equal("Kullanıcı Bilgileri Pasif!", sonuc.Sonuc);
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
