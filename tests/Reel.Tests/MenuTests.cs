/*
 * Tests the menus that a logged-in user sees, against a SqlStandIn server with the program's
 * schema. Giris logs in through frmlogin from a settings collection, the same path the desktop
 * program takes, and returns the resulting Oturum. Menuler passes that Oturum to
 * mdl_3_kullanicimenuleri and deserializes the flat list, in which group entries have menuno 0 or
 * less and point to their parent through parentid. The screen test also sets the static Oturum.o,
 * which the collection attribute keeps from being used by two classes at once.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using PririLia;
using TeldaRia;
using TeldaRia.Utilities;
using Xunit;
using ZallaNix.Sistem.Kartlar;
using static TeldaRia.enumarations;

namespace Reel.Tests
{
    // The main window's menus after the login, against the SQL Server stand-in (stubs/SqlServer) with the
    // program's own schema: the login dialog's login, then mdl_3_kullanicimenuleri's user-menu call,
    // and a screen opened from the menu. Oturum.o is shared with BririLixTests, so the two don't run side by side.
    [Collection("Oturum.o")]
    public class MenuTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("menu", schema: true);

        public MenuTests()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // ali's module is DEPO, which has two menus. Menu 7777 is not among the menus the
                // user-menu call keeps, and SATIS holds menu 82. ADMIN has no module.
                cmd.CommandText = "insert into REEL_VERITABANLARI (db_guid, db_kod, db_erpversiyon) values (@g, 'DEMO', 0);" +
                    "insert into REEL_KULLANICILAR (user_kod, user_adi, user_sifre, user_pasif, user_menuadi) values ('ali', 'Ali', '1234', 0, 'DEPO');" +
                    "insert into REEL_KULLANICILAR (user_kod, user_adi, user_sifre, user_pasif) values ('ADMIN', 'Yönetici', '1', 0);" +
                    "insert into REEL_MENULER (menu_guid, menu_moduladi, menu_menuno, menu_menuadi, menu_path, menu_sirano) values (@m1, 'DEPO', 1, 'Veritabanı Tanıtım', 'Sistem\\Kartlar', 0);" +
                    "insert into REEL_MENULER (menu_guid, menu_moduladi, menu_menuno, menu_menuadi, menu_path, menu_sirano) values (@m2, 'DEPO', 7777, 'Eski Ekran', 'Sistem\\Kartlar', 1);" +
                    "insert into REEL_MENULER (menu_guid, menu_moduladi, menu_menuno, menu_menuadi, menu_path, menu_sirano) values (@m3, 'SATIS', 82, 'Satış Siparişi', 'Satış', 0)";
                cmd.Parameters.AddWithValue("@g", Guid.NewGuid());
                cmd.Parameters.AddWithValue("@m1", Guid.NewGuid());
                cmd.Parameters.AddWithValue("@m2", Guid.NewGuid());
                cmd.Parameters.AddWithValue("@m3", Guid.NewGuid());
                cmd.ExecuteNonQuery();
            }
        }

        Oturum Giris(string user, string password)
        {
            // These are the settings keys that AyarlardanOturum reads. The server address carries
            // the SqlStandIn port after a comma, which is how SQL Server takes a port.
            var ayarlar = new NameValueCollection { { "sunucu", "127.0.0.1," + server.Port }, { "masterdb", "REEL" },
                { "sqlkullanici", "sa" }, { "sqlsifre", "x" }, { "localdencalis", "true" } };
            DefaultReturn giris = frmlogin.GirisYap(frmlogin.AyarlardanOturum(ayarlar, ApplicationPlatform.PririLiaMasaustu),
                new ZallaNix.Sistem.mdllogin.BaseClass { dbkod = "DEMO", username = user, password = password }, out Oturum oturum);
            Assert.True(giris.Basarili, giris.Sonuc);
            return oturum;
        }

        List<mdl_3_kullanicimenuleri.Menus> Menuler(string user, string password)
        {
            Oturum oturum = Giris(user, password);
            DefaultReturn sonuc = new mdl_3_kullanicimenuleri(oturum, oturum.session).KullaniciModulu();
            Assert.True(sonuc.Basarili, sonuc.Sonuc);
            return JsonConvert.DeserializeObject<List<mdl_3_kullanicimenuleri.Menus>>(sonuc.Sonuc);
        }

        [Fact]
        public void A_user_gets_the_menus_of_their_module_that_the_catalogue_knows()
        {
            var menus = Menuler("ali", "1234");
            // Of DEPO's two rows only menu 1 survives, since 7777 is not kept. Its displayed name
            // and number come from the module, not from menu_menuadi and menu_menuno.
            var menu = Assert.Single(menus, m => m.menuno > 0);
            Assert.Equal("Veritabanı Tanıtım (28100001)", menu.MenuAdiWithNumber);
            // The path Sistem\Kartlar becomes two group entries: Kartlar is the menu's parent, and
            // Sistem is the parent of Kartlar.
            var grup = menus.Single(m => m.id == menu.parentid);
            Assert.Equal("Kartlar", grup.menuadi);
            Assert.Equal("Sistem", menus.Single(m => m.id == grup.parentid).menuadi);
        }

        [Fact]
        public void Admin_gets_the_whole_catalogue_under_its_group_paths()
        {
            var menus = Menuler("ADMIN", "1");
            // ADMIN's REEL_MENULER rows do not limit what it gets. Menu 82 comes back with the
            // catalogue's own name and group, not the seeded Satış Siparişi under Satış.
            Assert.Equal(467, menus.Count(m => m.menuno > 0));
            var menu = menus.Single(m => m.menuno == 82);
            Assert.Equal("Satış Siparişi Çalışma Ekranı", menu.menuadi);
            Assert.Equal("Evraklar", menus.Single(m => m.id == menu.parentid).menuadi);
        }

        // Menu 3 opened as the main window opens a menu (Tools.Start, as an MDI child, with the session the
        // login put in Oturum.o): Enter on a module name lists that module's menus from REEL_MENULER.
        [Fact]
        public void The_user_menus_screen_lists_a_modules_menus_from_the_database()
        {
            // Tools.Start reads the session from Oturum.o, so the login result must be stored
            // there before the screen opens.
            Oturum.o = Giris("ali", "1234");
            using (var ana = new Form { IsMdiContainer = true })
            {
                ana.Show();
                new BririLix.Sistem.Tools().Start(3, "Kullanıcı Menüleri", ana, true);
                var ekran = Assert.IsType<BririLix.Sistem.Kartlar.frm_3_kullanicimenuleri>(Assert.Single(ana.MdiChildren));
                // Lets the newly shown child form handle its pending messages before its controls
                // are used.
                System.Windows.Forms.Application.DoEvents();
                var modul = ekran.Controls.Find("txtmoduladi", true).Single();
                modul.Text = "DEPO";
                // The Enter key in the module box, as the user gives it.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(modul, new object[] { new KeyEventArgs(Keys.Enter) });
                // This screen reads REEL_MENULER directly, so both DEPO rows appear here,
                // including 7777, in menu_sirano order. The fpath column holds menu_path.
                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)ekran.Controls.Find("gridcontrolmenu", true).Single()).MainView;
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("Veritabanı Tanıtım", grid.GetRowCellValue(0, "menuadi"));
                Assert.Equal(7777, grid.GetRowCellValue(1, "menuno"));
                Assert.Equal("Sistem\\Kartlar", grid.GetRowCellValue(1, "fpath"));
            }
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
