/*
 * Checks that user rights saved through mdl_368 come back from its list with names filled in. Two
 * users go into the master database and three active accounts into the ERP one. The list starts
 * empty, one row for user 2 on accounts 1 and 3 is saved, and the single row listed back must
 * carry the user's name and the two accounts' titles.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.TMS.Operasyonlar;

namespace Reel.Tests
{
    // The transport user rights (menu 368, mdl_368) against the SQL Server stand-in (stubs/SqlServer)
    // with the shipped schemas and procedures: what it saves as menu settings it lists back.
    public class TmsTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("tms", schema: true, erp: true);

        [Fact]
        public void The_user_rights_saved_are_listed_back_with_the_customers_names()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // UserId 2 below names Ali only because the second user inserted here is expected
                // to get id 2.
                cmd.CommandText = "insert into REEL_KULLANICILAR (user_kod, user_adi, user_pasif) values ('U1', 'Ayse', 0), ('U2', 'Ali', 0)";
                cmd.ExecuteNonQuery();
                conn.ChangeDatabase("ERP");
                cmd.CommandText = "insert into CurrentAccounts (IsActive, Title) values (1, 'Acme'), (1, 'Beta'), (1, 'Gamma')";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var mdl = new mdl_368(new Oturum { connectionstring = server.ConnectionString, session = session }, session);
            Assert.Empty(JsonConvert.DeserializeObject<List<mdl_368.Data>>(mdl.ListeleLokal().Sonuc));

            // MusteriId holds account ids separated by commas; 1 and 3 are expected back as the
            // first and third titles, Acme and Gamma, joined by a comma and a space.
            var kayit = mdl.KaydetLokal(new List<mdl_368.Data> { new mdl_368.Data { UserId = 2, MusteriId = "1,3", GiderEkleme = enumarations.EvetHayir.Evet } });
            Assert.True(kayit.Basarili, kayit.Sonuc);

            var liste = mdl.ListeleLokal();
            Assert.True(liste.Basarili, liste.Sonuc);
            var satir = Assert.Single(JsonConvert.DeserializeObject<List<mdl_368.Data>>(liste.Sonuc));
            // GiderGörüntüleme is never set on the saved row and must list back as Hayır.
            Assert.Equal(new object[] { 2, "Ali", "Acme, Gamma", enumarations.EvetHayir.Evet, enumarations.EvetHayir.Hayır },
                new object[] { satir.UserId, satir.UserName, satir.Musteri, satir.GiderEkleme, satir.GiderGörüntüleme });
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
