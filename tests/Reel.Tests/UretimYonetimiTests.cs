/*
 * Runs three production screens, each test on its own SqlStandIn. mdl_184 lists an order line's
 * work orders and which of them may still change. FasonSiparisDAL books subcontracted goods in as
 * stock movements against work orders. mdl_355 searches open order lines by PO number. Each test
 * seeds the ERP database with raw SQL, builds the model on a local session whose erpdbname is ERP,
 * and checks either the JSON in Sonuc or the rows written back.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.UretimYonetimi.Evraklar;
using ZallaNix.UretimYonetimi.Operasyonlar;

namespace Reel.Tests
{
    // The work order operations (menu 184, mdl_184_IsemriOperasyonlari), the subcontracted goods in without a document (menu 131,
    // FasonSiparisDAL) and the PO reservation's PO search (menu 355, mdl_355_PORezervasyon) against the SQL Server stand-in
    // (stubs/SqlServer) with the shipped schemas and procedures.
    public class UretimYonetimiTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own SqlStandIn,
        /// released in Dispose.
        /// </summary>
        readonly SqlStandIn server = new SqlStandIn("uretim", schema: true, erp: true);

        /// <summary>
        /// Runs one SQL batch against the ERP database on a connection of its own, for seeding.
        /// </summary>
        void Erp(string sql)
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The session used by the second and third tests: local, user 1, ERP database ERP at
        /// version V16. The first test builds its own session without a version.
        /// </summary>
        Oturum Oturumu() => new Oturum { connectionstring = server.ConnectionString, session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.V16 } } };

        [Fact]
        public void An_order_lines_work_orders_are_listed_and_only_the_unstarted_planned_ones_may_change()
        {
            var sip = Guid.NewGuid();
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into SIPARISLER (sip_Guid, sip_tip, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_belgeno, sip_stok_kod, sip_miktar) values (@sip, 0, 'S', 1, 0, 'PO1', 'U1', 10), (NEWID(), 0, 'S', 1, 1, 'PO1', 'U2', 5);" +
                    "insert into ISEMIRLERI (is_Guid, is_Kod, is_Ismi, is_EmriDurumu, is_SiparisNo_Seri, is_SiparisNo_Sira, is_SipSatirno) values " +
                    "(NEWID(), 'IE1', 'Kesim', 0, 'S', 1, 0), (NEWID(), 'IE2', 'Boya', 0, 'S', 1, 0), (NEWID(), 'IE3', 'Montaj', 1, 'S', 1, 0), (NEWID(), 'IE4', 'Diger', 0, 'S', 1, 1);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_tip, sth_stok_kod, sth_miktar, sth_isemri_gider_kodu) values (NEWID(), 0, 'U1', 2, 'IE2')";
                cmd.Parameters.AddWithValue("@sip", sip);
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var mdl = new mdl_184_IsemriOperasyonlari(new Oturum { connectionstring = server.ConnectionString, session = session }, session);

            var liste = mdl.Listele(sip);
            Assert.True(liste.Basarili, liste.Sonuc);
            Assert.Equal(new[] { "IE1 True", "IE2 False", "IE3 False" }, JsonConvert.DeserializeObject<List<mdl_184_IsemriOperasyonlari.DataSource>>(liste.Sonuc)
                .Select(x => x.Isemrikodu + " " + x.GuncellebilirMi));
        }

        [Fact]
        public void Subcontracted_goods_in_are_booked_against_the_work_orders_that_make_them_and_shipped_their_material()
        {
            // C2's active subcontracted work orders IE-1 (makes S1 × 10) and IE-2 (makes S2 × 8), each with S3 shipped to C2.
            Erp("insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'C2', 'Fasoncu');" +
                "insert into STOKLAR (sto_Guid, sto_kod, sto_isim, sto_toptan_vergi) values (NEWID(), 'S1', 'Kapak', 0), (NEWID(), 'S2', 'Govde', 0), (NEWID(), 'S3', 'Sac', 0);" +
                "insert into ISEMIRLERI (is_Guid, is_Kod, is_Fason_Fl, is_EmriDurumu, is_Emri_AktiflesmeTarihi) values (NEWID(), 'IE-1', 1, 1, '2026-03-01 00:00:00'), (NEWID(), 'IE-2', 1, 1, '2026-03-02 00:00:00');" +
                "insert into URETIM_MALZEME_PLANLAMA (upl_Guid, upl_isemri, upl_uretim_tuket, upl_kodu, upl_miktar) values " +
                "(NEWID(), 'IE-1', 1, 'S1', 10), (NEWID(), 'IE-1', 0, 'S3', 10), (NEWID(), 'IE-2', 1, 'S2', 8), (NEWID(), 'IE-2', 0, 'S3', 8);" +
                "insert into STOK_HAREKETLERI (sth_Guid, sth_tip, sth_cins, sth_evraktip, sth_cari_kodu, sth_stok_kod, sth_isemri_gider_kodu, sth_miktar, sth_tarih) values " +
                "(NEWID(), 1, 8, 0, 'C2', 'S3', 'IE-1', 10, '2026-03-03 00:00:00'), (NEWID(), 1, 8, 0, 'C2', 'S3', 'IE-2', 8, '2026-03-03 00:00:00')");
            var o = Oturumu();
            var evrak = new ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_EVRAK
            {
                EvrakSeri = "FS", EvrakSira = 1, EvrakTarihi = new DateTime(2026, 3, 10), BelgeTarihi = new DateTime(2026, 3, 10), BelgeNo = "B1", CariKod = "C2", DepoNo = 1,
                SATIRBILGILERI = new List<ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_DETAY>
                {
                    new ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_DETAY { StokKodu = "S1", Miktar = 5 },
                    new ReelClassLibrary.PririLia.UretimYonetimi.REEL_FASON_SIPARIS_DETAY { StokKodu = "S2", Miktar = 4 }
                }
            };

            // Kaydet gets only stock codes and quantities. The expected rows show that for each
            // line it finds the work order whose plan makes that stock (upl_uretim_tuket 1) and
            // that shipped material to C2.
            var sonuc = new ZallaNix.DataAccess.FasonSiparisDAL().Kaydet(o, evrak);
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            var girisler = new List<string>();
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // The seeded shipments are type 1, so reading type 0 yields only the goods-in rows
                // Kaydet wrote, ordered by stock code.
                cmd.CommandText = "select sth_stok_kod, sth_isemri_gider_kodu, sth_miktar from STOK_HAREKETLERI where sth_tip = 0 order by sth_stok_kod";
                using (var okuyucu = cmd.ExecuteReader())
                    while (okuyucu.Read()) girisler.Add(okuyucu[0] + " " + okuyucu[1] + " " + Convert.ToDecimal(okuyucu[2]));
            }
            // S1 × 5 lands on IE-1 and S2 × 4 on IE-2, each keeping its line's own quantity.
            Assert.Equal(new[] { "S1 IE-1 5", "S2 IE-2 4" }, girisler);
        }

        [Fact]
        public void The_po_search_finds_the_open_order_lines_of_the_po_number_that_the_program_keeps()
        {
            // The first line has PO100 in sip_aciklama2 and B-7 as document number, with 10
            // ordered and 4 delivered. The second has PO100 as document number but PO200 in
            // sip_aciklama2.
            Erp("insert into SIPARISLER (sip_Guid, sip_tip, sip_kapat_fl, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_belgeno, sip_aciklama2, sip_stok_kod, sip_miktar, sip_teslim_miktar) values " +
                "('55555555-5555-5555-5555-555555555555', 0, 0, 'S', 1, 0, 'B-7', 'PO100', 'U1', 10, 4), (NEWID(), 0, 0, 'S', 2, 0, 'PO100', 'PO200', 'U1', 10, 0)");
            var o = Oturumu();

            // Only the first line matches, so the search goes by sip_aciklama2 rather than
            // sip_belgeno, and its remaining quantity is 10 - 4 = 6.
            var liste = new mdl_355_PORezervasyon(o, o.session).PoNumarasiLokal("PO100");
            Assert.True(liste.Basarili, liste.Sonuc);
            var satir = Assert.Single(Newtonsoft.Json.Linq.JArray.Parse(liste.Sonuc));
            Assert.Equal(new object[] { "55555555-5555-5555-5555-555555555555", "PO100", "U1", 6m },
                new object[] { (string)satir["SipGuid"], (string)satir["PONumarasi"], (string)satir["UrunKodu"], (decimal)satir["KalanMiktar"] });
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
