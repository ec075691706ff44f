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
            Assert.Equal(new[] { "SM1 G1", "SM2 " }, merkezler.Select(x => x.ResponsibilityCenterCode + " " + x.SpecialGroupCode));

            var kayit = mdl.DagitimKaydet(new mdl_341.DistributionResponsibilityUpsertRequest
            {
                SelectedYear = 2026, SelectedMonth = 11,
                DistributionResponsibilities = new List<mdl_341.DistributionResponsibility> { new mdl_341.DistributionResponsibility { DistributionKeyId = liste[0].Id, ResponsibilityCenterCode = "SM1", Value = 40 } }
            });
            Assert.True(kayit.Basarili, kayit.Sonuc);
            var dagitim = Assert.Single(JsonConvert.DeserializeObject<List<mdl_341.DistributionResponsibility>>(mdl.DagitimListele(2026, 11).Sonuc));
            Assert.Equal(new object[] { "Alan", "SM1", 40m }, new object[] { dagitim.DistributionKeyName, dagitim.ResponsibilityCenterCode, dagitim.Value });
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
