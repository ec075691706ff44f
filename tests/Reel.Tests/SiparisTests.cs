/*
 * Each test seeds a few rows into the ERP database of its own server, built from the schema, the
 * ERP tables and the procedures, then calls an order, depot or stock model and checks the result
 * it returns. Seeding goes through a connection that first switches to ERP, because the server's
 * connection string opens the REEL database. Every model call gets an Oturum carrying the server's
 * connection string and a SessionUser that names "ERP" as the ERP database. xUnit builds a new
 * instance for each test, so each test gets a fresh server, and Dispose shuts it down afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.MIKRO.MDL;

namespace Reel.Tests
{
    // The order screens' (82, 462) paste of customer codes and depot number against the SQL Server
    // stand-in (stubs/SqlServer) with the ERP's tables.
    public class SiparisTests : IDisposable
    {
        /// <summary>
        /// Passing both schema and erp loads the program schema, the ERP tables and every procedure
        /// file before the constructor returns.
        /// </summary>
        readonly SqlStandIn server = new SqlStandIn("siparis", schema: true, erp: true);

        [Fact]
        public void The_paste_check_lists_only_the_codes_the_customer_has_no_multi_code_for()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                // ConnectionString opens REEL, so without this switch the inserts would go to the
                // wrong database.
                conn.ChangeDatabase("ERP");
                var cmd = conn.CreateCommand();
                // Customer C1 owns multi-code M1 for stock S1, while M2 belongs to C2; checking M1
                // and M2 for C1 should therefore report only M2.
                cmd.CommandText = "insert into MULTIKOD_TANIMLARI (mcod_Guid, mcod_carikodu, mcod_stokkod, mcod_caristok_kod) values (NEWID(), 'C1', 'S1', 'M1');" +
                    "insert into MULTIKOD_TANIMLARI (mcod_Guid, mcod_carikodu, mcod_stokkod, mcod_caristok_kod) values (NEWID(), 'C2', 'S2', 'M2')";
                cmd.ExecuteNonQuery();
            }
            // The session's erpdbname is what points the model at the ERP database the rows were
            // inserted into.
            var session = new SessionUser { localdencalis = true, erp = new ErpBilgileri { erpdbname = "ERP" } };
            var satirlar = new List<SIPARIS_AKTARIM> { new SIPARIS_AKTARIM { Kod = "M1", Miktar = 3 }, new SIPARIS_AKTARIM { Kod = "M2", Miktar = 4 } };

            var sonuc = new SIPARISLER_MDL().MultiStokKontrol(new Oturum { connectionstring = server.ConnectionString, session = session }, "C1", satirlar);

            // Passing Sonuc as the message puts the model's error text into the failure output.
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            // On success, Sonuc holds a JSON list of the lines whose code did not resolve for the
            // customer.
            var bulunamayanlar = JsonConvert.DeserializeObject<List<SIPARIS_AKTARIM_SONUC>>(sonuc.Sonuc);
            // Assert.Single fails if M1 is also reported or nothing is, so both sides of the check
            // are covered.
            Assert.Equal("M2", Assert.Single(bulunamayanlar).MultiKod);
        }

        [Fact]
        public void A_depot_number_gives_its_name()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase("ERP");
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (NEWID(), 3, 'Merkez')";
                cmd.ExecuteNonQuery();
            }
            var o = new Oturum { connectionstring = server.ConnectionString, session = new SessionUser { localdencalis = true, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.MikroV16 } } };

            var sonuc = new DEPOLAR_MDL().DepoAdi(o, 3);
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            Assert.Equal("Merkez", sonuc.Sonuc);
            // Depot 4 was never inserted, so the lookup must report failure rather than return an
            // empty name.
            Assert.False(new DEPOLAR_MDL().DepoAdi(o, 4).Basarili);
        }

        [Fact]
        public void A_stock_line_takes_the_price_of_the_customers_list_from_the_price_procedure()
        {
            // S1 has list 1 at 10 and list 2 at 12.5, both with depot 0; C1's cari_satis_fk is 2,
            // so the expected price comes from list 2, not from the first list.
            Erp("insert into STOKLAR (sto_Guid, sto_kod, sto_isim) values (NEWID(), 'S1', 'Vida');" +
                "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1, cari_satis_fk) values (NEWID(), 'C1', 'Acme', 2);" +
                "insert into STOK_SATIS_FIYAT_LISTELERI (sfiyat_Guid, sfiyat_stokkod, sfiyat_listesirano, sfiyat_deposirano, sfiyat_fiyati, sfiyat_doviz) values " +
                "(NEWID(), 'S1', 1, 0, 10, 0), (NEWID(), 'S1', 2, 0, 12.5, 1)");
            // DepoNo 1 is asked for while the prices carry depot 0, so the test expects depot-0
            // rows to apply to depot 1.
            var request = new ReelClassLibrary.MIKRO.STOKLAR.STOKREQUEST { MenuNo = 82, Kod = "S1", CariKod = "C1", DepoNo = 1, EvrakTarihi = new DateTime(2026, 1, 5) };

            var sonuc = new STOKLAR_MDL().StokBilgileri(ErpOturum(), request);

            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            var stok = Newtonsoft.Json.Linq.JObject.Parse(sonuc.Sonuc);
            Assert.Equal(12.5m, (decimal)stok["BirimFiyat"]);
            Assert.Equal(2, (int)stok["FiyatListeNo"]);
        }

        [Fact]
        public void An_order_read_back_names_each_line_by_its_kind()
        {
            Erp("insert into STOKLAR (sto_Guid, sto_kod, sto_isim) values (NEWID(), 'S1', 'Vida');" +
                "insert into HIZMET_HESAPLARI (hiz_Guid, hiz_kod, hiz_isim) values (NEWID(), 'H1', 'Montaj');" +
                "insert into SIPARISLER (sip_Guid, sip_tip, sip_cins, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_harekettipi, sip_stok_kod, sip_miktar) values " +
                "(NEWID(), 0, 0, 'A', 1, 0, 0, 'S1', 2), (NEWID(), 0, 0, 'A', 1, 1, 1, 'H1', 1)");

            var sonuc = new SIPARISLER_MDL().EvrakGetir(ErpOturum(), 0, 0, "A", 1);

            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            // "$..isim" collects every isim property at any depth in document order, so the
            // expected array also fixes the line order.
            var satirlar = Newtonsoft.Json.Linq.JObject.Parse(sonuc.Sonuc).SelectTokens("$..isim").Select(t => (string)t).ToList();
            Assert.Equal(new[] { "Vida", "Montaj" }, satirlar);
        }

        [Fact]
        public void The_order_transfers_stock_lookup_takes_its_price_from_the_price_function()
        {
            // List 2 is inserted first here, yet 10 from list 1 is expected, so the lookup without
            // a customer must not depend on insertion order.
            Erp("insert into STOKLAR (sto_Guid, sto_kod, sto_isim) values (NEWID(), 'S1', 'Vida');" +
                "insert into STOK_SATIS_FIYAT_LISTELERI (sfiyat_Guid, sfiyat_stokkod, sfiyat_listesirano, sfiyat_deposirano, sfiyat_fiyati, sfiyat_doviz) values " +
                "(NEWID(), 'S1', 2, 0, 12.5, 1), (NEWID(), 'S1', 1, 0, 10, 0)");
            var o = ErpOturum();

            var sonuc = new ZallaNix.SatisYonetimi.Evraklar.mdl_76_siparisaktarim(o, o.session).StokBilgileri("S1", new DateTime(2026, 1, 5));

            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            // This model returns the price as BirimFiyati, unlike the BirimFiyat read in the
            // earlier test.
            Assert.Equal(10m, (decimal)Newtonsoft.Json.Linq.JObject.Parse(sonuc.Sonuc)["BirimFiyati"]);
        }

        [Fact]
        public void The_stock_search_finds_the_stocks_whose_name_holds_the_text()
        {
            // Only S1's name holds "vid", and only with different letter case, so a match requires
            // a case-insensitive search.
            Erp("insert into STOKLAR (sto_Guid, sto_kod, sto_isim) values (NEWID(), 'S1', 'Vida'), (NEWID(), 'S2', 'Somun')");

            var sonuc = new STOKLAR_MDL().StokIsmiArama(ErpOturum(), 82, TeldaRia.Tools.mysearch("vid"));

            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            var bulunan = Assert.Single(Newtonsoft.Json.Linq.JArray.Parse(sonuc.Sonuc));
            Assert.Equal("S1", (string)bulunan["sto_kod"]);
        }

        /// <summary>
        /// Runs the whole batch as one command against ERP, the same way as the inline blocks
        /// above.
        /// </summary>
        void Erp(string sql)
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                conn.ChangeDatabase("ERP");
                var cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A new Oturum is built on each call, with the same session settings as the depot test.
        /// </summary>
        Oturum ErpOturum() => new Oturum { connectionstring = server.ConnectionString, session = new SessionUser { localdencalis = true, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.MikroV16 } } };

        /// <summary>
        /// Kills the server process and deletes its data folder.
        /// </summary>
        public void Dispose()
        {
            server.Dispose();
        }
    }
}
