/*
 * Seeds the master and ERP databases of a SqlStandIn server with plain SQL and runs one purchasing
 * list method per test. The JSON result is read back into the screen's own types, a DataTable or a
 * JArray, so the column names and types the method returns are checked as well as the values. The
 * tests share a static session with ERP version V16, and OsrSiparis seeds the outside-order rows
 * that three of them list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Newtonsoft.Json;
using ReelClassLibrary.WMS.MikroProformaOrders;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;
using ZallaNix.SatınAlmaYonetimi.Raporlar;

namespace Reel.Tests
{
    // The domestic goods receipt (menu 244, mdl_244_YurticiMalKabul), the outside orders' lists (108's mdl_107_osrsiparis, 191's and
    // 110's REEL_OSR_MDL, 320's mdl_320_OsrSiparisOdeme) and the import land loadings (mdl_174) against the SQL Server stand-in
    // (stubs/SqlServer) with the shipped schemas and procedures.
    public class SatinAlmaTests : IDisposable
    {
        /// <summary>
        /// erp: true gives the server an ERP database beside the master, reached with
        /// ConnectionStringTo("ERP").
        /// </summary>
        readonly SqlStandIn server = new SqlStandIn("satinalma", schema: true, erp: true);
        static readonly SessionUser session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.V16 } };
        /// <summary>
        /// Each read builds a new Oturum, but all of them share the static session.
        /// </summary>
        Oturum O => new Oturum { connectionstring = server.ConnectionString, session = session };

        // An outside order of project P1 from T1, as 107 saves it: its line of S1, that line's buyer A1 and its purchase proforma, not
        // yet an ERP order.
        void OsrSiparis()
        {
            // Opens straight on the ERP database, where all of these tables live.
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // The order header's term is 30 while the buyer row's term is 45, so the listing
                // of menu 108 shows which one it takes. The proforma's quantity 10 matches the
                // line's, and no ERP order row is inserted.
                cmd.CommandText = "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'T1', 'Tedarikci'), (NEWID(), 'A1', 'Alici');" +
                    "insert into REEL_OSR_EVRAK (osr_guid, osr_createdate, osr_createuser, osr_tarih, osr_projekodu, osr_siparistipi, osr_carikod, osr_dovizno, osr_vade, osr_teslimtarihi) values " +
                    "('11111111-1111-1111-1111-111111111111', '2026-03-01 09:00:00', 1, '2026-03-01 00:00:00', 'P1', 0, 'T1', 1, 30, '2026-04-01 00:00:00');" +
                    "insert into REEL_OSR_DETAY (dty_guid, dty_osrguid, dty_stokkodu, dty_miktar, dty_birimfiyat, dty_tutar, dty_teslimtarihi, dty_vergipointer, dty_proformaguid, dty_satirno, dty_statu, dty_depono, dty_satisbirimfiyati) values " +
                    "('22222222-2222-2222-2222-222222222222', '11111111-1111-1111-1111-111111111111', 'S1', 10, 9, 90, '2026-04-01 00:00:00', 0, '33333333-3333-3333-3333-333333333333', 0, 10, 1, 12);" +
                    "insert into PROFORMA_SIPARISLER (pro_Guid, pro_miktar, pro_tutari, pro_vergi) values ('33333333-3333-3333-3333-333333333333', 10, 90, 0);" +
                    "insert into REEL_OSR_ALICI_DETAY (alsdty_guid, alsdty_dtyguid, alsdty_carikod, alsdty_vade, alsdty_teslimtarihi, alsdty_miktar) values " +
                    "(NEWID(), '22222222-2222-2222-2222-222222222222', 'A1', 45, '2026-05-01 00:00:00', 10)";
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void A_suppliers_open_outside_order_lines_are_offered_and_its_pre_receipts_listed_line_by_line()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // The pre-receipt rows' CreatedBy 1 must resolve to this user, inserted into the
                // master, in the list below.
                cmd.CommandText = "insert into REEL_KULLANICILAR (user_kod, user_adi, user_pasif) values ('ali', 'Ali', 0)";
                cmd.ExecuteNonQuery();
                // The same command and connection go on in the ERP database for the rest of the
                // rows.
                conn.ChangeDatabase("ERP");
                cmd.CommandText = "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'T1', 'Tedarikci');" +
                    "insert into STOKLAR (sto_Guid, sto_kod, sto_isim) values (NEWID(), 'S1', 'Vida'), (NEWID(), 'S2', 'Somun');" +
                    "insert into REEL_OSR_EVRAK (osr_guid, osr_carikod, osr_projekodu, osr_tarih) values ('11111111-1111-1111-1111-111111111111', 'T1', 'P1', '2026-12-01'), (NEWID(), 'T2', 'P2', '2026-12-01');" +
                    "insert into REEL_OSR_DETAY (dty_guid, dty_osrguid, dty_stokkodu, dty_miktar, dty_teslimmiktari, dty_kapatildi, dty_satirno) values " +
                    "(NEWID(), '11111111-1111-1111-1111-111111111111', 'S1', 100, 40, 0, 1), (NEWID(), '11111111-1111-1111-1111-111111111111', 'S2', 10, 10, 0, 2)," +
                    "(NEWID(), '11111111-1111-1111-1111-111111111111', 'S2', 10, 0, 1, 3);" +
                    "insert into MikroProformaOrders (IsActive, CreatedBy, CreatedDate, SiparisCinsi, EvrakSeri, EvrakSira, EvrakTarihi, BelgeTarihi, CariKod, OnayDurumu) values " +
                    "(1, 1, '2026-12-10', 10, 'PROYURTICI26', 1, '2026-12-10', '2026-12-09', 'T1', 0), (1, 1, '2026-11-10', 10, 'PROYURTICI26', 2, '2026-11-10', '2026-11-09', 'T1', 0);" +
                    "insert into MikroProformaOrderDetails (IsActive, MikroProformaOrderId, StokKodu, Miktar, TeslimMiktari) values (1, 1, 'S1', 60, 0), (1, 1, 'S2', 5, 0), (0, 1, 'S2', 7, 0), (1, 2, 'S1', 1, 0)";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.V16 } };
            var mdl = new mdl_244_YurticiMalKabul(new Oturum { connectionstring = server.ConnectionString, session = session }, session);

            var acik = mdl.AcikSiparisListesiLokal("T1");
            Assert.True(acik.Basarili, acik.Sonuc);
            // Only the first of the T1 order's three lines stays open: S1 has 100 ordered and 40
            // delivered, leaving the 60 asserted. The second line, S2, is fully delivered, and the
            // third is closed. The T2 order belongs to another supplier.
            var satir = Assert.Single(JsonConvert.DeserializeObject<List<mdl_244_YurticiMalKabul.YurtIciAcikSiparis>>(acik.Sonuc));
            Assert.Equal(new object[] { "S1", "Vida", "P1", 60m }, new object[] { satir.StokKodu, satir.StokIsmi, satir.ProjeKodu, satir.KalanMiktar });

            // Only the first pre-receipt header falls inside the date range. Its inactive S2 line
            // of 7 is left out, which leaves S1 60 and S2 5; the other header's line is outside
            // the range.
            var liste = mdl.GetAllLokal(new MikroProformaOrderListRequest { StartDate = new DateTime(2026, 12, 1), EndDate = new DateTime(2026, 12, 31) });
            Assert.True(liste.Basarili, liste.Sonuc);
            var onKabuller = JsonConvert.DeserializeObject<MikroProformaOrderListResponse>(liste.Sonuc).MikroProformaOrders;
            // CreatedBy is compared as the user's name, not as the id 1 that was stored.
            Assert.Equal(new[] { "S1 Vida 60 Tedarikci Ali", "S2 Somun 5 Tedarikci Ali" },
                onKabuller.ConvertAll(x => x.StokKodu + " " + x.StokIsmi + " " + (int)x.Miktar + " " + x.CariUnvan + " " + x.CreatedBy));
        }

        [Fact]
        public void Menu_108_lists_an_outside_order_line_with_its_buyers_title_delivery_date_and_term()
        {
            OsrSiparis();
            var liste = new mdl_107_osrsiparis(O, session).GetAllLokal(new mdl_107_osrsiparis.Filter { IlkTarih = new DateTime(2026, 1, 1), SonTarih = new DateTime(2026, 12, 31), ProjeKodu = "", CariKodu = "" });
            Assert.True(liste.Basarili, liste.Sonuc);
            var satir = Assert.Single(JsonConvert.DeserializeObject<List<mdl_107_osrsiparis.OSRSiparisListView>>(liste.Sonuc));
            // The term 45 comes from the buyer row, not from the header's 30.
            Assert.Equal(new object[] { "Alici", new DateTime(2026, 5, 1), 45 }, new object[] { satir.AliciCariUnvan, satir.AliciTeslimTarihi, satir.AliciVade });
        }

        [Fact]
        public void The_order_document_list_gives_the_key_then_the_project_that_191_and_110_pick()
        {
            OsrSiparis();
            var liste = new ZallaNix.MIKRO.MDL.REEL_OSR_MDL().EvrakListesi(O, "P1");
            Assert.True(liste.Basarili, liste.Sonuc);
            var satir = JsonConvert.DeserializeObject<System.Data.DataTable>(liste.Sonuc).Rows[0];
            // Read by position first: the key is in column 0 and the project in column 1.
            Assert.Equal(new object[] { "11111111-1111-1111-1111-111111111111", "P1" }, new object[] { satir[0].ToString(), satir[1] });
            // The same JSON must also bind by its column names to frm_110_osrodeme.OSREvrak, where
            // the key becomes a Guid.
            var evrak = Assert.Single(JsonConvert.DeserializeObject<List<BririLix.SatinalmaYonetimi.Operasyonlar.frm_110_osrodeme.OSREvrak>>(liste.Sonuc));
            Assert.Equal(new object[] { new Guid("11111111-1111-1111-1111-111111111111"), "P1" }, new object[] { evrak.KayitGuid, evrak.ProjeKodu });
        }

        [Fact]
        public void Menu_320_lists_an_outside_order_that_is_not_yet_an_erp_order()
        {
            OsrSiparis();
            var liste = new mdl_320_OsrSiparisOdeme(O, session).Listelelokal(new mdl_320_OsrSiparisOdeme.RaporDetay { IlkTarih = new DateTime(2026, 1, 1), SonTarih = new DateTime(2026, 12, 31) });
            Assert.True(liste.Basarili, liste.Sonuc);
            var satirlar = JsonConvert.DeserializeObject<List<mdl_320_OsrSiparisOdeme.OsrSiparis>>(liste.Sonuc);
            // Several rows may come back, but exactly one must be a stock detail row. Its proforma
            // quantity is the seeded 10 and its order quantity is 0, since no ERP order exists.
            var satir = Assert.Single(satirlar, x => x.StokDetay);
            Assert.Equal(new object[] { "S1", 10m, 0m }, new object[] { satir.StokKodu, satir.ProformaMiktar, satir.SiparisMiktar });
        }

        [Fact]
        public void Menu_174_lists_a_land_loading_with_its_vehicle()
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // Two headers go in: YK with transport type 2 and a land row, and YD with type 1
                // and no land row. Only YK must be listed.
                cmd.CommandText = "insert into REEL_OSR_YUKLEME_EVRAK (oy_guid, oy_tip, oy_tasimasekli, oy_tarih, oy_evrakseri, oy_evraksira, oy_satici) values " +
                    "('44444444-4444-4444-4444-444444444444', 0, 2, '2026-03-05 00:00:00', 'YK', 1, 'T1'), (NEWID(), 0, 1, '2026-03-05 00:00:00', 'YD', 1, 'T1');" +
                    "insert into REEL_OSR_YUKLEME_KARA (yk_guid, yk_yuklemeevrakguid, yk_aracplaka, yk_surucuadsoyad) values (NEWID(), '44444444-4444-4444-4444-444444444444', '34 ABC 12', 'Ali Veli')";
                cmd.ExecuteNonQuery();
            }
            var liste = new mdl_174_IthalatYuklemeListesi(O, session).ListeleLokal(new mdl_174_IthalatYuklemeListesi.Rapor { IlkTarih = new DateTime(2026, 3, 1), Sontarih = new DateTime(2026, 3, 31) });
            Assert.True(liste.Basarili, liste.Sonuc);
            var yukleme = Assert.Single(Newtonsoft.Json.Linq.JArray.Parse(liste.Sonuc));
            // EvrakNo joins the series and the number with a dash, so YK and 1 give YK-1. Plaka
            // comes from the land row.
            Assert.Equal(new[] { "YK-1", "34 ABC 12" }, new[] { (string)yukleme["EvrakNo"], (string)yukleme["Plaka"] });
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
