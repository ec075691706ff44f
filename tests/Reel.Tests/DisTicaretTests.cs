/*
 * Opens the customs operation screen through the menu starter and checks which variant each menu
 * produces, drives the window that splits an expense over stock rows, and runs the customs and
 * export list modules against a SqlStandIn database seeded with raw SQL. Ac finds the window that
 * Start opened by comparing the open forms before and after the call. IlkIslemTipi reads the first
 * operation row's type from that window's grid. Erp seeds the ERP database and builds the Oturum
 * the modules are constructed with. The screen tests replace the static Oturum.o, so the class
 * sits in the shared collection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BririLix.API.DisTicaretYonetimi.Operasyonlar;
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.DisTicaret;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.DisTicaretYonetimi.Operasyonlar;

namespace Reel.Tests
{
    // The customs operation screen (frm242Add): menus 242 and 249 open it as the main window does
    // (Tools.Start, which puts the menu number in Tag); 249 is the bonded-warehouse tracking.
    // Also its window that splits an expense over the stock rows, its module's loading details (mdl_242_GumrukOperasyonu) and the
    // export list (menu 210, mdl_210_ihracatlistesi) against the SQL Server stand-in (stubs/SqlServer).
    [Collection("Oturum.o")]
    public class DisTicaretTests
    {
        /// <summary>
        /// Returns the one form that appeared after Start. Single throws if the menu opened no
        /// window or more than one.
        /// </summary>
        static Form Ac(int menu)
        {
            // A fresh empty session replaces whatever an earlier test left in the static Oturum.o
            // before Start runs.
            Oturum.o = new Oturum { session = new SessionUser() };
            var once = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
            new BririLix.Sistem.Tools().Start(menu, "Gümrük Operasyonu", null, false);
            // Lets queued window messages run before the open forms are listed again.
            System.Windows.Forms.Application.DoEvents();
            return System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(once).Single();
        }

        static object IlkIslemTipi(Form ekran)
        {
            // Find with searchAllChildren looks through all nested controls. Single fails if the
            // screen has no grid of that name or has several.
            var grid = (DevExpress.XtraGrid.GridControl)ekran.Controls.Find("gridControlIslemler", true).Single();
            return ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).GetRowCellValue(0, "IslemTipi");
        }

        /// <summary>
        /// Runs the seed SQL on the ERP database, then returns a session that uses the server's own
        /// connection string, with ERP named as erpdbname and local work switched on.
        /// </summary>
        static Oturum Erp(SqlStandIn server, string sql)
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo("ERP")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
            return new Oturum { connectionstring = server.ConnectionString, session = new SessionUser { localdencalis = true, userid = 1, erp = new ErpBilgileri { erpdbname = "ERP", erpversiyon = TeldaRia.enumarations.ErpVersions.V16 } } };
        }

        [Fact]
        public void Menus_242_and_249_open_the_customs_operation_screen_as_import_and_bonded_warehouse_tracking()
        {
            using (var ithalat = Ac(242))
            {
                Assert.IsType<frm242Add>(ithalat);
                // Find returns an empty array when no control has the name, so this checks that
                // the import variant has no transit page.
                Assert.Empty(ithalat.Controls.Find("pageTransit", true));
                Assert.Equal(ITHALAT_TAKIP_ISLEMTIPI.IMPORT, IlkIslemTipi(ithalat));
            }
            using (var antrepo = Ac(249))
            {
                Assert.Equal("Yeni Antrepo Takibi", antrepo.Text);
                Assert.Single(antrepo.Controls.Find("pageTransit", true));
                Assert.Equal(ITHALAT_TAKIP_ISLEMTIPI.DEPO_SEVK, IlkIslemTipi(antrepo));
            }
        }

        [Fact]
        public void An_expense_is_split_over_the_stock_rows_given_an_amount()
        {
            // Two stock rows. Only the second one is given an amount below.
            var stoklar = new List<REEL_ITHALAT_TAKIP_STOK>
            {
                new REEL_ITHALAT_TAKIP_STOK { StokKodu = "ST1", StokIsmi = "Kapı", YuklenenMiktar = 10 },
                new REEL_ITHALAT_TAKIP_STOK { StokKodu = "ST2", StokIsmi = "Pencere", YuklenenMiktar = 4 }
            };
            // The expense whose codes and currency each produced detail row is expected to copy.
            var masraf = new REEL_ITHALAT_TAKIP_MASRAF { MasrafKodu = "NAVLUN", FirmaKodu = "320.01", Firma = "Acenta", DovizCinsi = "USD", DovizCinsiNo = 1 };
            using (var pencere = new frm242_MasrafStokDetayAdd(stoklar, masraf))
            {
                // The window is shown so its grid exists before a cell value is set on row 1, the
                // second stock.
                pencere.Show();
                var grid = (DevExpress.XtraGrid.GridControl)pencere.Controls.Find("gridControlDetay", true).Single();
                ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).SetRowCellValue(1, "Tutar", 250m);
                // Calls the private OK handler directly with a null sender and null arguments to
                // fill data from the grid.
                typeof(frm242_MasrafStokDetayAdd).GetMethod("btnTamam_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pencere, new object[] { null, null });

                // The first stock row got no amount and is expected to be left out, so data holds
                // one row for ST2 with 250 and the expense's codes.
                var satir = Assert.Single(pencere.data);
                Assert.Equal("ST2", satir.StokKodu);
                Assert.Equal(250m, satir.Tutar);
                Assert.Equal("NAVLUN", satir.MasrafKodu);
                Assert.Equal("320.01", satir.FirmaKodu);
                Assert.Equal(1, satir.DovizCinsiNo);
            }
        }

        [Fact]
        public void A_loading_whose_stock_has_no_box_unit_and_whose_container_holds_no_split_loads_with_zeros()
        {
            // A database with the shipped schema and ERP tables, disposed when the using block
            // ends.
            using (var server = new SqlStandIn("disticaret", schema: true, erp: true))
            {
                // Seeds one stock, one document with a 12-unit detail row, one loading detail for
                // that row under loading 3333…, and one container on the same loading. No box unit
                // and no split rows are added.
                var o = Erp(server, "insert into STOKLAR (sto_Guid, sto_kod, sto_isim) values (NEWID(), 'ST1', 'Kapı');" +
                    "insert into REEL_OSR_EVRAK (osr_guid, osr_projekodu) values ('11111111-1111-1111-1111-111111111111', 'P1');" +
                    "insert into REEL_OSR_DETAY (dty_guid, dty_osrguid, dty_stokkodu, dty_miktar) values ('22222222-2222-2222-2222-222222222222', '11111111-1111-1111-1111-111111111111', 'ST1', 12);" +
                    "insert into REEL_OSR_YUKLEME_DETAY (oyd_guid, oyd_yuklemeguid, oyd_osrdtyguid, oyd_stokkodu, oyd_miktar, oyd_satirno) values " +
                    "(NEWID(), '33333333-3333-3333-3333-333333333333', '22222222-2222-2222-2222-222222222222', 'ST1', 12, 0);" +
                    "insert into REEL_OSR_YUKLEME_KONTEYNER (oyk_guid, oyk_yuklemeguid, oyk_konteynerebati, oyk_konteynerno, oyk_birimfiyat, oyk_dovizno, oyk_satirno) values " +
                    "(NEWID(), '33333333-3333-3333-3333-333333333333', 1, 'MSCU1', 100, 1, 0)");
                var mdl = new mdl_242_GumrukOperasyonu(o, o.session);
                var yukleme = new Guid("33333333-3333-3333-3333-333333333333");

                // The modules return Basarili plus JSON text in Sonuc. Sonuc is passed as the
                // assert message so that a failure shows the module's error.
                var stoklar = mdl.StokDetayBilgisiLokal(yukleme);
                Assert.True(stoklar.Basarili, stoklar.Sonuc);
                var stok = Assert.Single(JsonConvert.DeserializeObject<List<REEL_ITHALAT_TAKIP_STOK_DETAY>>(stoklar.Sonuc));
                // The loaded quantity 12 comes from the loading detail. The second quantity is
                // expected to be 0 because the stock has no box unit.
                Assert.Equal(new object[] { "ST1", 12m, 0m }, new object[] { stok.StokKodu, stok.YuklenenMiktar, stok.YuklenenMiktar6 });

                var konteynerler = mdl.KonteynerBilgisiLokal(yukleme);
                Assert.True(konteynerler.Basarili, konteynerler.Sonuc);
                var konteyner = Assert.Single(JsonConvert.DeserializeObject<List<mdl_242_GumrukOperasyonu.Konteynir>>(konteynerler.Sonuc));
                // The container is listed with a total of 0 because nothing is split into it.
                Assert.Equal(new object[] { "MSCU1", 0m }, new object[] { konteyner.KonteynerNo, konteyner.ToplamMiktar });
            }
        }

        [Fact]
        public void The_export_list_gives_the_export_sales_invoices_and_shows_a_saved_declaration_again()
        {
            using (var server = new SqlStandIn("ihracat", schema: true, erp: true))
            {
                // Two account movements: an export sales invoice for 1000 at rate 30 with an
                // export code, and an ordinary movement of another kind, trade type and series
                // that the list is expected to leave out.
                var o = Erp(server, "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'M1', 'Musteri');" +
                    "insert into CARI_HESAP_HAREKETLERI (cha_Guid, cha_evrak_tip, cha_cinsi, cha_ticaret_turu, cha_evrakno_seri, cha_evrakno_sira, cha_tarihi, cha_belge_no, cha_EXIMkodu, cha_kod, " +
                    "cha_meblag, cha_d_cins, cha_d_kur, cha_grupno) values " +
                    "(NEWID(), 63, 29, 3, 'IHR', 7, '2026-03-10 00:00:00', 'E-7', 'IHR-1', 'M1', 1000, 1, 30, 0), (NEWID(), 63, 6, 0, 'SF', 1, '2026-03-10 00:00:00', 'S-1', '', 'M1', 50, 0, 1, 0)");
                var mdl = new mdl_210_ihracatlistesi(o, o.session);
                var fatura = Assert.Single(JsonConvert.DeserializeObject<List<mdl_210_ihracatlistesi.Invoice>>(mdl.ListeleLokal(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31)).Sonuc));
                // The TL amount 30000 is the amount 1000 times the invoice's rate 30.
                Assert.Equal(new object[] { "IHR", 7, "E-7", "IHR-1", "Musteri", 1000m, 30000m }, new object[] { fatura.EvrakSeri, fatura.EvrakSira, fatura.BelgeNo, fatura.IhracatKodu, fatura.CariUnvan, fatura.Meblag, fatura.TLMeblag });

                // The declaration is saved under the series and number read from the listing,
                // which is how it is tied to that invoice.
                var kayit = mdl.KaydetLokal(new mdl_210_ihracatlistesi.Evrak { EvrakSeri = fatura.EvrakSeri, EvrakSira = fatura.EvrakSira, BeyannameNo = "26TR1", Ulke = "DE", VedopTarihi = new DateTime(2026, 3, 12), Kur = 31 });
                Assert.True(kayit.Basarili, kayit.Sonuc);
                // Listing the same range again returns the same invoice, now with the saved
                // declaration number, country, date and rate.
                fatura = Assert.Single(JsonConvert.DeserializeObject<List<mdl_210_ihracatlistesi.Invoice>>(mdl.ListeleLokal(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31)).Sonuc));
                Assert.Equal(new object[] { "26TR1", "DE", new DateTime(2026, 3, 12), 31m }, new object[] { fatura.BeyannameNo, fatura.Ulke, fatura.VedopTarihi, fatura.Kur });
            }
        }
    }
}
