/*
 * Tests three import modules against a SqlStandIn server that has the program's schema and a
 * separate ERP database. Each test seeds rows into the ERP database with Sql, then builds a module
 * from an Oturum that carries the server's connection string and the shared session. It calls one
 * list or move method and deserializes the JSON that the method returns in Sonuc. xUnit makes a
 * new instance of the class for each test, so each test gets its own server, and Dispose shuts
 * that server down.
 */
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
    // the reconciliation notes (menu 101, mdl_101_ith_mut_aciklama), the loading documents (menu 125, mdl_125_ithyuklemetakip) and the
    // import file number change (menu 102, mdl_102_dosyano_degistir).
    public class IthalatTests : IDisposable
    {
        /// <summary>
        /// With the schema and erp flags, the server gets the program's tables plus the separate
        /// ERP database that Sql reaches through ConnectionStringTo("ERP").
        /// </summary>
        readonly SqlStandIn server = new SqlStandIn("ithalat", schema: true, erp: true);
        /// <summary>
        /// The session's erpdbname must match the database that Sql seeds, because the modules look
        /// for their ERP tables under that name.
        /// </summary>
        readonly SessionUser session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.V16 } };

        /// <summary>
        /// Runs an unparameterised seeding batch against the ERP database, opening and closing its
        /// own connection on each call.
        /// </summary>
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
            // C1/USD gets two notes and C2 one, so only the C1 pair may come back. The later
            // createdate must come first, durum is read from MV4_MASTERGRUP kod 1, and createuser
            // 1 is resolved to the seeded user Ali.
            Sql("insert into REEL_KULLANICILAR (user_kod, user_adi) values ('ali', 'Ali');" +
                "insert into MV4_MASTERGRUP (kod, aciklama) values ('1', 'Açık');" +
                "insert into MV4_ITHALATACIKLAMALARI (carikod, doviz, aciklama, durumkodu, createuser, createdate, bakiye, bakiyetarihi) values " +
                "('C1', 'USD', 'İlk not', '1', 1, '2026-12-01', 10, '2026-12-01'), ('C1', 'USD', 'İkinci not', '1', 1, '2026-12-02', 20, '2026-12-02'), ('C2', 'USD', 'Başka', '1', 1, '2026-12-02', 5, '2026-12-02')");
            var liste = new mdl_101_ith_mut_aciklama(new Oturum { connectionstring = server.ConnectionString, session = session }, session).AciklamaListele("C1", "USD");
            // On failure Sonuc holds the module's message, so passing it to the assertion shows
            // why the call failed.
            Assert.True(liste.Basarili, liste.Sonuc);
            var notlar = JsonConvert.DeserializeObject<List<mdl_101_ith_mut_aciklama.Aciklama>>(liste.Sonuc);
            Assert.Equal(new[] { "İkinci not Açık Ali", "İlk not Açık Ali" }, notlar.ConvertAll(x => x.aciklama + " " + x.durum + " " + x.kullanici));
        }

        [Fact]
        public void A_loading_document_is_tracked_with_its_ship_line_and_ports()
        {
            // Port IDs follow insert order, so Mersin is 1 and Hamburg is 2. The document loads at
            // 2 and arrives at 1, which is why YuklemeLimani must read Hamburg and VarisLimani
            // Mersin.
            Sql("insert into Limanlar (LimanAdi) values ('Mersin'), ('Hamburg');" +
                "insert into REEL_OSR_YUKLEME_EVRAK (oy_guid, oy_tip, oy_tarih, oy_evrakseri, oy_evraksira, oy_gemiadi, oy_hatadi, oy_yuklemelimaniID, oy_varislimaniID, oy_cbm, " +
                "oy_etd, oy_eta, oy_brutagirlik, oy_netagirlik, oy_kapsayisi, oy_ozetbeyantarihi, oy_varistarihi) values " +
                "(NEWID(), 1, '2026-12-01', 'Y', 1, 'Deniz', 'MSC', 2, 1, 12.5, '2026-12-02', '2026-12-20', 900, 850, 30, '2026-12-21', '2026-12-21')");
            var liste = new mdl_125_ithyuklemetakip(new Oturum { connectionstring = server.ConnectionString, session = session }, session)
                .GetAll(new mdl_125_ithyuklemetakip.Filter { IlkTarih = new DateTime(2026, 12, 1), SonTarih = new DateTime(2026, 12, 31) });
            Assert.True(liste.Basarili, liste.Sonuc);
            // Assert.Single fails unless exactly one document falls in the filter's range. The
            // fields are then read by their JSON names.
            var evrak = Assert.Single(Newtonsoft.Json.Linq.JArray.Parse(liste.Sonuc));
            Assert.Equal(new[] { "Deniz", "MSC", "Hamburg", "Mersin" }, new[] { (string)evrak["GemiAdi"], (string)evrak["Hat"], (string)evrak["YuklemeLimani"], (string)evrak["VarisLimani"] });
        }

        [Fact]
        public void An_import_files_invoices_payments_stock_lines_and_orders_move_to_another_file()
        {
            // ITH-1's goods invoice (the file its counter account), a payment to the file itself, a stock line and an order line.
            Sql("insert into ITHALAT_DOSYALARI (ith_Guid, ith_kodu, ith_ismi, ith_dovizcinsi) values (NEWID(), 'ITH-1', 'Birinci', 1), (NEWID(), 'ITH-2', 'Ikinci', 1);" +
                "insert into CARI_HESAP_HAREKETLERI (cha_Guid, cha_evrak_tip, cha_evrakno_seri, cha_evrakno_sira, cha_tarihi, cha_cari_cins, cha_kod, cha_kasa_hizmet, cha_kasa_hizkod) values " +
                "(NEWID(), 0, 'F', 1, '2026-03-01 00:00:00', 0, 'T1', 9, 'ITH-1'), (NEWID(), 34, 'K', 1, '2026-03-02 00:00:00', 9, 'ITH-1', 4, 'KASA1');" +
                "insert into STOK_HAREKETLERI (sth_Guid, sth_evraktip, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_cari_cinsi, sth_cari_kodu, sth_exim_kodu) values (NEWID(), 3, 'G', 1, '2026-03-01 00:00:00', 0, 'T1', 'ITH-1');" +
                "insert into SIPARISLER (sip_Guid, sip_tip, sip_evrakno_seri, sip_evrakno_sira, sip_tarih, sip_musteri_kod, sip_Exp_Imp_Kodu) values (NEWID(), 1, 'S', 1, '2026-02-20 00:00:00', 'T1', 'ITH-1')");
            var mdl = new mdl_102_dosyano_degistir(new Oturum { connectionstring = server.ConnectionString, session = session }, session);
            var liste = mdl.ListeleLokal("ITH-1");
            Assert.True(liste.Basarili, liste.Sonuc);
            var satirlar = JsonConvert.DeserializeObject<List<mdl_102_dosyano_degistir.Line>>(liste.Sonuc);
            // Every listed line is marked Sec, so all four rows are handed to DegistirLokal.
            satirlar.ForEach(x => x.Sec = true);

            var sonuc = mdl.DegistirLokal(new mdl_102_dosyano_degistir.Evrak { EskiIthalatKodu = "ITH-1", IthalatKodu = "ITH-2", Lines = satirlar });
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            // An empty ITH-1 list shows that both kinds of link were rewritten: the one in
            // cha_kasa_hizkod and the one in cha_kod.
            Assert.Empty(JsonConvert.DeserializeObject<List<mdl_102_dosyano_degistir.Line>>(mdl.ListeleLokal("ITH-1").Sonuc));
            // The expected order follows the seeded dates, with the order line first. The two
            // account rows are told apart by a suffix in Tablo.
            Assert.Equal(new[] { "SIPARISLER", "CARI_HESAP_HAREKETLERI1", "STOK_HAREKETLERI", "CARI_HESAP_HAREKETLERI2" },
                JsonConvert.DeserializeObject<List<mdl_102_dosyano_degistir.Line>>(mdl.ListeleLokal("ITH-2").Sonuc).ConvertAll(x => x.Tablo));
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
