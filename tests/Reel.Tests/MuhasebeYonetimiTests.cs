/*
 * Tests two accounting modules against a SqlStandIn server with the program's schema and an ERP
 * database. The cost distribution test seeds keys, groups and centres into the main database,
 * reads them back through mdl_341, saves a distribution and lists it again. The balance sheet test
 * saves group settings through mdl_103_bilanco, seeds vouchers into the ERP database and checks
 * the totals from Yenile. Each test gets its own server from the class instance, and Dispose shuts
 * it down.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;

namespace Reel.Tests
{
    // The cost distribution (menu 341, mdl_341) against the SQL Server stand-in (stubs/SqlServer) with the shipped schemas and procedures.
    public class MuhasebeYonetimiTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("muhasebe", schema: true, erp: true);

        [Fact]
        public void The_active_distribution_keys_and_centres_are_listed_and_a_distribution_saved_is_listed_back()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // D0 is inactive and D1 is inserted after D2, so the expected list shows both
                // filtering and an order other than insert order. SM2 has no special group.
                cmd.CommandText = "insert into DistributionKeys (IsActive, Code, Name) values (1, 'D2', 'Personel'), (0, 'D0', 'Eski'), (1, 'D1', 'Alan');" +
                    "insert into SpecialGroups (IsActive, Code, Name) values (1, 'G1', 'Uretim Grubu');" +
                    "insert into ResponsibilityCenters (IsActive, SpecialGroupId, Code, Name) values (1, 1, 'SM1', 'Kesim'), (1, null, 'SM2', 'Idari')";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, masterdb = "REEL", erp = new ErpBilgileri { erpdbname = "ERP" } };
            var mdl = new mdl_341(new Oturum { connectionstring = server.ConnectionString, session = session }, session);

            var anahtarlar = mdl.GetAllDistributions();
            Assert.True(anahtarlar.Basarili, anahtarlar.Sonuc);
            var liste = JsonConvert.DeserializeObject<List<mdl_341.DistributionKey>>(anahtarlar.Sonuc);
            Assert.Equal(new[] { "D1 Alan", "D2 Personel" }, liste.Select(x => x.Code + " " + x.Name));

            var merkezler = JsonConvert.DeserializeObject<List<mdl_341.ResponsibilityCenter>>(mdl.GetAllResponsibilityCenters().Sonuc);
            // SM2 is still listed without a group. Its code shows as empty, because the
            // concatenation turns a null into nothing.
            Assert.Equal(new[] { "SM1 G1", "SM2 " }, merkezler.Select(x => x.ResponsibilityCenterCode + " " + x.SpecialGroupCode));

            // liste[0] is D1 Alan after the module's sort, so the saved row must come back as
            // Alan.
            var kayit = mdl.DagitimKaydet(new mdl_341.DistributionResponsibilityUpsertRequest
            {
                SelectedYear = 2026, SelectedMonth = 11,
                DistributionResponsibilities = new List<mdl_341.DistributionResponsibility> { new mdl_341.DistributionResponsibility { DistributionKeyId = liste[0].Id, ResponsibilityCenterCode = "SM1", Value = 40 } }
            });
            Assert.True(kayit.Basarili, kayit.Sonuc);
            var dagitim = Assert.Single(JsonConvert.DeserializeObject<List<mdl_341.DistributionResponsibility>>(mdl.DagitimListele(2026, 11).Sonuc));
            Assert.Equal(new object[] { "Alan", "SM1", 40m }, new object[] { dagitim.DistributionKeyName, dagitim.ResponsibilityCenterCode, dagitim.Value });
        }

        // Menu 103's balance sheet: a month's figures count the vouchers of its last day, which the module passes at 00:00.
        [Fact]
        public void The_balance_sheet_counts_a_voucher_of_the_months_last_day_in_that_month()
        {
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var mdl = new ZallaNix.MuhasebeYonetimi.Raporlar.mdl_103_bilanco(new Oturum { connectionstring = server.ConnectionString, session = session }, session);
            Assert.True(mdl.Kaydet(new List<ZallaNix.MuhasebeYonetimi.Raporlar.mdl_103_bilanco.Ayarlar> { new ZallaNix.MuhasebeYonetimi.Raporlar.mdl_103_bilanco.Ayarlar { grup = "A", hesapkodu = "102" },
                new ZallaNix.MuhasebeYonetimi.Raporlar.mdl_103_bilanco.Ayarlar { grup = "B", hesapkodu = "600" } }).Basarili);
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                // Two balanced vouchers are seeded: mid-month on 100.01, which matches no setting,
                // and on the month's last day on 102.01. Both also post to 600.01.
                new SqlCommand("insert into MUHASEBE_FISLERI (fis_Guid, fis_tarih, fis_hesap_kod, fis_meblag0) values (NEWID(), '2024-01-15 00:00:00.000', '100.01', 1000), (NEWID(), '2024-01-15 00:00:00.000', '600.01', -1000)," +
                    "(NEWID(), '2024-01-31 00:00:00.000', '102.01', 500), (NEWID(), '2024-01-31 00:00:00.000', '600.01', -500)", conn).ExecuteNonQuery();
            }

            var sonuc = mdl.Yenile(new ZallaNix.MuhasebeYonetimi.Raporlar.mdl_103_bilanco.BilancoVeri { yil = 2024 });
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            var satirlar = JsonConvert.DeserializeObject<List<ZallaNix.MuhasebeYonetimi.Raporlar.mdl_103_bilanco.Veri>>(sonuc.Sonuc);
            // 102 shows 500 only if the last day counts. 600's alacak1 of 1500 adds both credits,
            // 1000 + 500, and would be 1000 without the last day.
            Assert.Equal(new[] { "102 500 0 500", "600 0 1500 1500" }, satirlar.Select(x => x.hesapkodu + " " + (int)x.borc1 + " " + (int)x.alacak1 + " " + (int)(x.borc2 + x.alacak2)));
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
