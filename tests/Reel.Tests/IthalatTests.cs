using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Newtonsoft.Json;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.IthalatYonetimi.Operasyonlar;

namespace Reel.Tests
{
    // The import modules' lists against the SQL Server stand-in (stubs/SqlServer) with the shipped schemas and procedures:
    // the reconciliation notes (menu 101, mdl_101_ith_mut_aciklama) and the loading documents (menu 125, mdl_125_ithyuklemetakip).
    public class IthalatTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("ithalat", schema: true, erp: true);
        readonly SessionUser session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP" } };

        void Sql(string sql)
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void An_accounts_reconciliation_notes_are_listed_latest_first_with_their_state_and_writer()
        {
            Sql("insert into REEL_KULLANICILAR (user_kod, user_adi) values ('ali', 'Ali');" +
                "insert into MV4_MASTERGRUP (kod, aciklama) values ('1', 'Açık');" +
                "insert into MV4_ITHALATACIKLAMALARI (carikod, doviz, aciklama, durumkodu, createuser, createdate, bakiye, bakiyetarihi) values " +
                "('C1', 'USD', 'İlk not', '1', 1, '2026-12-01', 10, '2026-12-01'), ('C1', 'USD', 'İkinci not', '1', 1, '2026-12-02', 20, '2026-12-02'), ('C2', 'USD', 'Başka', '1', 1, '2026-12-02', 5, '2026-12-02')");
            var liste = new mdl_101_ith_mut_aciklama(new Oturum { connectionstring = server.ConnectionString, session = session }, session).AciklamaListele("C1", "USD");
            Assert.True(liste.Basarili, liste.Sonuc);
            var notlar = JsonConvert.DeserializeObject<List<mdl_101_ith_mut_aciklama.Aciklama>>(liste.Sonuc);
            Assert.Equal(new[] { "İkinci not Açık Ali", "İlk not Açık Ali" }, notlar.ConvertAll(x => x.aciklama + " " + x.durum + " " + x.kullanici));
        }

        [Fact]
        public void A_loading_document_is_tracked_with_its_ship_line_and_ports()
        {
            Sql("insert into Limanlar (LimanAdi) values ('Mersin'), ('Hamburg');" +
                "insert into REEL_OSR_YUKLEME_EVRAK (oy_guid, oy_tip, oy_tarih, oy_evrakseri, oy_evraksira, oy_gemiadi, oy_hatadi, oy_yuklemelimaniID, oy_varislimaniID, oy_cbm, " +
                "oy_etd, oy_eta, oy_brutagirlik, oy_netagirlik, oy_kapsayisi, oy_ozetbeyantarihi, oy_varistarihi) values " +
                "(NEWID(), 1, '2026-12-01', 'Y', 1, 'Deniz', 'MSC', 2, 1, 12.5, '2026-12-02', '2026-12-20', 900, 850, 30, '2026-12-21', '2026-12-21')");
            var liste = new mdl_125_ithyuklemetakip(new Oturum { connectionstring = server.ConnectionString, session = session }, session)
                .GetAll(new mdl_125_ithyuklemetakip.Filter { IlkTarih = new DateTime(2026, 12, 1), SonTarih = new DateTime(2026, 12, 31) });
            Assert.True(liste.Basarili, liste.Sonuc);
            var evrak = Assert.Single(Newtonsoft.Json.Linq.JArray.Parse(liste.Sonuc));
            Assert.Equal(new[] { "Deniz", "MSC", "Hamburg", "Mersin" }, new[] { (string)evrak["GemiAdi"], (string)evrak["Hat"], (string)evrak["YuklemeLimani"], (string)evrak["VarisLimani"] });
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
