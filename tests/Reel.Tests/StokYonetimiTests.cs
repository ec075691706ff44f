/*
 * Depot status and the stock and barcode lists are checked against rows inserted straight into the
 * ERP database, using the schema, the ERP tables and the procedures. The report model takes a
 * comma-separated list of depots and returns per-depot stock balances as a JSON DataTable. Its
 * detail call narrows that to one depot and one stock, broken down by location. Zero balances are
 * expected to drop out in both views.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.StokYonetimi.Raporlar;

namespace Reel.Tests
{
    // The depot status report (menu 94, mdl_94_deposondurumraporu) against the SQL Server stand-in (stubs/SqlServer)
    // with the shipped schemas and procedures.
    public class StokYonetimiTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("stok", schema: true, erp: true);

        [Fact]
        public void The_depot_status_lists_what_the_depots_hold_and_for_a_stock_its_locations()
        {
            // ConnectionStringTo("ERP") opens the ERP database directly, so no ChangeDatabase call
            // is needed.
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // S1: 10 into depot 1, 4 moved from depot 1 to depot 2, then 1 out of depot 2,
                // leaving 6 in depot 1 and 3 in depot 2. S2: 5 in and 5 out of depot 2, netting 0.
                cmd.CommandText = "insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (NEWID(), 1, 'Merkez'), (NEWID(), 2, 'Sube');" +
                    "insert into STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad) values (NEWID(), 'S1', 'Vida', 'ADET'), (NEWID(), 'S2', 'Somun', 'ADET');" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_tarih, sth_tip, sth_stok_kod, sth_miktar, sth_giris_depo_no, sth_cikis_depo_no) values " +
                    "(NEWID(), '2026-12-01', 0, 'S1', 10, 1, 0), (NEWID(), '2026-12-02', 2, 'S1', 4, 2, 1), (NEWID(), '2026-12-03', 1, 'S1', 1, 0, 2)," +
                    "(NEWID(), '2026-12-01', 0, 'S2', 5, 2, 0), (NEWID(), '2026-12-04', 1, 'S2', 5, 0, 2);" +
                    "insert into REEL_LOKASYON (ls_lokasyon, ls_depo) values ('A01', 1), ('B01', 1);" +
                    "insert into REEL_LOKASYONHAREKETLERI (lsh_lokasyonid, lsh_stokkodu, lsh_miktar, lsh_depono, lsh_paletbarkodu) values (1, 'S1', 6, 1, 'P1'), (2, 'S1', 2, 1, ''), (2, 'S1', -2, 1, '')";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var mdl = new mdl_94_deposondurumraporu(new Oturum { connectionstring = server.ConnectionString, session = session }, session);

            // Depot is a comma-separated list of depot numbers.
            var liste = mdl.Listele(new mdl_94_deposondurumraporu.DepoSonDurum { Depo = "1,2" });
            Assert.True(liste.Basarili, liste.Sonuc);
            // S2 nets to 0 and is absent. Convert.ToInt32 compares the quantity whatever numeric
            // type the DataTable column gets from the JSON.
            Assert.Equal(new[] { "1 S1 6", "2 S1 3" }, JsonConvert.DeserializeObject<DataTable>(liste.Sonuc).Rows.Cast<DataRow>()
                .Select(r => r["DepoNo"] + " " + r["StokKodu"] + " " + Convert.ToInt32(r["Miktar"])));

            var detay = mdl.DetayListele(new mdl_94_deposondurumraporu.Depo_Son_Durum { Depo = "1", Stokkod = "S1" });
            Assert.True(detay.Basarili, detay.Sonuc);
            // Location id 1, expected as A01, holds 6 on pallet P1; location 2 nets 2 and -2 to 0
            // and is not listed.
            Assert.Equal(new[] { "A01 P1 6" }, JsonConvert.DeserializeObject<DataTable>(detay.Sonuc).Rows.Cast<DataRow>()
                .Select(r => r["Lokasyon"] + " " + r["PaletBarkodu"] + " " + Convert.ToInt32(r["Miktar"])));
        }

        // Menus 95 and 429 list the stock cards and barcode definitions through the management views of the schema.
        [Fact]
        public void The_stock_and_barcode_management_lists_show_the_erps_cards()
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into STOKLAR (sto_Guid, sto_kod, sto_isim) values (NEWID(), 'S1', 'Vida');" +
                    "insert into BARKOD_TANIMLARI (bar_Guid, bar_kodu, bar_stokkodu) values (NEWID(), '8690001', 'S1')";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var o = new Oturum { connectionstring = server.ConnectionString, session = session };

            var stoklar = new ZallaNix.StokYonetimi.Raporlar.mdl_95_stokkartlariyönetimi(o, session).Listele();
            Assert.True(stoklar.Basarili, stoklar.Sonuc);
            // Assert.Single with the name check proves the one inserted card comes through the
            // view unchanged.
            Assert.Equal("Vida", Assert.Single(JsonConvert.DeserializeObject<DataTable>(stoklar.Sonuc).Rows.Cast<DataRow>())["sto_isim"]);
            var barkodlar = new ZallaNix.StokYonetimi.Raporlar.mdl_429_barkodkartlariyönetimi(o, session).Listele();
            Assert.True(barkodlar.Basarili, barkodlar.Sonuc);
            Assert.Equal("S1", Assert.Single(JsonConvert.DeserializeObject<DataTable>(barkodlar.Sonuc).Rows.Cast<DataRow>())["bar_stokkodu"]);
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
