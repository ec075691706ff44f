using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.SatisYonetimi.Foyler;

namespace Reel.Tests
{
    // A customer's order ledger (menu 90, mdl_90_cari_siparisfoy) against the SQL Server stand-in (stubs/SqlServer) with the
    // shipped schemas and procedures.
    public class SatisYonetimiTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("satis", schema: true, erp: true);

        [Fact]
        public void A_customers_order_ledger_lists_its_orders_in_the_dates_all_open_or_closed_as_the_state_list_asks()
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'C1', 'Acme');" +
                    "insert into SIPARISLER (sip_Guid, sip_tip, sip_tarih, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_musteri_kod, sip_stok_kod, sip_miktar, sip_teslim_miktar, sip_kapat_fl) values " +
                    "(NEWID(), 0, '2026-12-02', 'A', 1, 0, 'C1', 'S1', 10, 4, 0), (NEWID(), 0, '2026-12-03', 'A', 2, 0, 'C1', 'S2', 5, 5, 0)," +
                    "(NEWID(), 0, '2026-12-04', 'A', 3, 0, 'C1', 'S3', 5, 0, 1), (NEWID(), 0, '2026-11-01', 'A', 4, 0, 'C1', 'S4', 5, 0, 0), (NEWID(), 0, '2026-12-05', 'B', 1, 0, 'C2', 'S1', 5, 0, 0)";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.V16 } };
            var mdl = new mdl_90_cari_siparisfoy(new Oturum { connectionstring = server.ConnectionString, session = session }, session);
            Func<int, string[]> liste = durum =>
            {
                var sonuc = mdl.Listele(new mdl_90_cari_siparisfoy.CariSiparisFoy { Carikod = "C1", Durum = durum, Ilktarih = new DateTime(2026, 12, 1), Sontarih = new DateTime(2026, 12, 31) });
                Assert.True(sonuc.Basarili, sonuc.Sonuc);
                return JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc).Rows.Cast<DataRow>().Select(r => r["StokKodu"] + " " + Convert.ToInt32(r["Kalan"])).ToArray();
            };

            Assert.Equal(new[] { "S1 6", "S2 0", "S3 5" }, liste(0));
            Assert.Equal(new[] { "S1 6" }, liste(1));
            Assert.Equal(new[] { "S2 0", "S3 5" }, liste(2));
        }

        // Menu 359's contract tracking: the sales lines that carry a project, invoiced or on a delivery note only, and the
        // customers' projects, as the two tables the screen reads.
        [Fact]
        public void The_contract_tracking_lists_a_projects_invoiced_and_delivered_sales_and_the_customers_projects()
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into PROJELER (pro_Guid, pro_kodu, pro_adi, pro_musterikodu) values (NEWID(), 'P1', 'Okul', 'C1');" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_tarih, sth_tip, sth_stok_kod, sth_miktar, sth_tutar, sth_vergi, sth_cari_kodu, sth_proje_kodu, sth_fat_uid) values " +
                    "(NEWID(), '2026-12-01', 1, 'S1', 1, 100, 20, 'C1', 'P1', NEWID()), (NEWID(), '2026-12-02', 1, 'S1', 1, 50, 10, 'C1', 'P1', null), (NEWID(), '2026-12-02', 1, 'S1', 1, 70, 14, 'C1', '', null)";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var mdl = new ZallaNix.SatisYonetimi.Raporlar.mdl_359(new Oturum { connectionstring = server.ConnectionString, session = session }, session);

            var liste = mdl.Listele(new ZallaNix.SatisYonetimi.Raporlar.mdl_359.ProjeTakipRequest());
            Assert.True(liste.Basarili, liste.Sonuc);
            var ds = JsonConvert.DeserializeObject<DataSet>(liste.Sonuc);
            Assert.Equal(new[] { "1 P1 120", "2 P1 60" }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["EvrakTip"] + " " + r["ProjeKodu"] + " " + Convert.ToInt32(r["ToplamTutar"])));
            var proje = Assert.Single(ds.Tables[1].Rows.Cast<DataRow>());
            Assert.Equal("C1 P1 Okul", proje["CariKod"] + " " + proje["ProjeKodu"] + " " + proje["ProjeIsmi"]);
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
