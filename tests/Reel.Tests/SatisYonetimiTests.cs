/*
 * Seeds the ERP database of a SqlStandIn server and runs sales modules against it. They are the
 * order ledger of menu 90, the project tracking of 359, the units of 76, the approval of
 * mdl_370_EveTeslim, the e-invoice lines and invoice list of 376, the sales analysis of 212 and
 * the price list drafts of 333. Each test reads the values back by column or property name, so a
 * renamed column fails it. Ekle runs a seeding batch on the ERP database, and Oturum builds a
 * session with ERP version V16.
 */
using System;
using System.Collections.Generic;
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
        /// <summary>
        /// One server per test instance, dropped in Dispose.
        /// </summary>
        readonly SqlStandIn server = new SqlStandIn("satis", schema: true, erp: true);

        [Fact]
        public void A_customers_order_ledger_lists_its_orders_in_the_dates_all_open_or_closed_as_the_state_list_asks()
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // For C1 within the range: S1 has 10 ordered and 4 delivered and is open; S2 has
                // all 5 of 5 delivered; S3 is closed by its flag with nothing delivered. S4 is
                // dated before the range and the last row belongs to C2, so neither of them
                // appears.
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
                // Each row becomes its stock code and remaining quantity, in the order the method
                // returns them.
                return JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc).Rows.Cast<DataRow>().Select(r => r["StokKodu"] + " " + Convert.ToInt32(r["Kalan"])).ToArray();
            };

            // Kalan is the ordered minus the delivered quantity whatever the state: 10 - 4 = 6, 5
            // - 5 = 0, and 5 for the closed S3.
            Assert.Equal(new[] { "S1 6", "S2 0", "S3 5" }, liste(0));
            // Durum 1 keeps only S1, because S2 counts as closed once it is fully delivered even
            // though its close flag is 0.
            Assert.Equal(new[] { "S1 6" }, liste(1));
            // Durum 2 gives the other two, S2 and S3.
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
                // Three sales of S1 go to C1: one invoiced (sth_fat_uid is set), one without an
                // invoice, and one with an empty project code.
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
            // ToplamTutar is the amount plus VAT: 100 + 20 = 120 for the invoiced line as type 1,
            // and 50 + 10 = 60 for the other as type 2. The line with no project is left out.
            Assert.Equal(new[] { "1 P1 120", "2 P1 60" }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["EvrakTip"] + " " + r["ProjeKodu"] + " " + Convert.ToInt32(r["ToplamTutar"])));
            // The second table lists the customer's projects, and P1 is the only one.
            var proje = Assert.Single(ds.Tables[1].Rows.Cast<DataRow>());
            Assert.Equal("C1 P1 Okul", proje["CariKod"] + " " + proje["ProjeKodu"] + " " + proje["ProjeIsmi"]);
        }

        // Sales: 76's stock brings its units, each with its factor and price; 371's approval turns a home delivery order into
        // a sales order due after the stock's lead time; 376's e-invoice line with withholding takes its code by the line's
        // document year and VAT pointer, and withholds nine tenths of its VAT.
        [Fact]
        public void The_sales_modules_read_the_units_delivery_and_withholding_columns_by_their_names()
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // The second unit's factor is stored as -12, the price list holds one price per
                // unit pointer, and VAT pointer 4 is 20%. The stock's sto_siparis_sure is 3.
                cmd.CommandText = "insert into STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad, sto_birim2_ad, sto_birim2_katsayi, sto_toptan_vergi, sto_siparis_sure) values (NEWID(), 'S1', 'Vida', 'ADET', 'KOLI', -12, 4, 3);" +
                    "insert into STOK_SATIS_FIYAT_LISTELERI (sfiyat_Guid, sfiyat_stokkod, sfiyat_listesirano, sfiyat_birim_pntr, sfiyat_fiyati) values (NEWID(), 'S1', 1, 1, 10), (NEWID(), 'S1', 1, 2, 110);" +
                    "insert into VERGI_YUZDELERI (vy_no, vy_yuzde) values (4, 20);" +
                    "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1, cari_bolge_kodu) values (NEWID(), 'C1', 'Acme', 'B1');" +
                    "insert into CARI_HESAP_ADRESLERI (adr_Guid, adr_cari_kod, adr_adres_no) values (NEWID(), 'C1', 2);" +
                    "insert into EveTeslimOrders (EveTeslimGuid, OrderCode, OrderDate, PrivivikProductCode, PrivivikWareHouseCode, OrderStatu, Quantity) values ('77777777-0000-0000-0000-000000000001', 'EV-1', '2026-12-01', 'S1', 'B1', 0, 2);" +
                    "insert into CARI_HESAP_HAREKETLERI (cha_Guid, cha_firmano, cha_subeno, cha_evrak_tip, cha_evrakno_seri, cha_evrakno_sira) values ('77777777-0000-0000-0000-000000000002', 0, 0, 63, 'F', 1);" +
                    "insert into STOK_HAREKETLERI (sth_Guid, sth_fat_uid, sth_satirno, sth_stok_kod, sth_miktar, sth_tutar, sth_vergi, sth_vergi_pntr, sth_Tevkifat_turu, sth_belge_tarih, " +
                    "sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6) values (NEWID(), '77777777-0000-0000-0000-000000000002', 0, 'S1', 10, 100, 20, 4, " +
                    (int)TeldaRia.enumarations.TevkifatTurleri.KDV9_10 + ", '2026-12-01', 0, 0, 0, 0, 0, 0);" +
                    "insert into VERGI_MUHASEBE_KODLARI (vmk_Guid, vmk_firmano, vmk_maliyil, vmk_kayitID, vmk_satistevislemturu91) values (NEWID(), 0, 2026, 4, '602')";
                cmd.ExecuteNonQuery();
            }
            var session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.V16 } };
            var o = new Oturum { connectionstring = server.ConnectionString, session = session };

            var stok = new ZallaNix.SatisYonetimi.Evraklar.mdl_76_siparisaktarim(o, session).StokGetir("S1");
            Assert.True(stok.Basarili, stok.Sonuc);
            // The factor is read back as 12, not -12. Unit 1 has factor 1 and price 10, and unit 2
            // has price 110.
            Assert.Equal(new[] { "1 ADET 1 10", "2 KOLI 12 110" }, JsonConvert.DeserializeObject<ZallaNix.SatisYonetimi.Evraklar.mdl_76_siparisaktarim.STOK>(stok.Sonuc).dsbirim.Select(b => b.birimno + " " + b.birimadi + " " + b.katsayi + " " + (int)b.bfiyat));

            // Approves the seeded EveTeslim row by its Guid; the order's product S1 and quantity 2
            // come from that row.
            var onay = new ZallaNix.SatisYonetimi.Operasyonlar.mdl_370_EveTeslim(o, session).Onayla(new Guid("77777777-0000-0000-0000-000000000001"), 1, 50, "Adres", "Cadde", "Ankara", "Çankaya", 2);
            Assert.True(onay.Basarili, onay.Sonuc);
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                // The new order is found by sip_belgeno, which takes the approved row's OrderCode.
                var cmd = new SqlCommand("select sip_stok_kod, sip_miktar, sip_tutar, sip_teslim_tarih from SIPARISLER where sip_belgeno = 'EV-1'", conn);
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    // The order has quantity 2 and amount 100, which is 2 times the 50 passed to
                    // Onayla. Its delivery date is today plus the stock's sto_siparis_sure of 3
                    // days.
                    Assert.Equal("S1 2 100 " + DateTime.Today.AddDays(3).ToString("yyyy-MM-dd"), r.GetString(0) + " " + Convert.ToInt32(r.GetValue(1)) + " " + Convert.ToInt32(r.GetValue(2)) + " " + Convert.ToDateTime(r.GetValue(3)).ToString("yyyy-MM-dd"));
                }
            }

            // Reads the lines of invoice F-1 of type 63. The stock line is tied to it through
            // sth_fat_uid, which holds the header's Guid.
            var satirlar = new ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi(o, session).GetEInvoiceLines(
                new Reel.Entities.Dtos.EDocuments.ParameterDtos.GetEInvoiceParameterDto { EvrakTipi = 63, EvrakSeri = "F", EvrakSira = 1 }, "TRY", 18);
            Assert.True(satirlar.Success, satirlar.Message);
            // Each Single also checks a count: one invoice line, one withholding total and one
            // subtotal.
            var tevkifat = Assert.Single(Assert.Single(satirlar.Data.InvoiceLines).WithholdingTaxTotal).TaxSubtotal.Single();
            // 602 is the code seeded for the document's year and record 4, which is the line's VAT
            // pointer. 18 is 9/10 of the line's VAT of 20.
            Assert.Equal("602 18", tevkifat.TaxCategory.TaxSchemeTaxTypeCode + " " + tevkifat.TaxAmount.ToString("0.##"));
        }

        /// <summary>
        /// Opens a fresh ERP connection for each call and runs the whole batch as one command; the
        /// connection closes when the using block ends.
        /// </summary>
        void Ekle(string sql)
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                new SqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Builds a new Oturum and session on every call, with ERP version V16.
        /// </summary>
        Oturum Oturum() =>
            new Oturum { connectionstring = server.ConnectionString, session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.V16 } } };

        // Menu 212's sales analysis nets a customer's return as the program's return (mdl_8) writes it: incoming (sth_tip 0), a return.
        [Fact]
        public void The_sales_analysis_nets_a_customers_return()
        {
            // Seeds a sale of 5 for 50 and a return of 1 for 10, the return being incoming type 0
            // with return flag 1 and document type 13.
            Ekle("insert into STOK_HAREKETLERI (sth_Guid, sth_tarih, sth_tip, sth_cins, sth_normal_iade, sth_evraktip, sth_cari_kodu, sth_stok_kod, sth_miktar, sth_tutar) values " +
                "(NEWID(), '2026-12-01 00:00:00.000', 1, 0, 0, 1, 'C1', 'S1', 5, 50), (NEWID(), '2026-12-02 00:00:00.000', 0, 0, 1, 13, 'C1', 'S1', 1, 10)");
            var o = Oturum();

            var sonuc = new ZallaNix.SatisYonetimi.Raporlar.mdl_212_satisanalizraporu(o, o.session).Listele(
                new ZallaNix.SatisYonetimi.Raporlar.mdl_212_satisanalizraporu.SatisRaporu { IlkTarih = new DateTime(2026, 12, 1), SonTarih = new DateTime(2026, 12, 31) });
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            var satir = Assert.Single(JsonConvert.DeserializeObject<DataSet>(sonuc.Sonuc).Tables[0].Rows.Cast<DataRow>());
            // One netted row comes back: 5 - 1 = 4 pieces and 50 - 10 = 40.
            Assert.Equal("C1 S1 4 40", satir["CariKod"] + " " + satir["StokKodu"] + " " + Convert.ToInt32(satir["Miktar"]) + " " + Convert.ToInt32(satir["Tutar"]));
        }

        // Menu 333's price list update: the base price with VAT as the screen's row multiplies it, and the drafts saved for a date
        // and description listed back instead of the live prices.
        [Fact]
        public void The_price_list_update_shows_the_price_with_VAT_and_lists_the_drafts_it_saved()
        {
            // S1's VAT pointer 3 is 18%. List 1 holds 100 and list 2 holds 95.
            Ekle("insert into STOKLAR (sto_Guid, sto_kod, sto_isim, sto_toptan_vergi, sto_pasif_fl) values (NEWID(), 'S1', 'Vida', 3, 0);" +
                "insert into VERGI_YUZDELERI (vy_no, vy_yuzde) values (3, 18);" +
                "insert into STOK_SATIS_FIYAT_LISTELERI (sfiyat_Guid, sfiyat_stokkod, sfiyat_listesirano, sfiyat_deposirano, sfiyat_fiyati) values (NEWID(), 'S1', 1, 0, 100), (NEWID(), 'S1', 2, 0, 95)");
            var o = Oturum();
            var mdl = new ZallaNix.SatisYonetimi.Operasyonlar.mdl_333_StokFiyatListeGüncelleme(o, o.session);

            var liste = mdl.Listele();
            Assert.True(liste.Basarili, liste.Sonuc);
            // 118 = 100 × 1.18, so the base is list 1's price, not list 2's 95.
            Assert.Equal(118m, Assert.Single(JsonConvert.DeserializeObject<List<ZallaNix.SatisYonetimi.Operasyonlar.mdl_333_StokFiyatListeGüncelleme.Src>>(liste.Sonuc)).BazFiyatKdv);

            // Saves a draft under the description and today's date, with price 120 for list 1 and
            // 60 for list 2.
            Assert.True(mdl.GeciciKaydet("Zam", DateTime.Today, new List<ZallaNix.SatisYonetimi.Operasyonlar.mdl_333_StokFiyatListeGüncelleme.Src> { new ZallaNix.SatisYonetimi.Operasyonlar.mdl_333_StokFiyatListeGüncelleme.Src {
                StokKodu = "S1", Detay = new List<ZallaNix.SatisYonetimi.Operasyonlar.mdl_333_StokFiyatListeGüncelleme.SrcFiyatList> {
                    new ZallaNix.SatisYonetimi.Operasyonlar.mdl_333_StokFiyatListeGüncelleme.SrcFiyatList { ListeNo = 1, Fiyatı = 120 },
                    new ZallaNix.SatisYonetimi.Operasyonlar.mdl_333_StokFiyatListeGüncelleme.SrcFiyatList { ListeNo = 2, Fiyatı = 60 } } } }).Basarili);
            var taslak = mdl.GeciciListele(DateTime.Today, "Zam");
            Assert.True(taslak.Basarili, taslak.Sonuc);
            // The saved drafts come back, one row per list, not the seeded prices 100 and 95.
            Assert.Equal(new[] { "1 S1 120", "2 S1 60" }, JsonConvert.DeserializeObject<List<ZallaNix.SatisYonetimi.Operasyonlar.mdl_333_StokFiyatListeGüncelleme.Gecici>>(taslak.Sonuc)
                .Select(x => x.ListeNo + " " + x.StokKodu + " " + (int)x.Fiyatı));
            // A description with no drafts yields the text of an empty JSON array.
            Assert.Equal("[]", mdl.GeciciListele(DateTime.Today, "Indirim").Sonuc);
        }

        // Menu 376's sales invoice management lists the year's sales invoices as the screen's Fatura rows.
        [Fact]
        public void The_sales_invoice_management_lists_the_sales_invoices_with_their_series_number_date_and_customer()
        {
            // C1 takes e-invoices and C2 does not. There are two type 63 rows, F-1 and F-2, and
            // one type 64 row that must not be listed. The update copies each row's date into its
            // create and document dates.
            Ekle("insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1, cari_efatura_fl) values (NEWID(), 'C1', 'Acme', 1), (NEWID(), 'C2', 'Beta', 0);" +
                "insert into CARI_HESAP_HAREKETLERI (cha_Guid, cha_firmano, cha_subeno, cha_evrak_tip, cha_evrakno_seri, cha_evrakno_sira, cha_satir_no, cha_tarihi, cha_kod, cha_cari_cins, cha_uuid) values " +
                "(NEWID(), 0, 0, 63, 'F', 1, 0, '2026-03-01 00:00:00.000', 'C1', 0, 'U1'), (NEWID(), 0, 0, 63, 'F', 2, 0, '2026-04-01 00:00:00.000', 'C2', 0, 'U2'), (NEWID(), 0, 0, 64, 'A', 1, 0, '2026-04-01 00:00:00.000', 'C2', 0, 'U3');" +
                "update CARI_HESAP_HAREKETLERI set cha_create_date = cha_tarihi, cha_belge_tarih = cha_tarihi");
            var o = Oturum();

            var liste = new ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi(o, o.session).Listele(
                new ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi.FILTER { IlkTarih = new DateTime(2026, 1, 1), SonTarih = new DateTime(2026, 12, 31) });
            Assert.True(liste.Basarili, liste.Sonuc);
            // IsEInvoice follows the customer's cari_efatura_fl: True for C1 and False for C2.
            Assert.Equal(new[] { "F 1 2026-03-01 C1 Acme U1 True", "F 2 2026-04-01 C2 Beta U2 False" }, JsonConvert.DeserializeObject<List<ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi.Fatura>>(liste.Sonuc)
                .Select(x => x.EvrakSeri + " " + x.EvrakSira + " " + x.EvrakTarihi.ToString("yyyy-MM-dd") + " " + x.CariKod + " " + x.CariUnvan + " " + x.UUID + " " + x.IsEInvoice));
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
