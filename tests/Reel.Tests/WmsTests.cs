/*
 * Exercises the warehouse screens, each test on its own SqlStandIn: the goods-in note's next
 * number, the transfer note's stock check and save, order picking, the picking staff list and
 * order planning. Each test writes seed rows with raw SQL, builds the screen's model on a local
 * session whose erpdbname is ERP, and calls the method under test. Results come back as a Basarili
 * flag, with Sonuc holding JSON on success and the message on failure. Some tests also read the
 * written movements back with SQL.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.WMS.Evraklar;

namespace Reel.Tests
{
    // The WMS goods-in note (mdl_153, the main window's quick action) and the stock transfer's line
    // check and save (mdl_155) against the SQL Server stand-in (stubs/SqlServer) with the shipped schemas.
    public class WmsTests : IDisposable
    {
        /// <summary>
        /// Created anew for each test, since xUnit builds one class instance per test, and released
        /// in Dispose.
        /// </summary>
        readonly SqlStandIn server = new SqlStandIn("wms", schema: true, erp: true);

        [Fact]
        public void The_next_note_number_counts_only_the_series_own_type_and_kind()
        {
            // Opens on the default database of ConnectionString and then switches to ERP for the
            // movements.
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase("ERP");
                var cmd = conn.CreateCommand();
                // Series A has sequences 1 and 5 with type 13 and kind 0, 9 with type 1, and 8
                // with kind 6; series B has 7.
                cmd.CommandText = "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, sth_cins) values (NEWID(), 'A', 1, 13, 0);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, sth_cins) values (NEWID(), 'A', 5, 13, 0);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, sth_cins) values (NEWID(), 'A', 9, 1, 0);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, sth_cins) values (NEWID(), 'A', 8, 13, 6);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_evraktip, sth_cins) values (NEWID(), 'B', 7, 13, 0)";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var mdl = new mdl_153_GirisIrsaliyesi(new Oturum { connectionstring = server.ConnectionString, session = session }, session);

            // Only 1 and 5 match series A with the type and kind asked for, so the next number is
            // 6, one past 5. Counting 9 or 8 would have given 10 or 9, and B's 7 belongs to
            // another series.
            var sonuc = mdl.EvrakSiraAl("A", STOKHAREKET_EVRAKTIP.GirisIrsaliyesi, STOKHAREKET_CINS.Toptan);
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            Assert.Equal("6", sonuc.Sonuc);

            // A series with no movements starts at 1.
            Assert.Equal("1", mdl.EvrakSiraAl("C", STOKHAREKET_EVRAKTIP.GirisIrsaliyesi, STOKHAREKET_CINS.Toptan).Sonuc);
        }

        [Fact]
        public void A_transfer_line_beyond_what_the_source_depot_holds_is_refused()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase("ERP");
                var cmd = conn.CreateCommand();
                // S1 in depot 1: 8 in, 3 out, 2 sent to depot 2, so 3 left; depot 2's and S2's
                // movements and a movement after today do not count.
                cmd.CommandText = "insert into STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad, sto_toptan_vergi) values (NEWID(), 'S1', 'Vida', 'ADET', 4);" +
                    "insert into VERGI_YUZDELERI (vy_no, vy_yuzde) values (4, 20);" +
                    "insert into REEL_DEPOLAR (depo_no, depo_lokasyontakibi) values (1, 0);" +
                    "insert into REEL_DEPOLAR (depo_no, depo_lokasyontakibi) values (2, 0);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_tip, sth_giris_depo_no, sth_cikis_depo_no, sth_miktar, sth_tarih) values (NEWID(), 'S1', 0, 1, 1, 8, '2024-01-02');" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_tip, sth_giris_depo_no, sth_cikis_depo_no, sth_miktar, sth_tarih) values (NEWID(), 'S1', 1, 1, 1, 3, '2024-01-03');" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_tip, sth_giris_depo_no, sth_cikis_depo_no, sth_miktar, sth_tarih) values (NEWID(), 'S1', 2, 2, 1, 2, '2024-01-04');" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_tip, sth_giris_depo_no, sth_cikis_depo_no, sth_miktar, sth_tarih) values (NEWID(), 'S1', 0, 2, 2, 100, '2024-01-04');" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_tip, sth_giris_depo_no, sth_cikis_depo_no, sth_miktar, sth_tarih) values (NEWID(), 'S2', 0, 1, 1, 50, '2024-01-04');" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_tip, sth_giris_depo_no, sth_cikis_depo_no, sth_miktar, sth_tarih) values (NEWID(), 'S1', 0, 1, 1, 40, '2999-01-01')";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var mdl = new mdl_155_DepolarArasiSevkFisi(new Oturum { connectionstring = server.ConnectionString, session = session }, session);
            // Depot 1 is the source and depot 2 the target; the stock check is made against the
            // source.
            var evrak = new mdl_155_DepolarArasiSevkFisi.Evrak { KaynakDepo = 1, ValtavoDepo = 2 };
            // Empty lists: no lines are on the note yet and no order lines are tied to it.
            var bos = new List<mdl_155_DepolarArasiSevkFisi.SrcEvrak>();
            var siparissiz = new List<mdl_155_DepolarArasiSevkFisi.Srcsiparis>();

            // 4 exceeds the 3 that depot 1 holds, and the message names the quantity on hand.
            var fazla = mdl.EkleLokal(evrak, new mdl_155_DepolarArasiSevkFisi.StokBase { stokkodu = "S1", birim = "ADET", miktar = 4 }, bos, siparissiz);
            Assert.False(fazla.Basarili);
            Assert.Contains("S1 Kodundan 3 Miktar Mevcuttur", fazla.Sonuc);

            // Exactly the 3 held is accepted. The line returned as JSON carries 20 as its tax
            // rate, found through the stock's tax pointer 4 in VERGI_YUZDELERI.
            var sonuc = mdl.EkleLokal(evrak, new mdl_155_DepolarArasiSevkFisi.StokBase { stokkodu = "S1", birim = "ADET", miktar = 3 }, bos, siparissiz);
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            Assert.Equal(20m, Newtonsoft.Json.JsonConvert.DeserializeObject<mdl_155_DepolarArasiSevkFisi.SrcEvrak>(sonuc.Sonuc).vergiyuzde);
        }

        [Fact]
        public void A_saved_transfer_moves_the_line_from_the_source_depot_at_the_alternative_currencys_rate()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase("ERP");
                var cmd = conn.CreateCommand();
                // The alternative currency's rates: the latest one on or before today, of the kind the company reckons by (1), is the one taken.
                cmd.CommandText = "insert into STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad, sto_toptan_vergi) values (NEWID(), 'S1', 'Vida', 'ADET', 4);" +
                    "insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (NEWID(), 1, 'Merkez');" +
                    "insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (NEWID(), 2, 'Sube');" +
                    "insert into REEL_DEPOLAR (depo_no, depo_lokasyontakibi, depo_createdate, depo_lastupdate) values (1, 0, GETDATE(), GETDATE());" +
                    "insert into REEL_DEPOLAR (depo_no, depo_lokasyontakibi, depo_createdate, depo_lastupdate) values (2, 0, GETDATE(), GETDATE());" +
                    "insert into DOVIZ_KURLARI (dov_no, dov_tarih, dov_fiyat1, dov_fiyat2) values (1, '2024-01-02', 30, 31);" +
                    "insert into DOVIZ_KURLARI (dov_no, dov_tarih, dov_fiyat1, dov_fiyat2) values (1, '2024-02-02', 32, 33);" +
                    "insert into DOVIZ_KURLARI (dov_no, dov_tarih, dov_fiyat1, dov_fiyat2) values (1, '2999-01-01', 99, 99)";
                cmd.ExecuteNonQuery();
            }
            // alternatifdoviz 1 selects currency 1's rates and kurhesapsekli 1 the first price
            // column, so of 32 and 33 the value 32 is expected.
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.MikroV16, alternatifdoviz = 1, kurhesapsekli = 1 } };
            var mdl = new mdl_155_DepolarArasiSevkFisi(new Oturum { connectionstring = server.ConnectionString, session = session }, session);
            // The note is dated today, so the rate dated far ahead falls after it and is skipped.
            var evrak = new mdl_155_DepolarArasiSevkFisi.Evrak { KaynakDepo = 1, ValtavoDepo = 2, EvrakNo = "A", EvrakSira = 1, Tarih = DateTime.Today, BelgeTarihi = DateTime.Today };
            // birimpointer 1 is the stock's first unit, ADET.
            var satir = new mdl_155_DepolarArasiSevkFisi.SrcEvrak { stokkodu = "S1", stokismi = "Vida", birim = "ADET", birimpointer = 1, miktar = 5 };

            // The line is saved with no order lines, blank descriptions, and the inter-depot
            // transfer's movement type and kind.
            var sonuc = mdl.KaydetLokal(evrak, new List<mdl_155_DepolarArasiSevkFisi.SrcEvrak> { satir }, new List<mdl_155_DepolarArasiSevkFisi.Srcsiparis>(),
                new mdl_155_DepolarArasiSevkFisi.EvrakAciklamalari(), STOKHAREKET_EVRAKTIP.DEPOLAR_ARASI_SEVK_IRSALIYESI, STOKHAREKET_CINS.DEPOLAR_ARASI_SEVK_IRSALIYESI);
            Assert.True(sonuc.Basarili, sonuc.Sonuc);

            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase("ERP");
                var cmd = conn.CreateCommand();
                // Reads every movement in the ERP. The seed wrote none, so anything found here was
                // written by KaydetLokal.
                cmd.CommandText = "select sth_stok_kod, sth_tip, sth_cikis_depo_no, sth_giris_depo_no, sth_miktar, sth_alt_doviz_kuru from STOK_HAREKETLERI";
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    // One movement: 5 of S1 out of depot 1 into depot 2, type 2, at the
                    // alternative rate 32 from the latest rate not after today.
                    Assert.Equal(new object[] { "S1", 2, 1, 2, 5.0, 32.0 }, new object[] { r.GetString(0), Convert.ToInt32(r[1]), Convert.ToInt32(r[2]), Convert.ToInt32(r[3]), Convert.ToDouble(r[4]), Convert.ToDouble(r[5]) });
                    // There is no second row, so the transfer is written as a single movement
                    // rather than one per depot.
                    Assert.False(r.Read());
                }
            }
        }

        [Fact]
        public void Order_picking_offers_the_next_open_order_and_a_picked_order_is_not_offered_again()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase("ERP");
                var cmd = conn.CreateCommand();
                // Order A-1 (5 of S1 from depot 1) is due first; B-1 belongs to another depot. Location A01
                // of depot 1 holds 10 of S1.
                cmd.CommandText = "insert into STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad, sto_birim1_katsayi) values (NEWID(), 'S1', 'Vida', 'ADET', 1);" +
                    "insert into BARKOD_TANIMLARI (bar_Guid, bar_kodu, bar_stokkodu, bar_birimpntr) values (NEWID(), '111', 'S1', 1);" +
                    "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'C1', 'Acme');" +
                    "insert into REEL_DEPOLAR (depo_no, depo_lokasyontakibi) values (1, 0);" +
                    "insert into REEL_LOKASYON (ls_lokasyon, ls_barkod, ls_depo, ls_aktif) values ('A01', 'A01', 1, 1);" +
                    "insert into REEL_LOKASYONHAREKETLERI (lsh_lokasyonid, lsh_stokkodu, lsh_miktar, lsh_tarih, lsh_depono, lsh_renk, lsh_beden) values (1, 'S1', 10, '2024-01-02', 1, 0, 0);" +
                    "insert into SIPARISLER (sip_Guid, sip_tip, sip_cins, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_musteri_kod, sip_stok_kod, sip_miktar, sip_teslim_miktar, sip_birim_pntr, sip_depono, sip_kapat_fl, sip_tarih, sip_teslim_tarih) " +
                    "values (NEWID(), 0, 0, 'A', 1, 0, 'C1', 'S1', 5, 0, 1, 1, 0, '2024-01-02', '2024-01-05'), (NEWID(), 0, 0, 'B', 1, 0, 'C1', 'S1', 3, 0, 1, 2, 0, '2024-01-01', '2024-01-03')";
                // B-1 is dated and due earlier but sits in depot 2, so depot 1's next order must
                // still be A-1. The location movement names location id 1, which the REEL_LOKASYON
                // row inserted here is expected to get.
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.MikroV16 } };
            var mdl = new ZallaNix.WMS.Operasyon.mdl_165_SiparisToplama(new Oturum { connectionstring = server.ConnectionString, session = session }, session);

            // Called with depot 1's number, it offers A-1 rather than the earlier B-1 of depot 2.
            var siradaki = mdl.SiradakiSiparisLokal(1);
            Assert.True(siradaki.Basarili, siradaki.Sonuc);
            var evrak = Newtonsoft.Json.JsonConvert.DeserializeObject<ZallaNix.WMS.Operasyon.mdl_165_SiparisToplama.Evrak>(siradaki.Sonuc);
            Assert.Equal("A", evrak.Seri);
            // The detail has one line: 5 left to pick (5 ordered, 0 delivered), at location A01,
            // which holds 10 of S1, under account C1's title Acme.
            var detay = mdl.SiradakiSiparisDetayLokal(evrak.Seri, evrak.Sira, 1);
            Assert.True(detay.Basarili, detay.Sonuc);
            var satir = Assert.Single(Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZallaNix.WMS.Operasyon.mdl_165_SiparisToplama.Srcsiparis>>(detay.Sonuc));
            Assert.Equal(new object[] { "S1", 5m, "A01", "Acme" }, new object[] { satir.stokkodu, satir.kalan, satir.lokasyon, satir.cariunvan });

            // A tracking number is fetched first and passed with the pick; Sonuc carries it as
            // text.
            var takipNo = int.Parse(mdl.TakipNoLokal().Sonuc);
            // Picks the whole 5 of S1 from A01 by its barcode 111 against the order line's guid,
            // leaving basket, serial number and project blank.
            var toplama = mdl.EkleLokal(new ZallaNix.WMS.Operasyon.mdl_165_SiparisToplama.Evrak { Seri = "A", Sira = 1, Takipno = takipNo, Carikod = "C1", Depo = 1, Barkod = "111", Stokkodu = "S1", Lokasyon = "A01", Sepet = "", SeriNo = "", ProjeKodu = "", Miktar = 5, SiparisGuid = Guid.Parse(satir.sipguid) });
            Assert.True(toplama.Basarili, toplama.Sonuc);

            // With A-1 fully picked and B-1 in another depot, no next order is offered and
            // Basarili is false.
            Assert.False(mdl.SiradakiSiparisLokal(1).Basarili);
        }

        // Menu 388's staff picker lists the users, who live in the master database (REEL), not in the company's.
        [Fact]
        public void The_picking_staff_are_the_users_of_the_master_database()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                // There is no ChangeDatabase here, so the users go into the database of
                // ConnectionString. ALI is passive (user_pasif 1).
                new SqlCommand("insert into REEL_KULLANICILAR (user_kod, user_adi, user_sifre, user_pasif) values ('ADMIN', 'Yönetici', '1', 0), ('ALI', 'Ali', '1', 1)", conn).ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var sonuc = new ZallaNix.WMS.Operasyon.mdl_388(new Oturum { connectionstring = server.ConnectionString, session = session }, session).ToplamaPersonelleri();
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            // ALI does not come back, so only active users are listed.
            var satir = Assert.Single(Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(sonuc.Sonuc).Rows.Cast<System.Data.DataRow>());
            // The row holds only id and name. Newtonsoft reads a JSON integer into a DataTable
            // column as long, hence 1L for ADMIN, the first user inserted.
            Assert.Equal(new object[] { 1L, "Yönetici" }, satir.ItemArray);
        }

        // Menu 386's plan checks its lines against what the shipping depot (388's setting) holds of each stock in REEL_ENVANTER:
        // depot 1 holds 37 of S1 (40 in, 5 out, 2 sent to depot 2 and 4 back), so a line of 38 is refused and one of 37 planned.
        [Fact]
        public void Order_planning_takes_a_line_within_the_depots_stock_and_refuses_one_beyond_it()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase("ERP");
                // Depot 2's 100 in does not count toward depot 1. Order line A-1 asks for 38 and
                // A-2 for 37, both open. The parameter row sets menu 388's shipping depot to 1,
                // with grupmu 0 and user-or-group id 0.
                new SqlCommand("insert into STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_tip, sth_giris_depo_no, sth_cikis_depo_no, sth_miktar, sth_tarih) values " +
                    "(NEWID(), 'S1', 0, 1, 1, 40, '2024-01-02'), (NEWID(), 'S1', 1, 1, 1, 5, '2024-01-03'), (NEWID(), 'S1', 2, 2, 1, 2, '2024-01-04'), (NEWID(), 'S1', 2, 1, 2, 4, '2024-01-05'), (NEWID(), 'S1', 0, 2, 2, 100, '2024-01-05');" +
                    "insert into SIPARISLER (sip_Guid, sip_tip, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_musteri_kod, sip_stok_kod, sip_miktar, sip_teslim_miktar, sip_kapat_fl, sip_tarih, sip_teslim_tarih) values " +
                    "('77777777-0000-0000-0000-000000000001', 0, 'A', 1, 0, 'C1', 'S1', 38, 0, 0, '2024-01-02', '2024-01-05'), ('77777777-0000-0000-0000-000000000002', 0, 'A', 2, 0, 'C1', 'S1', 37, 0, 0, '2024-01-02', '2024-01-05');" +
                    "insert into REEL_PARAMETRELER (prm_guid, prm_menuno, prm_parametreno, prm_grupmu, prm_userorgrupid, prm_parametretipi, prm_intvalue) values (NEWID(), 388, " +
                    (int)TeldaRia.enumarations.ParametreNo.SevkiyatDepo + ", 0, 0, " + (int)TeldaRia.enumarations.Paramtypes.Integer + ", 1)", conn).ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.MikroV16 } };
            var mdl = new ZallaNix.WMS.Operasyon.mdl_386(new Oturum { connectionstring = server.ConnectionString, session = session }, session);
            // Builds the plan line for order sira: its guid ends in that digit and Miktar is 39 -
            // sira, so 1 gives 38 and 2 gives 37.
            Func<int, ZallaNix.WMS.Operasyon.mdl_386.Siparis> satir = sira => new ZallaNix.WMS.Operasyon.mdl_386.Siparis { SipGuid = Guid.Parse("77777777-0000-0000-0000-00000000000" + sira),
                CariKod = "C1", CariUnvan = "Acme", StokKodu = "S1", PaketKodu = "", Miktar = 39 - sira, SiparisTarihi = new DateTime(2024, 1, 2), TeslimTarihi = new DateTime(2024, 1, 5) };

            // The date range covers both orders' order and delivery dates.
            var fazla = mdl.KaydetLokal(new List<ZallaNix.WMS.Operasyon.mdl_386.Siparis> { satir(1) }, DateTime.Today, new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
            Assert.False(fazla.Basarili);
            // 38 against the 37 held is refused, and the message names the depot's quantity.
            Assert.Contains("Depo Miktarı: 37 ", fazla.Sonuc);
            var sonuc = mdl.KaydetLokal(new List<ZallaNix.WMS.Operasyon.mdl_386.Siparis> { satir(2) }, DateTime.Today, new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
            // 37 fits exactly and is planned.
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
