using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using PririLia;
using TeldaRia;
using TeldaRia.Utilities;
using Xunit;
using static TeldaRia.enumarations;

namespace Reel.Tests
{
    // Screens opened as the main window opens a menu (Tools.Start, after the login, against the SQL Server
    // stand-in with the program's schema), where the DevExpress stand-in once failed as they opened.
    // Faults raised while a screen shows itself reach System.Windows.Forms.Application.ThreadException, which is recorded.
    [Collection("Oturum.o")]
    public class ScreenTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("screens", schema: true, erp: true);
        readonly List<Exception> faults = new List<Exception>();
        readonly Form ana = new Form { IsMdiContainer = true };

        public ScreenTests()
        {
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into REEL_VERITABANLARI (db_guid, db_kod, db_isim, db_master, db_erpversiyon, db_erpmasterdbname, db_erpdbname) values (@g, 'DEMO', 'Demo', 'REEL', 4, 'MikroDB_V16', 'MikroDB_V16_DEMO');" +
                    "insert into REEL_KULLANICILAR (user_kod, user_adi, user_sifre, user_pasif) values ('ADMIN', 'Yönetici', '1', 0)";
                cmd.Parameters.AddWithValue("@g", Guid.NewGuid());
                cmd.ExecuteNonQuery();
            }
            var ayarlar = new NameValueCollection { { "sunucu", "127.0.0.1," + server.Port }, { "masterdb", "REEL" },
                { "sqlkullanici", "sa" }, { "sqlsifre", "x" }, { "localdencalis", "true" } };
            DefaultReturn giris = frmlogin.GirisYap(frmlogin.AyarlardanOturum(ayarlar, ApplicationPlatform.PririLiaMasaustu),
                new ZallaNix.Sistem.mdllogin.BaseClass { dbkod = "DEMO", username = "ADMIN", password = "1" }, out Oturum oturum);
            Assert.True(giris.Basarili, giris.Sonuc);
            Oturum.o = oturum;
            System.Windows.Forms.Application.ThreadException += Fault;
            ana.Show();
        }

        void Fault(object sender, ThreadExceptionEventArgs e) { faults.Add(e.Exception); }

        Form Open(int menu)
        {
            new BririLix.Sistem.Tools().Start(menu, "", ana, true);
            System.Windows.Forms.Application.DoEvents();
            Assert.Empty(faults);
            return Assert.Single(ana.MdiChildren);
        }

        T Control<T>(Form ekran, string name) where T : Control { return (T)ekran.Controls.Find(name, true).Single(); }

        // Menu 110, made as Tools.Start makes it: the payment kinds go into the grid's kind editor one by one
        // through Items.Add. (Shown, it reads its document number from a table the schema lacks.)
        [Fact]
        public void The_order_payments_screen_lists_the_payment_kinds_in_its_grid()
        {
            var ekran = (Form)Activator.CreateInstance(new BririLix.Sistem.Tools().Setforms(110));
            var view = (GridView)Control<GridControl>(ekran, "gridControl").MainView;
            var cins = (RepositoryItemImageComboBox)view.Columns["cins"].ColumnEdit;
            Assert.Equal(4, cins.Items.Count);
            Assert.Equal(2, Convert.ToInt32(cins.Items[3].Value));
        }

        // Menu 9: the value grids take their columns from their empty lists; the grid rebinds as it shows
        // and the columns it made itself are dropped, yet the view's columns stay on the grid.
        [Fact]
        public void The_parameters_screen_keeps_its_value_grids_columns_when_it_shows()
        {
            var ekran = Open(9);
            var grid = Control<GridControl>(ekran, "gckullanicilar");
            var view = (GridView)grid.MainView;
            Assert.NotEmpty(view.Columns);
            Assert.Equal(view.Columns.Select(c => c.FieldName), grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.DataPropertyName));
        }

        // Menu 25: the card clears itself as it loads, setting its combo boxes, which have no items, to
        // their first item.
        [Fact]
        public void The_company_card_opens_cleared()
        {
            var ekran = Open(25);
            Assert.Equal(-1, Control<DevExpress.XtraEditors.ComboBoxEdit>(ekran, "cmbfirmatipi").SelectedIndex);
            Assert.True(Control<Control>(ekran, "txtfirmakodu").Enabled);
        }

        // Menu 82: Enter in a line's cell editor reaches the grid's key handling, which on the last column of
        // the last line that has a code adds the next line.
        [Fact]
        public void Enter_on_the_last_cell_of_an_order_line_adds_the_next_line()
        {
            var ekran = Open(82);
            var satirlar = Control<BririLix.UserControl.UC_SiparisGrid>(ekran, "UC_SiparisGridView");
            var grid = Control<GridControl>(ekran, "gridcontrolsiparis");
            var view = (GridView)grid.MainView;
            satirlar.SatirEkle();
            satirlar.dsData[0].kod = "S1";
            view.FocusedColumn = view.GetVisibleColumn(view.VisibleColumns.Count - 1);
            view.ShowEditor();
            var enter = Message.Create(grid.EditingControl.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
            grid.EditingControl.PreProcessMessage(ref enter);
            Assert.Equal(2, satirlar.dsData.Count);
        }

        // Menu 263's first page: İleri hides that page and leaves the supplier page selected, with its fields shown.
        // (Its lookups fail as it loads, with no Web API at the test's address; their message box is closed.)
        [Fact]
        public void The_vehicle_cards_next_button_shows_the_supplier_page_with_its_fields()
        {
            using (var kapat = new System.Windows.Forms.Timer { Interval = 100 })
            {
                kapat.Tick += (s, e) => { foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList()) f.Close(); };
                kapat.Start();
                var ekran = Open(263);
                Control<Control>(ekran, "txtTcVkn").Text = "11111111111";
                Control<Button>(ekran, "btnCariIleri").PerformClick();
                Assert.Equal("pageTedarikciBilgileri", Control<XtraTabControl>(ekran, "xtraTabControl1").SelectedTabPage.Name);
                Assert.True(Control<Control>(ekran, "txtTaxNumber").Visible);
            }
        }

        T Field<T>(Form ekran, string name) { return (T)ekran.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ekran); }

        // Menu 3's SATIR EKLE shows the floating "Kullanıcı Modülü" panel, in a window of its own over the
        // screen, which the screen disables so that the panel works as a dialog.
        [Fact]
        public void The_user_menus_add_row_shows_its_floating_panel_in_a_window_that_takes_input()
        {
            var ekran = Open(3);
            Field<DevExpress.XtraBars.BarItem>(ekran, "btnsatirekle").PerformClick(null);
            System.Windows.Forms.Application.DoEvents();
            var pencere = Field<DevExpress.XtraBars.Docking.DockPanel>(ekran, "dockmodul").FindForm();
            Assert.NotSame(ekran, pencere);
            Assert.True(pencere.Visible);
            Assert.False(ekran.Enabled);
            Assert.True(pencere.Enabled);
            Assert.True(Screen.PrimaryScreen.Bounds.IntersectsWith(pencere.Bounds));
        }

        // Menu 87, a report on UC_RaporSablon: the Tools bar's Yenile shows where its bar stands, no dock area
        // of the bars lying over it.
        [Fact]
        public void A_report_screens_bar_shows_its_refresh_button()
        {
            var ekran = Open(87);
            var bar = Descendants(ekran).OfType<ToolStrip>()
                .First(t => t.Items.Cast<ToolStripItem>().Any(i => i.Text == "Yenile") && !(t is MenuStrip));
            var merkez = new System.Drawing.Point(bar.Left + bar.Width / 2, bar.Top + bar.Height / 2);
            Assert.Same(bar, bar.Parent.GetChildAtPoint(merkez));
        }

        // Menu 54: its layouts in table layout give the left panel and the grid a column each.
        [Fact]
        public void The_bank_statement_screen_lays_its_fields_and_grid_side_by_side()
        {
            var ekran = Open(54);
            var sol = Control<Control>(ekran, "layoutControlSol");
            var grid = Control<GridControl>(ekran, "gridControlbankamenzuc");
            Assert.True(sol.Width > 0 && grid.Width > 0);
            Assert.True(grid.Left >= sol.Right);
            Assert.True(Control<Control>(ekran, "txtfirmakodu").Visible);
        }

        // Menu 46, whose own screen no file holds: the module screen over mdl_46_surectanitimkarti saves a
        // process from the editors of its Kaydet's record and lists it back into its grid.
        [Fact]
        public void The_process_card_saves_through_its_module_and_lists_the_process_back()
        {
            // The save's answer shows in a message box, which is closed.
            using (var kapat = new System.Windows.Forms.Timer { Interval = 100 })
            {
                kapat.Tick += (s, e) => { foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList()) f.Close(); };
                kapat.Start();
                var ekran = Open(46);
                Control<DevExpress.XtraEditors.TextEdit>(ekran, "surec_kodu").EditValue = "S1";
                Control<DevExpress.XtraEditors.TextEdit>(ekran, "surec_adi").EditValue = "Satın alma";
                Control<Button>(ekran, "btnKaydet").PerformClick();
                Control<Button>(ekran, "btnListele").PerformClick();
                var satir = Assert.Single(Newtonsoft.Json.Linq.JArray.FromObject(Control<GridControl>(ekran, "gridSonuc").DataSource));
                Assert.Equal(new[] { "S1", "Satın alma" }, new[] { (string)satir["surec_kodu"], (string)satir["surec_adi"] });
            }
        }

        static IEnumerable<Control> Descendants(Control c) { foreach (Control k in c.Controls) { yield return k; foreach (var d in Descendants(k)) yield return d; } }

        public void Dispose()
        {
            System.Windows.Forms.Application.ThreadException -= Fault;
            ana.Dispose();
            server.Dispose();
        }
    }
}
