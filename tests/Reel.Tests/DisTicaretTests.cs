using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BririLix.API.DisTicaretYonetimi.Operasyonlar;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.DisTicaret;
using TeldaRia.Utilities;
using Xunit;

namespace Reel.Tests
{
    // The customs operation screen (frm242Add): menus 242 and 249 open it as the main window does
    // (Tools.Start, which puts the menu number in Tag); 249 is the bonded-warehouse tracking.
    // Also its window that splits an expense over the stock rows.
    [Collection("Oturum.o")]
    public class DisTicaretTests
    {
        static Form Ac(int menu)
        {
            Oturum.o = new Oturum { session = new SessionUser() };
            var once = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
            new BririLix.Sistem.Tools().Start(menu, "Gümrük Operasyonu", null, false);
            System.Windows.Forms.Application.DoEvents();
            return System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(once).Single();
        }

        static object IlkIslemTipi(Form ekran)
        {
            var grid = (DevExpress.XtraGrid.GridControl)ekran.Controls.Find("gridControlIslemler", true).Single();
            return ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).GetRowCellValue(0, "IslemTipi");
        }

        [Fact]
        public void Menus_242_and_249_open_the_customs_operation_screen_as_import_and_bonded_warehouse_tracking()
        {
            using (var ithalat = Ac(242))
            {
                Assert.IsType<frm242Add>(ithalat);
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
            var stoklar = new List<REEL_ITHALAT_TAKIP_STOK>
            {
                new REEL_ITHALAT_TAKIP_STOK { StokKodu = "ST1", StokIsmi = "Kapı", YuklenenMiktar = 10 },
                new REEL_ITHALAT_TAKIP_STOK { StokKodu = "ST2", StokIsmi = "Pencere", YuklenenMiktar = 4 }
            };
            var masraf = new REEL_ITHALAT_TAKIP_MASRAF { MasrafKodu = "NAVLUN", FirmaKodu = "320.01", Firma = "Acenta", DovizCinsi = "USD", DovizCinsiNo = 1 };
            using (var pencere = new frm242_MasrafStokDetayAdd(stoklar, masraf))
            {
                pencere.Show();
                var grid = (DevExpress.XtraGrid.GridControl)pencere.Controls.Find("gridControlDetay", true).Single();
                ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).SetRowCellValue(1, "Tutar", 250m);
                typeof(frm242_MasrafStokDetayAdd).GetMethod("btnTamam_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pencere, new object[] { null, null });

                var satir = Assert.Single(pencere.data);
                Assert.Equal("ST2", satir.StokKodu);
                Assert.Equal(250m, satir.Tutar);
                Assert.Equal("NAVLUN", satir.MasrafKodu);
                Assert.Equal("320.01", satir.FirmaKodu);
                Assert.Equal(1, satir.DovizCinsiNo);
            }
        }
    }
}
