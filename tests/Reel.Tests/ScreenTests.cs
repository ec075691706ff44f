/*
 * Runs the program's screens end to end as xUnit tests against live databases. xUnit builds a new
 * ScreenTests for each test, so every test gets its own SqlStandIn server, its own MDI main form
 * and a session logged in to the REEL master. A test seeds rows with Sql, opens a menu through
 * Open, and then reaches controls by name with Control, private fields with Field and buttons by
 * caption with Tikla. Message boxes and dialogs are handled by the MesajKapat and Acikken timers,
 * which must exist before the click that shows them. Results are checked on the grids' data
 * sources or read back with Oku; Dispose unhooks the handler and frees the form and server.
 */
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
        /// <summary>
        /// Built per test instance, so each test starts from empty tables. Its Port goes into the
        /// login settings in Giris, and ConnectionStringTo names each database a test seeds or
        /// reads: REEL, REELIST or MikroDB_V16_DEMO.
        /// </summary>
        readonly SqlStandIn server = new SqlStandIn("screens", schema: true, erp: true);
        /// <summary>
        /// Exceptions recorded by Fault while screens run. Open asserts the list is empty after
        /// each menu. A fault raised later, during a click, is only noticed by the next Open, if
        /// the test makes one.
        /// </summary>
        readonly List<Exception> faults = new List<Exception>();
        /// <summary>
        /// The MDI parent that Tools.Start opens screens into. Open expects exactly one child in
        /// it, so a test that opens a second menu closes the first screen before.
        /// </summary>
        readonly Form ana = new Form { IsMdiContainer = true };

        /// <summary>
        /// The order matters. The session is set before any screen can read it, and the
        /// ThreadException handler is attached before the main form shows, so that a fault while it
        /// shows is recorded. Show gives the MDI children a visible parent. Oturum.o is static and
        /// xUnit builds a new instance for each test, so every test starts on the REEL session
        /// whatever the previous test switched it to.
        /// </summary>
        public ScreenTests()
        {
            Oturum.o = Giris("REEL");
            // Application.ThreadException only receives exceptions thrown in handlers run by the
            // WinForms message loop on this thread (DoEvents, a modal loop or a timer tick). An
            // exception from a call the test makes directly still reaches the test.
            System.Windows.Forms.Application.ThreadException += Fault;
            ana.Show();
        }

        // Logs in to company DEMO as ADMIN, as the login window does, over the given master database (REELIST: the school install).
        Oturum Giris(string master)
        {
            // Seeds company DEMO, whose ERP databases are MikroDB_V16 and MikroDB_V16_DEMO, and
            // user ADMIN with password 1, into the master given. The master name is joined into
            // the SQL text and into db_master, so the row points the company back at the same
            // master the login reads.
            Sql(master, "insert into REEL_VERITABANLARI (db_guid, db_kod, db_isim, db_master, db_erpversiyon, db_erpmasterdbname, db_erpdbname, db_subekodu, db_akademikyil) " +
                "values (NEWID(), 'DEMO', 'Demo', '" + master + "', 4, 'MikroDB_V16', 'MikroDB_V16_DEMO', 'S1', '2026');" +
                "insert into REEL_KULLANICILAR (user_kod, user_adi, user_sifre, user_pasif) values ('ADMIN', 'Yönetici', '1', 0)");
            var ayarlar = new NameValueCollection { { "sunucu", "127.0.0.1," + server.Port }, { "masterdb", master },
                { "sqlkullanici", "sa" }, { "sqlsifre", "x" }, { "localdencalis", "true" } };
            // GirisYap takes the connection built from those settings and the login record, fills
            // oturum through the out parameter, and reports success in Basarili with its text in
            // Sonuc.
            DefaultReturn giris = frmlogin.GirisYap(frmlogin.AyarlardanOturum(ayarlar, ApplicationPlatform.PririLiaMasaustu),
                new ZallaNix.Sistem.mdllogin.BaseClass { dbkod = "DEMO", username = "ADMIN", password = "1" }, out Oturum oturum);
            // On a failed login Sonuc becomes the assertion's message, so the test stops here with
            // the login's own reason instead of failing later inside a screen.
            Assert.True(giris.Basarili, giris.Sonuc);
            return oturum;
        }

        /// <summary>
        /// Runs on the UI thread for each exception the message loop did not handle. It only
        /// records the exception, so the screen keeps running and the test decides when to check
        /// faults.
        /// </summary>
        void Fault(object sender, ThreadExceptionEventArgs e) { faults.Add(e.Exception); }

        /// <summary>
        /// Opens a menu as the main window does and returns its screen. DoEvents runs the handlers
        /// posted while the screen shows, so a fault they raise is in faults before the check.
        /// Assert.Single fails when the menu opened no MDI child, or when an earlier screen is
        /// still open.
        /// </summary>
        Form Open(int menu)
        {
            new BririLix.Sistem.Tools().Start(menu, "", ana, true);
            System.Windows.Forms.Application.DoEvents();
            Assert.Empty(faults);
            return Assert.Single(ana.MdiChildren);
        }

        /// <summary>
        /// Searches the screen's whole control tree by Name (searchAllChildren true). Single throws
        /// when the name is not found or is used twice, and the cast throws on another type. A
        /// renamed or duplicated control therefore fails the test at the lookup rather than at an
        /// assertion.
        /// </summary>
        T Control<T>(Form ekran, string name) where T : Control { return (T)ekran.Controls.Find(name, true).Single(); }

        // Menu 110, made as Tools.Start makes it: the payment kinds go into the grid's kind editor one by one
        // through Items.Add. (Shown, it reads its document number from a table the schema lacks.)
        [Fact]
        public void The_order_payments_screen_lists_the_payment_kinds_in_its_grid()
        {
            // Setforms gives the screen's type for menu 110 without creating it. Activator builds
            // the form through its parameterless constructor and it is never shown, so Open and
            // the MDI parent are not used here.
            var ekran = (Form)Activator.CreateInstance(new BririLix.Sistem.Tools().Setforms(110));
            var view = (GridView)Control<GridControl>(ekran, "gridControl").MainView;
            var cins = (RepositoryItemImageComboBox)view.Columns["cins"].ColumnEdit;
            // Four kinds in the editor; Items[3], the last one added, must hold a value that
            // converts to 2.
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
            // Checked non-empty first, so two empty column lists cannot pass the equality below.
            Assert.NotEmpty(view.Columns);
            // The view's field names, in their order, must equal the DataPropertyName of the
            // grid's own DataGridViewColumn items ordered by DisplayIndex. A column the grid made
            // and kept would add a name, and a dropped view column would leave one out.
            Assert.Equal(view.Columns.Select(c => c.FieldName), grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.DataPropertyName));
        }

        // Menu 25: the card clears itself as it loads, setting its combo boxes, which have no items, to
        // their first item.
        [Fact]
        public void The_company_card_opens_cleared()
        {
            var ekran = Open(25);
            // The company type combo has no items, so the clearing leaves SelectedIndex at -1, the
            // value for no selection, instead of throwing on index 0.
            Assert.Equal(-1, Control<DevExpress.XtraEditors.ComboBoxEdit>(ekran, "cmbfirmatipi").SelectedIndex);
            // The code field must stay editable after the clear.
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
            // SatirEkle adds the first line. The key handling adds a line only after the last line
            // that has a code, so kod is set on it before Enter.
            satirlar.SatirEkle();
            satirlar.dsData[0].kod = "S1";
            // GetVisibleColumn counts from 0, so VisibleColumns.Count - 1 is the rightmost visible
            // column, the last cell of the line.
            view.FocusedColumn = view.GetVisibleColumn(view.VisibleColumns.Count - 1);
            // ShowEditor opens the in-place editor. EditingControl exists only while that editor
            // is open, and the message below is built for its window handle.
            view.ShowEditor();
            // A window message for the editor's handle carrying Keys.Enter as its wParam, with a
            // zero lParam.
            var enter = Message.Create(grid.EditingControl.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
            // PreProcessMessage is where a real key press enters before the editor's own key
            // handling, so the key must pass through it to reach the grid.
            grid.EditingControl.PreProcessMessage(ref enter);
            // One line from SatirEkle plus the one the Enter added.
            Assert.Equal(2, satirlar.dsData.Count);
        }

        // Menu 263's first page: İleri hides that page and leaves the supplier page selected, with its fields shown.
        // (Its lookups fail as it loads, with no Web API at the test's address; their message box is closed.)
        [Fact]
        public void The_vehicle_cards_next_button_shows_the_supplier_page_with_its_fields()
        {
            // The timer runs around Open too. The lookups' message box appears while the screen
            // loads and would otherwise hold Open until someone closed it.
            using (MesajKapat())
            {
                var ekran = Open(263);
                // An 11-digit value typed in the tax or identity number field before İleri.
                Control<Control>(ekran, "txtTcVkn").Text = "11111111111";
                Control<Button>(ekran, "btnCariIleri").PerformClick();
                // The selected page is checked by its Name, not by its caption.
                Assert.Equal("pageTedarikciBilgileri", Control<XtraTabControl>(ekran, "xtraTabControl1").SelectedTabPage.Name);
                // Visible is true only when the control and all its parents are visible, so this
                // also shows that the supplier page itself is the one on display.
                Assert.True(Control<Control>(ekran, "txtTaxNumber").Visible);
            }
        }

        T Field<T>(object ekran, string name) { return (T)ekran.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ekran); }

        // Menu 3's SATIR EKLE shows the floating "Kullanıcı Modülü" panel, in a window of its own over the
        // screen, which the screen disables so that the panel works as a dialog.
        [Fact]
        public void The_user_menus_add_row_shows_its_floating_panel_in_a_window_that_takes_input()
        {
            var ekran = Open(3);
            // btnsatirekle is a bar item kept in a private field, not a control, so it is reached
            // through Field and clicked with PerformClick(null).
            Field<DevExpress.XtraBars.BarItem>(ekran, "btnsatirekle").PerformClick(null);
            // DoEvents lets the panel float and its window be created before the checks.
            System.Windows.Forms.Application.DoEvents();
            // FindForm gives the form that holds the dock panel; for a floating panel that is a
            // window of its own.
            var pencere = Field<DevExpress.XtraBars.Docking.DockPanel>(ekran, "dockmodul").FindForm();
            Assert.NotSame(ekran, pencere);
            Assert.True(pencere.Visible);
            // The screen is disabled and the floating window enabled, so input can reach the panel
            // only.
            Assert.False(ekran.Enabled);
            Assert.True(pencere.Enabled);
            // The window's bounds must overlap the primary screen, so the panel is not placed
            // outside the visible desktop.
            Assert.True(Screen.PrimaryScreen.Bounds.IntersectsWith(pencere.Bounds));
        }

        // Menu 87, a report on UC_RaporSablon: the Tools bar's Yenile shows where its bar stands, no dock area
        // of the bars lying over it.
        [Fact]
        public void A_report_screens_bar_shows_its_refresh_button()
        {
            var ekran = Open(87);
            // The first ToolStrip below the screen with an item captioned Yenile. MenuStrip
            // derives from ToolStrip, so a menu strip is excluded by type.
            var bar = Descendants(ekran).OfType<ToolStrip>()
                .First(t => t.Items.Cast<ToolStripItem>().Any(i => i.Text == "Yenile") && !(t is MenuStrip));
            // The bar's centre, in the parent's client coordinates that Left and Top are given in.
            var merkez = new System.Drawing.Point(bar.Left + bar.Width / 2, bar.Top + bar.Height / 2);
            // GetChildAtPoint returns the topmost child of the parent at that point. Any dock area
            // lying over the bar's centre would be returned in place of the bar.
            Assert.Same(bar, bar.Parent.GetChildAtPoint(merkez));
        }

        // Menu 54: its layouts in table layout give the left panel and the grid a column each.
        [Fact]
        public void The_bank_statement_screen_lays_its_fields_and_grid_side_by_side()
        {
            var ekran = Open(54);
            var sol = Control<Control>(ekran, "layoutControlSol");
            var grid = Control<GridControl>(ekran, "gridControlbankamenzuc");
            // Both must have been laid out with a width before their positions are compared.
            Assert.True(sol.Width > 0 && grid.Width > 0);
            // Side by side: the grid starts at or after the left panel's right edge. A stacked
            // layout would give the grid a Left inside the panel's span.
            Assert.True(grid.Left >= sol.Right);
            // A field of the left panel must be shown as well.
            Assert.True(Control<Control>(ekran, "txtfirmakodu").Visible);
        }

        // Menu 46, whose own screen no file holds: the module screen over mdl_46_surectanitimkarti saves a
        // process from the editors of its Kaydet's record and lists it back into its grid.
        [Fact]
        public void The_process_card_saves_through_its_module_and_lists_the_process_back()
        {
            // The save's answer shows in a message box, which is closed.
            using (MesajKapat())
            {
                var ekran = Open(46);
                Control<DevExpress.XtraEditors.TextEdit>(ekran, "surec_kodu").EditValue = "S1";
                Control<DevExpress.XtraEditors.TextEdit>(ekran, "surec_adi").EditValue = "Satın alma";
                // Kaydet shows its answer in a message box, which the timer closes while
                // PerformClick waits for the handler to finish.
                Control<Button>(ekran, "btnKaydet").PerformClick();
                // Listele runs after the save, so the grid shows what the module reads back rather
                // than what was typed.
                Control<Button>(ekran, "btnListele").PerformClick();
                // JArray.FromObject serialises whatever list the grid is bound to, so the row is
                // checked by its JSON property names whatever the list's element type.
                // Assert.Single requires the saved process to be the only row.
                var satir = Assert.Single(Newtonsoft.Json.Linq.JArray.FromObject(Control<GridControl>(ekran, "gridSonuc").DataSource));
                Assert.Equal(new[] { "S1", "Satın alma" }, new[] { (string)satir["surec_kodu"], (string)satir["surec_adi"] });
            }
        }

        // Closes the message boxes a screen shows while the test runs, adding their texts to mesajlar where given; a box that
        // asks Yes or No is answered Yes where evet is given.
        static System.Windows.Forms.Timer MesajKapat(List<string> mesajlar = null, bool evet = false)
        {
            // A WinForms timer ticks on the UI thread only while messages are pumped, which a
            // modal box's own loop does. So a box shown by the click inside the caller's using
            // block is closed by a tick within 100 ms. Disposing the timer at the end of the using
            // stops it.
            var kapat = new System.Windows.Forms.Timer { Interval = 100 };
            kapat.Tick += (s, e) =>
            {
                // Forms are matched by a type name containing MessageBox. Each matched type must
                // have the private fields msgbox_text and msgbox_buttons read below, or the
                // reflection call throws. ToList copies the matches because closing a form changes
                // OpenForms.
                foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // The text is read before the box is closed, so mesajlar keeps the messages in
                    // the order their boxes were seen. The tests assert on that order and on
                    // counts.
                    mesajlar?.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f));
                    var dugmeler = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                    // Setting DialogResult on a form shown with ShowDialog ends its modal loop
                    // with that result. Any other box, and a Yes/No box when evet is false, is
                    // closed with Close, so the screen never receives a Yes from it.
                    if (evet && (dugmeler == MessageBoxButtons.YesNo || dugmeler == MessageBoxButtons.YesNoCancel)) f.DialogResult = DialogResult.Yes; else f.Close();
                }
            };
            kapat.Start();
            return kapat;
        }

        // Runs the steps on each form of the type given as it shows (a dialog too), while the test runs.
        static System.Windows.Forms.Timer Acikken<T>(Action<T> adimlar) where T : Form
        {
            // gorulen holds each form already handled; HashSet.Add returns false for one already
            // there. A dialog whose steps show a message box, whose loop ticks this timer again,
            // is therefore not handled twice.
            var gorulen = new HashSet<Form>();
            var zamanlayici = new System.Windows.Forms.Timer { Interval = 100 };
            // Only visible forms of type T are taken, so a dialog created but not yet shown waits
            // for a later tick. ToList copies the matches because the steps may close forms. The
            // steps run inside the dialog's modal loop, so an exception they throw goes to Fault
            // instead of failing the test there.
            zamanlayici.Tick += (s, e) => { foreach (var f in System.Windows.Forms.Application.OpenForms.OfType<T>().Where(f => f.Visible && gorulen.Add(f)).ToList()) adimlar(f); };
            zamanlayici.Start();
            return zamanlayici;
        }

        /// <summary>
        /// Clicks the one SimpleButton with that caption anywhere below the control. Single throws
        /// when no button, or more than one, has it. PerformClick runs the handler at once, so a
        /// dialog it opens with ShowDialog holds the call until a timer closes it.
        /// </summary>
        static void Tikla(Control ekran, string baslik) { Descendants(ekran).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == baslik).PerformClick(); }

        /// <summary>
        /// Runs one batch on its own connection to the named database. Statements joined with
        /// semicolons run in order, and the connection closes when the using ends.
        /// </summary>
        void Sql(string database, string sql)
        {
            using (var conn = new SqlConnection(server.ConnectionStringTo(database)))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        // Menu 9: a user added to a setting shows in the users' grid with its values, and the right KAYDET stores is
        // what a list screen reads for that user.
        [Fact]
        public void A_users_list_right_set_in_the_settings_screen_shows_in_its_grid_and_is_read_back()
        {
            using (MesajKapat())
            {
                var ekran = Open(9);
                // The settings module, used here to read menu 435's settings list as the screen
                // reads it.
                var mdl = new ZallaNix.Sistem.Kartlar.mdl_9_parametreler(Oturum.o, Oturum.o.session);
                // ParametreleriGetir returns menu 435's settings as JSON in Sonuc, deserialised
                // into the same element type the screen's upper grid shows.
                var ayarlar = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZallaNix.Sistem.Kartlar.mdl_9_parametreler.PARAMETRELER>>(mdl.ParametreleriGetir(435).Sonuc);
                // What the menu pick does: the menu's settings in the upper grid, the Listele right focused.
                Control<DevExpress.XtraEditors.ButtonEdit>(ekran, "txtmenuno").Text = "435";
                // The screen keeps the settings in its private _dtparams list. It is given the
                // same list the grid is bound to, so the screen's handlers find the focused
                // setting in it.
                ekran.GetType().GetField("_dtparams", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(ekran, ayarlar);
                var ust = Control<GridControl>(ekran, "gcparametreler");
                ust.DataSource = ayarlar;
                ((GridView)ust.MainView).FocusedRowHandle = ayarlar.FindIndex(x => x.no == (int)ParametreNo.Listele);
                // DoEvents lets the focused-row change be handled, which loads the users' values
                // grid for the Listele setting.
                System.Windows.Forms.Application.DoEvents();
                // What EKLE does once user 2 is picked: a row with the default values.
                var kullanicilar = Field<List<ZallaNix.Sistem.Kartlar.mdl_9_parametreler.ParametreDegerleri>>(ekran, "_dtkull");
                // Added to the screen's own _dtkull list, which is the list the users' KAYDET
                // reads.
                kullanicilar.Add(new ZallaNix.Sistem.Kartlar.mdl_9_parametreler.ParametreDegerleri { id = 2, kod = "U2", adi = "Ayşe" });
                var grid = Control<GridControl>(ekran, "gckullanicilar");
                // Rebound to the same list, so the new row shows.
                grid.DataSource = kullanicilar;
                var view = (GridView)grid.MainView;
                view.RefreshData();
                System.Windows.Forms.Application.DoEvents();
                // The first row's kod cell, found through the grid's DataGridView column bound to
                // kod, must show U2.
                Assert.Equal("U2", Convert.ToString(grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "kod").Index].Value));

                // The right is switched on through the view, on row 0 and the boolvalue column.
                view.SetRowCellValue(0, view.Columns["boolvalue"], true);
                // KAYDET of the users' grid is a ToolStripButton kept in a private field.
                Field<ToolStripButton>(ekran, "btnkaydetkull").PerformClick();

                // ParametreOku reads the stored value of the Listele setting of menu 435 for user
                // 2. sonuc true shows that the save stored the right for that user.
                Assert.True((bool)new JalmeRia.Params().ParametreOku(Oturum.o, 435, 2, 0, ParametreNo.Listele).sonuc);
            }
        }

        // The Excel export of the report screens: the rows go to an xlsx file, whose first sheet is then renamed and
        // frozen, and the file is saved again.
        [Fact]
        public void An_excel_export_writes_the_rows_and_saves_the_renamed_sheet()
        {
            // A folder named with a new Guid, so each run exports into an empty folder. The
            // finally deletes it with everything in it, even when an assertion fails.
            var klasor = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "reel-excel-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(klasor);
            try
            {
                // One table, Liste, with one column, Kod, and one row, C1: the rows the export
                // writes.
                var ds = new System.Data.DataSet();
                var tablo = ds.Tables.Add("Liste");
                tablo.Columns.Add("Kod");
                tablo.Rows.Add("C1");
                // openfile false keeps the export from opening the written file, and the file goes
                // into klasor under the name Liste.
                var sonuc = new BririLix.Sistem.PrintOptions.ExportDocuments().ExportExcelXLSX(new ReelClassLibrary.Sistem.Spreadsheet.ExportSettings
                    { menuno = 74, filename = "Liste", filepath = klasor, ds = ds, winform = ana, FreezeRow = 1, openfile = false });
                // Sonuc becomes the assertion's message when the export reports a failure.
                Assert.True(sonuc.Basarili, sonuc.Sonuc);

                var kitap = new DevExpress.Spreadsheet.Workbook();
                // The DevExpress Workbook reads the saved file back, so the rename is checked on
                // disk and not in memory.
                kitap.LoadDocument(System.IO.Path.Combine(klasor, "Liste.XLSX"));
                // The first sheet's name after the rename, as the second save wrote it.
                Assert.Equal("NORDVAL YAZILIM", kitap.Worksheets[0].Name);
            }
            finally { System.IO.Directory.Delete(klasor, true); }
        }

        // Menu 442, a module screen whose module answers IDataResult: its button lists the orders of the dates.
        [Fact]
        public void The_order_analysis_lists_an_order_of_the_dates_through_its_modules_data_result()
        {
            // One active store setting, an order of it dated now, and one line of that order. The
            // MarketPlaceSettingId and MarketPlaceOrderId of 1 refer to the first identity values
            // of the empty tables.
            Sql("MikroDB_V16_DEMO", "insert into MarketPlaceSettings (IsActive, Title) values (1, 'Mağaza');" +
                "insert into MarketPlaceOrders (IsActive, MarketPlaceSettingId, MarketPlaceType, OrderNumber, PackageNumber, OrderDate, CancelDate, CreatedBy) values (1, 1, 1, 'S-442', 'P1', getdate(), '1899-12-30', 1);" +
                "insert into MarketPlaceOrderLines (IsActive, MarketPlaceOrderId, MerchantSku, Quantity) values (1, 1, 'STK1', 2)");
            var ekran = Open(442);
            // Yesterday to today, so an order dated now lies inside the range.
            Control<DevExpress.XtraEditors.DateEdit>(ekran, "dtilkTarih").EditValue = DateTime.Today.AddDays(-1);
            Control<DevExpress.XtraEditors.DateEdit>(ekran, "dtSonTarih").EditValue = DateTime.Today;
            // Only the click is wrapped: a box the listing shows is closed, and the timer stops
            // before the grid is checked.
            using (MesajKapat()) Control<Button>(ekran, "btnGetAllMarketPlaceOrder").PerformClick();

            // The grid's list is serialised to JSON, so the row is read by its OrderNumber
            // property whatever its element type.
            var satir = Assert.Single(Newtonsoft.Json.Linq.JArray.FromObject(Control<GridControl>(ekran, "gridSonuc").DataSource));
            Assert.Equal("S-442", (string)satir["OrderNumber"]);
        }

        // Menu 1506, a module screen whose save takes a record (Evrak) with a list of lines: the lines are the grid's rows.
        [Fact]
        public void The_minimum_living_allowance_saves_the_grids_rows_as_its_lines()
        {
            using (MesajKapat())
            {
                var ekran = Open(1506);
                // Listele fills the grid first; the save then takes what is in its rows.
                Control<Button>(ekran, "btnListele").PerformClick();
                // The data source is used through IList, so the row is removed from the very list
                // the grid shows.
                var satirlar = (System.Collections.IList)Control<GridControl>(ekran, "gridSonuc").DataSource;
                // With the last row removed, the stored count shows that the save reads the grid's
                // current rows.
                satirlar.RemoveAt(satirlar.Count - 1);
                Control<Button>(ekran, "btnKaydet").PerformClick();
            }
            // server.ConnectionString names no database, so the count is read in the connection's
            // default database.
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "select count(*) from AgiUcretDetaylari";
                Assert.Equal(12, Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }

        // Menu 1125 on the school install: the score type (1122), the optical form (1120), the exam with its lessons and booklets
        // A and B (1123) and the key of both booklets (1124) are saved through their modules, as their screens save them; the optical
        // form's tests are laid out from the latest score type's lessons and the latest optical form's test lengths; choosing the
        // exam loads its lessons, booklets and key, Değerlendir scores each line of the file per lesson; a booklet that the exam
        // lacks stops it; Kaydet stores the result.
        [Fact]
        public void The_exam_evaluation_scores_each_students_lessons_against_the_chosen_exams_booklet_key_and_saves_them()
        {
            // The exam modules and screen work on the school install, so the session is switched
            // to the REELIST master. The next test's constructor sets REEL again.
            Oturum.o = Giris("REELIST");
            // form is the optical form's key, sinav the exam's key and oturum the key of the
            // exam's first session. They tie together the records saved below.
            Guid form = Guid.NewGuid(), sinav = Guid.NewGuid(), oturum = Guid.NewGuid();
            // Collects one REEL_DERSLER insert per lesson, run as a single batch once the loop has
            // built it.
            var sql = "";
            // The score type and the optical form, each with a row per lesson; the form's booklet field stands where the lines carry it.
            var puanevrak = new ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_PUAN_TURLERI_EVRAK();
            // The score type's name and its range of 0 to 500. Its per-lesson rows with their
            // coefficients are added in the loop.
            puanevrak.evrak.puan_adi = "LGS"; puanevrak.evrak.puan_minimum = 0; puanevrak.evrak.puan_maximum = 500;
            // The form's first field is the booklet letter: one character at column 24, which is
            // where satir writes the booklet.
            var formdty = new List<ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_DETAY> { new ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_DETAY { optikdty_guid = Guid.NewGuid(), optikdty_checked = true, optikdty_alanadi = "kitapcikturu", optikdty_testno = 0, optikdty_baslangic = 24, optikdty_uzunluk = 1 } };
            // Lessons in sequence order, with the file's column of each test.
            var dersler = new[] { ("TÜRKÇE", 20, 4, 121), ("MATEMATİK", 20, 4, 67), ("DİN KÜLTÜRÜ VE AHLAK BİLGİSİ", 10, 1, 148), ("FEN BİLİMLERİ", 20, 4, 94),
                ("T.C. İNKILAP TARİHİ VE ATATÜRKÇÜLÜK", 10, 1, 165), ("İNGİLİZCE", 10, 1, 182) };
            // The key: ABCD over and over in booklet A; booklet B holds each lesson's questions in reverse order.
            Func<int, string> anahtar = soru => "ABCD".Substring((soru - 1) % 4, 1);
            // The exam: form type 1, five options per question, and a date; its session is added
            // next.
            var tanim = new ReelClassLibrary.Evvavo.Kartlar.REEL_SINAV_TANIMI { snv_guid = sinav, snv_adi = "Deneme", snv_tarih = new DateTime(2026, 12, 1), snv_formtipi = 1, snv_seceneksayisi = 5 };
            // Session 1 uses the optical form saved below and has the two booklets A and B. Its
            // lessons are added in the loop.
            var ilkoturum = new ReelClassLibrary.Evvavo.Kartlar.REEL_SINAV_OTURUMBILGILERI { oturum_guid = oturum, oturum_no = 1, oturum_adi = "1. Oturum", oturum_optikguid = form, oturum_kitapciksayisi = 2, oturum_kitapciklistesi = new List<string> { "A", "B" } };
            tanim.snv_oturumbilgileri.Add(ilkoturum);
            // For each lesson i: a lesson row, a score-type row with the lesson's coefficient
            // (Item3), form test i + 1 whose length is the question count (Item2), and a session
            // lesson with that count. So TÜRKÇE is test1 with 20 questions and İNGİLİZCE is test6
            // with 10.
            for (int i = 0; i < dersler.Length; i++)
            {
                Guid ders = Guid.NewGuid();
                // The lesson name is joined into the SQL text; none of the six names holds a
                // quote.
                sql += "insert into REEL_DERSLER (ders_guid, ders_adi) values ('" + ders + "', '" + dersler[i].Item1 + "');";
                puanevrak.data.Add(new ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_PUAN_TURLERI_DETAY { puandty_guid = Guid.NewGuid(), puandty_dersguid = ders, puandty_katsayi = dersler[i].Item3 });
                formdty.Add(new ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_DETAY { optikdty_guid = Guid.NewGuid(), optikdty_checked = true, optikdty_alanadi = "test" + (i + 1), optikdty_testno = i + 1, optikdty_baslangic = 1, optikdty_uzunluk = dersler[i].Item2 });
                ilkoturum.oturum_derslistesi.Add(new ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_SINAV_DERS_LISTESI { sdl_guid = Guid.NewGuid(), sdl_oturumguid = oturum, sdl_dersguid = ders, sdl_sorusayisi = dersler[i].Item2 });
            }
            // The lessons must exist before the modules save rows that refer to them.
            Sql("REELIST", sql);
            // Saved in the order the records refer to each other: the score type, then the optical
            // form, then the exam, which needs both.
            var kayit = new ZallaNix.Evvavo.OlcmeDegerlendirme.mdl_1122_SinavPuanTur_Tanimlari(Oturum.o, Oturum.o.session).Kaydet(puanevrak);
            Assert.True(kayit.Basarili, kayit.Sonuc);
            kayit = new ZallaNix.Evvavo.OlcmeDegerlendirme.mdl_1120_OptikForm_Tanimlari(Oturum.o, Oturum.o.session).Kaydet(new ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_OPTIKFORM_TANIMLARI { optik_form_guid = form, optik_form_adi = "LGS Formu" }, formdty);
            Assert.True(kayit.Basarili, kayit.Sonuc);
            using (var conn = new SqlConnection(server.ConnectionStringTo("REELIST")))
            {
                conn.Open();
                // The exam refers to the score type by the key the module generated. With one
                // score type saved, the only row of REEL_PUAN_TURLERI gives that key.
                tanim.snv_puanguid = (Guid)new SqlCommand("select puan_guid from REEL_PUAN_TURLERI", conn).ExecuteScalar();
            }
            kayit = new ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar.mdl_1123_sinavtanitim(Oturum.o, Oturum.o.session).Kaydet(tanim);
            Assert.True(kayit.Basarili, kayit.Sonuc);
            var mdlcevap = new ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar.mdl_1124_cevapanahtari(Oturum.o, Oturum.o.session);
            // CevapAnahtariDetay returns the key's rows for the saved exam as JSON in Sonuc. The
            // test fills in their answers and mappings and saves them back.
            kayit = mdlcevap.CevapAnahtariDetay(sinav);
            Assert.True(kayit.Basarili, kayit.Sonuc);
            var cevaplar = Newtonsoft.Json.JsonConvert.DeserializeObject<ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar.mdl_1124_cevapanahtari.CEVAPANAHTARI_DETAY>(kayit.Sonuc).dscevap;
            foreach (var cevap in cevaplar)
            {
                // Each row gets the answer anahtar gives for its question number: 1→A, 2→B, 3→C,
                // 4→D, 5→A, and so on.
                cevap.cvpms_dogrucevap1 = anahtar(cevap.cvpms_soruno);
                // Rows of the main booklet map a question to itself. In another booklet, question
                // q of a lesson with n rows in that booklet maps to n + 1 − q. So in a 20-question
                // lesson question 1 maps to 20 and question 20 to 1, which is how booklet B
                // reverses each lesson.
                cevap.cvpms_eslemeno = cevap.cvpms_kitapcikadi == "Ana Kitapçık" ? cevap.cvpms_soruno
                    : cevaplar.Count(x => x.cvpms_sdlguid == cevap.cvpms_sdlguid && x.cvpms_kitapcikadi == cevap.cvpms_kitapcikadi) + 1 - cevap.cvpms_soruno;
            }
            // Saves the filled key for every booklet; Basarili reports whether the module took it.
            kayit = mdlcevap.Kaydet(sinav, cevaplar);
            Assert.True(kayit.Basarili, kayit.Sonuc);
            // A student's line: booklet, TC number, name, and per lesson its booklet's key to the first questions, E to the next, blanks after.
            Func<string, string, (int dogru, int yanlis)[], string> satir = (kitapcik, ad, cevaplar) =>
            {
                // A 221-character line of spaces. yaz copies text to a 1-based column, so yaz(24,
                // ...) writes index 23.
                var s = new string(' ', 221).ToCharArray();
                Action<int, string> yaz = (sutun, metin) => metin.CopyTo(0, s, sutun - 1, metin.Length);
                // The fixed fields: 01 at column 5; the identity number at 10, 1234567890 plus the
                // name's length (12345678903 for Ali, 12345678904 for Ayse); the booklet at 24;
                // the name at 195; and the name with Soyad at 210. Ayse Soyad ends at column 219,
                // inside the 221 characters.
                yaz(5, "01"); yaz(10, "1234567890" + ad.Length); yaz(24, kitapcik); yaz(195, ad); yaz(210, ad + " Soyad");
                for (int i = 0; i < dersler.Length; i++)
                    yaz(dersler[i].Item4, string.Concat(Enumerable.Range(1, dersler[i].Item2).Select(soru => soru <= cevaplar[i].dogru ? anahtar(kitapcik == "A" ? soru : dersler[i].Item2 + 1 - soru) : soru <= cevaplar[i].dogru + cevaplar[i].yanlis ? "E" : " ")));
                return new string(s);
            };
            // Ali, booklet A, with right and wrong counts per lesson in the order of dersler.
            // TÜRKÇE, for one, has 15 right and 3 wrong out of 20, leaving 2 blank.
            var ali = satir("A", "Ali", new[] { (15, 3), (12, 6), (10, 0), (9, 9), (7, 2), (0, 0) });
            // Ayse, booklet B. MATEMATİK has 20 wrong and none right, so her net there goes below
            // zero.
            var ayse = satir("B", "Ayse", new[] { (20, 0), (0, 20), (5, 5), (18, 1), (10, 0), (9, 1) });
            // GetTempFileName creates an empty file, which the finally deletes once the screen is
            // closed.
            var dosya = System.IO.Path.GetTempFileName();
            var mesajlar = new List<string>();
            try
            {
                // The exam list's first row is picked.
                using (MesajKapat(mesajlar))
                using (Acikken<BririLix.UserControl.F10>(f => f.Controls.OfType<Button>().Single().PerformClick()))
                {
                    // The timers are already running, so the boxes and the F10 list the screen
                    // shows from here on are answered.
                    var ekran = Open(1125);
                    var sinavadi = Control<DevExpress.XtraEditors.ButtonEdit>(ekran, "txtsinavadi");
                    // Pressing the editor's first button opens the exam list, which the F10
                    // handler picks from. The screen then keeps the chosen exam's key in the
                    // editor's ToolTip, which is compared with sinav.
                    sinavadi.PerformClick(sinavadi.Properties.Buttons[0]);
                    // The messages collected so far become the failure text, so a load error shows
                    // in the result.
                    Assert.True(sinav.ToString() == sinavadi.ToolTip, string.Join("|", mesajlar));
                    // The path is typed before the file is written; the screen reads the file only
                    // when btnoku is clicked.
                    Control<DevExpress.XtraEditors.ButtonEdit>(ekran, "txtfilepath").Text = dosya;

                    // The first read adds a third student, Veli, with booklet C, which the exam
                    // does not have.
                    System.IO.File.WriteAllLines(dosya, new[] { ali, ayse, satir("C", "Veli", new[] { (1, 0), (1, 0), (1, 0), (1, 0), (1, 0), (1, 0) }) });
                    Field<DevExpress.XtraBars.BarItem>(ekran, "btnoku").PerformClick(null);
                    // The refusal must be the only message so far, with this exact text.
                    Assert.Equal(" Nolu Öğrencinin Kitapçık Türü Tanımlı Değil!", Assert.Single(mesajlar));

                    // Read again with Ali and Ayse only.
                    System.IO.File.WriteAllLines(dosya, new[] { ali, ayse });
                    Field<DevExpress.XtraBars.BarItem>(ekran, "btnoku").PerformClick(null);
                    // Still a single message: the second read added none.
                    Assert.Single(mesajlar);
                    // The summary grid's OZET rows, one per student in the file's order.
                    var ozet = (List<BririLix.Evvavo.OlcmeDegerlendirme.Operasyon.frm_1125_SınavDegerlendirme.OZET>)Control<GridControl>(ekran, "gridcontrolozet").DataSource;
                    // Each lesson gives right, wrong, blank and net, and each expected net is
                    // right minus a third of wrong. For Ali, TÜRKÇE is 15 − 3/3 = 14,00 and
                    // İNKILAP (the sos fields) is 7 − 2/3 = 6,33; for Ayse, MATEMATİK is 0 − 20/3
                    // = −6,67. Blank is the question count less both: 20 − 15 − 3 = 2. The tr-TR
                    // culture writes N2 with a decimal comma.
                    Assert.Equal(new[] {
                        "Ali: 15 3 2 14,00; 12 6 2 10,00; 10 0 0 10,00; 9 9 2 6,00; 7 2 1 6,33; 0 0 10 0,00",
                        "Ayse: 20 0 0 20,00; 0 20 0 -6,67; 5 5 0 3,33; 18 1 1 17,67; 10 0 0 10,00; 9 1 0 8,67" },
                        ozet.Select(o => string.Format(new System.Globalization.CultureInfo("tr-TR"), "{0}: {1} {2} {3} {4:N2}; {5} {6} {7} {8:N2}; {9} {10} {11} {12:N2}; {13} {14} {15} {16:N2}; {17} {18} {19} {20:N2}; {21} {22} {23} {24:N2}",
                            o.adsoyad, o.turkcedogru, o.turkceyanlis, o.turkcebos, o.turkcenet, o.matdogru, o.matyanlis, o.matbos, o.matnet, o.dindogru, o.dinyanlis, o.dinbos, o.dinnet,
                            o.fendogru, o.fenyanlis, o.fenbos, o.fennet, o.sosdogru, o.sosyanlis, o.sosbos, o.sosnet, o.dildogru, o.dilyanlis, o.dilbos, o.dilnet)));

                    // Kaydet stores the evaluation; its closing box is the last message.
                    Field<DevExpress.XtraBars.BarItem>(ekran, "btnkaydet").PerformClick(null);
                    Assert.Equal("Kayıt Tamamlandı!", mesajlar.Last());
                }
            }
            finally { System.IO.File.Delete(dosya); }
            // Read after the screen's timers are gone and the file is deleted. The two queries run
            // as one batch, and NextResult moves between their results.
            using (var conn = new SqlConnection(server.ConnectionStringTo("REELIST")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "select count(*) from REEL_SINAV_BASVURULARI where bas_sinavguid = @s;" +
                    "select sum(net_dogrusayisi) from REEL_SINAV_OGRENCI_NETLERI where net_sinavguid = @s";
                // The exam's key goes in as a parameter for both queries.
                cmd.Parameters.AddWithValue("@s", sinav);
                using (var r = cmd.ExecuteReader())
                {
                    // Two applications, one for each student read from the file.
                    r.Read(); Assert.Equal(2, r.GetInt32(0));
                    // The right answers of both students over all lessons: Ali 15 + 12 + 10 + 9 +
                    // 7 + 0 = 53, and Ayse 20 + 0 + 5 + 18 + 10 + 9 = 62.
                    r.NextResult(); r.Read(); Assert.Equal(53 + 62, Convert.ToInt32(r.GetValue(0)));
                }
            }
        }

        // Menu 1136 on the school install: an exam saved through 1123's module is listed in the exam picker as the screen opens.
        [Fact]
        public void The_check_up_lists_the_exams_in_its_exam_picker()
        {
            // The exam module and the check-up screen work on the school install, so this test
            // uses the REELIST master.
            Oturum.o = Giris("REELIST");
            // An exam of one session with booklet A and one 20-question lesson.
            var tanim = new ReelClassLibrary.Evvavo.Kartlar.REEL_SINAV_TANIMI { snv_guid = Guid.NewGuid(), snv_adi = "Deneme", snv_tarih = new DateTime(2026, 12, 1), snv_formtipi = 1, snv_seceneksayisi = 5 };
            Guid oturum = Guid.NewGuid(), ders = Guid.NewGuid();
            // The lesson row comes first, since the session's lesson refers to it.
            Sql("REELIST", "insert into REEL_DERSLER (ders_guid, ders_adi) values ('" + ders + "', 'TÜRKÇE')");
            tanim.snv_oturumbilgileri.Add(new ReelClassLibrary.Evvavo.Kartlar.REEL_SINAV_OTURUMBILGILERI { oturum_guid = oturum, oturum_no = 1, oturum_adi = "1. Oturum", oturum_kitapciksayisi = 1, oturum_kitapciklistesi = new List<string> { "A" } });
            tanim.snv_oturumbilgileri[0].oturum_derslistesi.Add(new ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_SINAV_DERS_LISTESI { sdl_guid = Guid.NewGuid(), sdl_oturumguid = oturum, sdl_dersguid = ders, sdl_sorusayisi = 20 });
            var kayit = new ZallaNix.Evvavo.OlcmeDegerlendirme.Kartlar.mdl_1123_sinavtanitim(Oturum.o, Oturum.o.session).Kaydet(tanim);
            // Sonuc becomes the failure text if the module refuses the exam.
            Assert.True(kayit.Basarili, kayit.Sonuc);
            var mesajlar = new List<string>();
            using (MesajKapat(mesajlar))
            {
                // The picker's items are read as soon as Open returns, so they must be loaded
                // while the screen shows, not on a later click.
                var sinavlar = Control<DevExpress.XtraEditors.CheckedComboBoxEdit>(Open(1136), "chkcombooturum").Properties.Items;
                // The count is checked with the messages as failure text, so a load error shows
                // instead of a bare count.
                Assert.True(sinavlar.Count == 1, string.Join("|", mesajlar));
                Assert.Equal("Deneme", sinavlar[0].Description);
            }
        }

        // Menus 93 and 105: Enter in the stock code lists the stock's prices of the menu's type; Ekle adds a sales price through
        // the line dialog, which 93 then lists and 105, the purchase prices, does not; 82's order line opens the price screen on its stock.
        [Fact]
        public void The_stock_price_screen_adds_a_price_through_its_line_dialog_and_lists_the_prices_of_its_menus_type()
        {
            // Opens a menu, types S1 in the stock code, runs the key handler as Enter would, and
            // returns the prices in the grid's list. Both menus cast to frm_93_stoksatisfiyati.
            // The screen is left open, so the caller closes it before the next Open.
            Func<int, List<decimal>> listele = menu =>
            {
                var ekran = (BririLix.SatisYonetimi.Kartlar.frm_93_stoksatisfiyati)Open(menu);
                ekran.txtstokkodu.Text = "S1";
                // txtstokkodu_KeyDown is called directly, with the editor as sender and an Enter
                // KeyEventArgs.
                ekran.txtstokkodu_KeyDown(ekran.txtstokkodu, new KeyEventArgs(Keys.Enter));
                return ((List<ReelClassLibrary.PririLia.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI>)Control<GridControl>(ekran, "gridControl").DataSource).Select(x => x.ssf_fiyati).ToList();
            };
            // No price exists yet for S1 under the sales menu; the 93 screen stays open for the
            // Ekle below.
            Assert.Empty(listele(93));
            using (MesajKapat())
            using (Acikken<BririLix.SatisYonetimi.Kartlar.frm_stoksatisfiyati>(f =>
            {
                // In the line dialog: list 1 and price 120, then its Kaydet.
                Control<DevExpress.XtraEditors.CalcEdit>(f, "ssf_listeno").EditValue = 1;
                Control<DevExpress.XtraEditors.CalcEdit>(f, "ssf_fiyati").EditValue = 120m;
                Control<DevExpress.XtraEditors.SimpleButton>(f, "btnKaydet").PerformClick();
            }))
                Tikla(ana.MdiChildren.Single(), "Ekle");
            // The sales screen lists the new price without another Enter.
            Assert.Equal(new[] { 120m }, ((List<ReelClassLibrary.PririLia.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI>)Control<GridControl>(ana.MdiChildren.Single(), "gridControl").DataSource).Select(x => x.ssf_fiyati));
            // Closed so that the next Open finds no other MDI child.
            ana.MdiChildren.Single().Close();
            // The purchase prices menu does not list the sales price just added.
            Assert.Empty(listele(105));
            ana.MdiChildren.Single().Close();

            // 82's order line opens the sales prices of its stock.
            var siparis = Open(82);
            var satirlar = Control<BririLix.UserControl.UC_SiparisGrid>(siparis, "UC_SiparisGridView");
            satirlar.SatirEkle();
            // The line with stock S1 is the one whose prices are asked for.
            satirlar.dsData[0].kod = "S1";
            // Opens the price screen for the line's stock.
            Field<DevExpress.XtraBars.BarItem>(siparis, "btnstoksatisfiyatlari").PerformClick(null);
            // The price screen is found among all open forms rather than the MDI children, and the
            // using disposes it once checked.
            using (var fiyatlar = System.Windows.Forms.Application.OpenForms.OfType<BririLix.SatisYonetimi.Kartlar.frm_93_stoksatisfiyati>().Single())
                Assert.Equal(new[] { 120m }, ((List<ReelClassLibrary.PririLia.SatisYonetimi.Kartlar.LANVEVIK_SATIS_FIYATLARI>)Control<GridControl>(fiyatlar, "gridControl").DataSource).Select(x => x.ssf_fiyati));
        }

        // Menu 177: a stock's purchase condition is added through the line dialog, which the module refuses without a valid
        // supplier, and listed.
        [Fact]
        public void The_purchase_conditions_screen_adds_a_suppliers_condition_through_its_line_dialog_and_lists_it()
        {
            // Stock S1 and account T1 in the ERP database; T1 is the only account, so it is the
            // valid supplier.
            Sql("MikroDB_V16_DEMO", "insert into STOKLAR (sto_Guid, sto_kod, sto_isim) values (NEWID(), 'S1', 'Vida');" +
                "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'T1', 'Tedarikçi')");
            var ekran = Open(177);
            var kod = Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtstokkodu");
            kod.Text = "S1";
            // Enter on the stock code loads the stock, as the key press would.
            Enter(kod);
            var mesajlar = new List<string>();
            using (MesajKapat(mesajlar))
            using (Acikken<BririLix.SatinalmaYonetimi.Kartlar.frm_stoksatinalmafiyati>(f =>
            {
                // The first Kaydet runs with the supplier empty, which draws the refusal box; the
                // steps then go on in the same dialog.
                Control<DevExpress.XtraEditors.SimpleButton>(f, "btnKaydet").PerformClick();
                Control<DevExpress.XtraEditors.TextEdit>(f, "sas_carikodu").Text = "T1";
                Control<DevExpress.XtraEditors.CalcEdit>(f, "sas_alisfiyati").EditValue = 42m;
                // The second Kaydet, with supplier T1 and price 42.
                Control<DevExpress.XtraEditors.SimpleButton>(f, "btnKaydet").PerformClick();
            }))
                Tikla(ekran, "Ekle");
            // Exactly one message, the refusal, so the accepted save showed no box.
            Assert.StartsWith("Geçersiz Cari Kodu", Assert.Single(mesajlar));
            var satir = Assert.Single((List<ReelClassLibrary.PririLia.Satinalma.Kartlar.LANVEVIK_SATINALMA_SARTLARI>)Control<GridControl>(ekran, "gridControl").DataSource);
            // The single listed condition carries the supplier and price of the second save.
            Assert.Equal(("T1", 42m), (satir.sas_carikodu, satir.sas_alisfiyati));
        }

        // Menu 422: a sales return dispatch note of two lines is saved as an incoming dispatch note marked as a return; with no
        // lines the save says so.
        [Fact]
        public void The_return_dispatch_note_saves_its_lines_as_a_return_movement()
        {
            // Stocks S1 and S2, and customer C1.
            Sql("MikroDB_V16_DEMO", "insert into STOKLAR (sto_Guid, sto_kod, sto_isim) values (NEWID(), 'S1', 'Vida'), (NEWID(), 'S2', 'Somun');" +
                "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'C1', 'Müşteri')");
            var ekran = Open(422);
            // The document user control exposes its series, customer code and Lines to the test
            // directly.
            var evrak = Control<BririLix.UserControl.UC_MikroIrsaliyeEvrak>(ekran, "UC_MikroIrsaliyeEvrak");
            var mesajlar = new List<string>();
            using (MesajKapat(mesajlar))
            {
                // Kaydet before any line, so the empty save's message comes first in mesajlar.
                Tikla(ekran, "Kaydet");
                evrak.txtseri.Text = "IA";
                evrak.txtcarikod.Text = "C1";
                foreach (var (kod, miktar) in new[] { ("S1", 3m), ("S2", 5m) })
                {
                    // SatirEkle appends a line, which Last() then fills with the code and
                    // quantity.
                    evrak.SatirEkle();
                    evrak.Lines.Last().Kod = kod;
                    evrak.Lines.Last().Miktar1 = miktar;
                }
                Tikla(ekran, "Kaydet");
            }
            // Both messages in order: the refusal, then the save of document IA-1, the first
            // sequence of the series.
            Assert.Equal(new[] { "Kayıt Edilecek Veri Bulunamadı!", "IA-1 Nolu Evrak Kaydı Tamamlandı!" }, mesajlar);
            using (var conn = new SqlConnection(server.ConnectionStringTo("MikroDB_V16_DEMO")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // Only rows of series IA and customer C1 with the type, kind and return values the
                // save must write, in line order.
                cmd.CommandText = "select sth_stok_kod, sth_miktar from STOK_HAREKETLERI where sth_evrakno_seri = 'IA' and sth_evraktip = 13 and sth_tip = 0 and sth_normal_iade = 1 and sth_cari_kodu = 'C1' order by sth_satirno";
                var satirlar = new List<string>();
                // Each row becomes its code and quantity; Convert.ToDecimal accepts whatever
                // numeric type the column reads as.
                using (var r = cmd.ExecuteReader()) while (r.Read()) satirlar.Add(r.GetString(0) + " " + Convert.ToDecimal(r.GetValue(1)));
                Assert.Equal(new[] { "S1 3", "S2 5" }, satirlar);
            }
        }

        // Menu 128: the transport slips on the way are listed; the selected one is marked delivered, and then lists as delivered.
        [Fact]
        public void The_depot_transport_screen_lists_the_slips_on_the_way_and_marks_the_selected_one_delivered()
        {
            // One slip, NK 1, of one line, stored with transport state 0.
            Sql("MikroDB_V16_DEMO", "insert into STOKLAR (sto_Guid, sto_kod, sto_isim) values (NEWID(), 'S1', 'Vida');" +
                "insert into STOK_HAREKETLERI (sth_Guid, sth_tarih, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_evrakno_seri, sth_evrakno_sira, sth_satirno, sth_stok_kod, sth_miktar, sth_tutar, " +
                "sth_cikis_depo_no, sth_giris_depo_no, sth_nakliyedeposu, sth_nakliyedurumu, sth_birim_pntr, sth_vergi_pntr, sth_vergi, sth_malkbl_sevk_tarihi) values (NEWID(), getdate(), 2, 6, 17, 0, 'NK', 1, 0, 'S1', 4, 40, 1, 9, 2, 0, 1, 0, 0, getdate())");
            var ekran = Open(128);
            var mesajlar = new List<string>();
            using (MesajKapat(mesajlar))
            {
            Func<int, List<ReelClassLibrary.MIKRO.ORTAK.DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>> listele = durum =>
            {
                // The combo's index is the state plus one, so listele(0) selects index 1 and
                // listele(1) index 2.
                Control<DevExpress.XtraEditors.ComboBoxEdit>(ekran, "cmbDurumu").SelectedIndex = durum + 1;
                Tikla(ekran, "Listele");
                return (List<ReelClassLibrary.MIKRO.ORTAK.DEPOLAR_ARASI_SEVK_SATIR_BILGILERI>)Control<GridControl>(ekran, "gridControlnakliye").DataSource;
            };
            // At least one row first, with the messages as failure text, before the rows are
            // compared.
            Assert.True(listele(0).Count > 0, string.Join("|", mesajlar));
            // The series, sequence, state text and depot of each listed slip, joined by spaces.
            Assert.Equal("NK 1 Yolda 2", string.Join(";", listele(0).Select(x => x.evrakseri + " " + x.evraksira + " " + x.NakliyeDurumu + " " + x.ValtavoDepoNo)));
            // Marks the selected slip delivered; with one slip listed, it is the one selected.
            Tikla(ekran, "Teslim Alındı");
            // A delivered slip is no longer listed under state 0.
            Assert.Empty(listele(0));
            Assert.Equal("NK 1 Teslim Edildi 2", string.Join(";", listele(1).Select(x => x.evrakseri + " " + x.evraksira + " " + x.NakliyeDurumu + " " + x.ValtavoDepoNo)));
            }
            // Checked after the using: the whole exchange showed no box.
            Assert.Empty(mesajlar);
        }

        // Menu 109, the module screen over the serial number formats: a new row saved is listed.
        [Fact]
        public void The_serial_number_types_screen_saves_a_new_format_and_lists_it()
        {
            var ekran = Open(109);
            using (MesajKapat())
            {
                // Adds a row to the grid's list. It is at index 0, since the table starts empty.
                Control<Button>(ekran, "btnSatirEkle").PerformClick();
                ((ReelClassLibrary.PririLia.StokYonetimi.REEL_SERINO_TURLERI)((System.Collections.IList)Control<GridControl>(ekran, "gridSonuc").DataSource)[0]).snt_format = "AB-yy-####";
                // Kaydet, then Listele, which rebinds the grid to what the module reads back.
                Control<Button>(ekran, "btnKaydet").PerformClick();
                Control<Button>(ekran, "btnListele").PerformClick();
            }
            // Read after the timer is stopped: exactly one format is listed.
            var satir = Assert.Single((System.Collections.IList)Control<GridControl>(ekran, "gridSonuc").DataSource);
            Assert.Equal("AB-yy-####", ((ReelClassLibrary.PririLia.StokYonetimi.REEL_SERINO_TURLERI)satir).snt_format);
        }

        // The module screen takes what its saves take: 1122's score type from its nested record's editors with a lesson row; 1123's
        // online exam with a session of two lessons, each list's rows added to that list; 76's order per
        // customer row, with its quantity; 1132's two branches, each as typed.
        [Fact]
        public void The_module_screen_saves_nested_records_and_the_rows_of_each_list_as_typed()
        {
            // The ERP session, kept so that it can be put back for order screen 76 after the
            // school screens.
            var erp = Oturum.o;
            Oturum.o = Giris("REELIST");
            // ders is the lesson key the score-type row and both session lessons point to; oturum
            // is the session's key.
            Guid ders = Guid.NewGuid(), oturum = Guid.NewGuid();
            // Types each field's value (names and values in turn) into the first editor of its name below the title of the class given
            // (1123's copy has an exam's fields too).
            Action<Form, Type, object[]> yaz = (ekran, kayit, degerler) =>
            {
                // degerler alternates name and value, so i steps by 2. The title control is named
                // with the record type's full name, and the editor taken is the first one of the
                // field's name lying below that title. That picks the record's field where an
                // editor of the same name sits above it. IEditorCommon gives EditValue on any
                // DevExpress editor.
                for (int i = 0; i < degerler.Length; i += 2)
                    ((DevExpress.XtraEditors.IEditorCommon)ekran.Controls.Find((string)degerler[i], true).First(c => c.Top > Control<Control>(ekran, kayit.FullName).Top)).EditValue = degerler[i + 1];
            };
            // Chooses the list by its text in cmbSatirListesi, adds a row, and returns that row
            // for the test to fill in place.
            Func<Form, string, object> satirEkle = (ekran, liste) =>
            {
                var cmb = Control<DevExpress.XtraEditors.ComboBoxEdit>(ekran, "cmbSatirListesi");
                cmb.SelectedItem = cmb.Items.Cast<object>().Single(x => x.ToString() == liste);
                Control<Button>(ekran, "btnSatirEkle").PerformClick();
                // The grid for the list: a grid on a tab page counts only if the page's text is
                // the list's name, and any other grid only if it is named gridSonuc. Single fails
                // if none or both kinds match.
                var grid = Descendants(ekran).OfType<GridControl>().Single(g => g.Parent is XtraTabPage p ? p.Text == liste : g.Name == "gridSonuc");
                // The new row is the last item of the grid's data source; since it is that same
                // object, values set on it reach the save.
                return ((System.Collections.IList)grid.DataSource).Cast<object>().Last();
            };
            using (MesajKapat())
            {
                var ekran = Open(1122);
                // Name LGS and maximum 500, typed below the score type record's title.
                yaz(ekran, typeof(ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_PUAN_TURLERI_EVRAK), new object[] { "puan_adi", "LGS", "puan_maximum", 500 });
                // A row of the lesson list data. Its lesson key and coefficient are set on the
                // object the grid holds, so Kaydet sees them.
                var satir = (ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_PUAN_TURLERI_DETAY)satirEkle(ekran, "data");
                satir.puandty_dersguid = ders;
                satir.puandty_katsayi = 4;
                Control<Button>(ekran, "btnKaydet").PerformClick();
                // Closed before the next Open, which expects a single MDI child.
                ekran.Close();

                ekran = Open(1123);
                // The exam's key typed as text, then its name and the online flag.
                yaz(ekran, typeof(ReelClassLibrary.Evvavo.Kartlar.REEL_SINAV_TANIMI), new object[] { "snv_guid", Guid.NewGuid().ToString(), "snv_adi", "Deneme", "snv_online", true });
                // The session row first, then the lesson rows into the session's nested list,
                // named by the parent type and the list field.
                var ilk = (ReelClassLibrary.Evvavo.Kartlar.REEL_SINAV_OTURUMBILGILERI)satirEkle(ekran, "snv_oturumbilgileri");
                ilk.oturum_guid = oturum;
                ilk.oturum_adi = "1. Oturum";
                foreach (var sorusayisi in new[] { 20, 10 })
                {
                    var sdl = (ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_SINAV_DERS_LISTESI)satirEkle(ekran, "REEL_SINAV_OTURUMBILGILERI.oturum_derslistesi");
                    // Both lessons use the same lesson key, with 20 and 10 questions.
                    sdl.sdl_guid = Guid.NewGuid(); sdl.sdl_oturumguid = oturum; sdl.sdl_dersguid = ders; sdl.sdl_sorusayisi = sorusayisi;
                }
                Control<Button>(ekran, "btnKaydet").PerformClick();
                ekran.Close();

                ekran = Open(1132);
                // Each branch is typed and saved on its own with the same editors, so the second
                // save must not overwrite the first.
                foreach (var (kod, ad) in new[] { ("B1", "Matematik"), ("B2", "Fizik") })
                {
                    yaz(ekran, typeof(ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar.REEL_BRANS_TANIMLARI), new object[] { "brans_kodu", kod, "brans_adi", ad });
                    Control<Button>(ekran, "btnKaydet").PerformClick();
                }
                ekran.Close();
            }
            // One score type joined with its one lesson row: name, maximum 500 and coefficient 4.
            Assert.Equal(new[] { "LGS 500 4" }, Oku("REELIST", "select puan_adi, puan_maximum, puandty_katsayi from REEL_PUAN_TURLERI join REEL_PUAN_TURLERI_DETAY on puandty_puanguid = puan_guid"));
            // Two session lessons, ordered by sdl_sirano, in the order they were added.
            Assert.Equal(new[] { "Deneme 1. Oturum 20", "Deneme 1. Oturum 10" }, Oku("REELIST", "select snv_adi, oturum_adi, sdl_sorusayisi from REEL_SINAV_TANIMI " +
                "join REEL_SINAV_OTURUMBILGILERI on oturum_sinavguid = snv_guid join REEL_SINAV_DERS_LISTESI on sdl_oturumguid = oturum_guid order by sdl_sirano"));
            // Both branches stored, ordered by code.
            Assert.Equal(new[] { "B1", "B2" }, Oku("REELIST", "select brans_kodu from REEL_BRANS_TANIMLARI order by brans_kodu"));

            // Back to the ERP session before ERP screen 76 opens.
            Oturum.o = erp;
            Sql("MikroDB_V16_DEMO", "insert into STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad) values (NEWID(), 'S1', 'Vida', 'ADET');" +
                "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'C1', 'Acme'), (NEWID(), 'C2', 'Beta');" +
                "insert into PROJELER (pro_Guid, pro_kodu, pro_adi) values (NEWID(), 'P1', 'Proje');" +
                "insert into SORUMLULUK_MERKEZLERI (som_Guid, som_kod, som_isim) values (NEWID(), 'M1', 'Merkez');" +
                "insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (NEWID(), 1, 'Merkez')");
            using (MesajKapat())
            {
                var ekran = Open(76);
                // The order's project, responsibility centre, depot 1, stock S1 and unit price 10.
                yaz(ekran, typeof(ZallaNix.SatisYonetimi.Evraklar.mdl_76_siparisaktarim.EVRAK), new object[] { "projekodu", "P1", "srmkodu", "M1", "depono", 1, "stokkodu", "S1", "birimfiyat", 10 });
                // One row per customer in list dstoplucari.
                foreach (var (cari, miktar) in new[] { ("C1", 5m), ("C2", 7m) })
                {
                    var satir = (ZallaNix.SatisYonetimi.Evraklar.mdl_76_siparisaktarim.TOPLUCARI)satirEkle(ekran, "dstoplucari");
                    satir.carikod = cari;
                    satir.miktar = miktar;
                }
                // The customer rows are saved by their own button, not by Kaydet.
                Control<Button>(ekran, "btnTopluCariKaydet").PerformClick();
            }
            // One order per customer, numbered 1 and 2 in row order, each amount the quantity
            // times the unit price: 5 × 10 = 50 and 7 × 10 = 70.
            Assert.Equal(new[] { "1 C1 5 50", "2 C2 7 70" }, Oku("MikroDB_V16_DEMO", "select sip_evrakno_sira, sip_musteri_kod, sip_miktar, sip_tutar from SIPARISLER order by sip_evrakno_sira"));
        }

        // Menu 299: "Yeni" on the cost transfers' list opens the entry dialog, whose two lines, each with its 198 account picked from the
        // module's list (the cell's button), are saved as the series 198 orders of both accounts.
        [Fact]
        public void The_cost_transfer_dialog_saves_its_lines_with_the_picked_accounts_as_198_orders()
        {
            // Accounts C1 and C2, and the expense accounts 198.01 and 770.01.
            Sql("MikroDB_V16_DEMO", "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'C1', 'Acme'), (NEWID(), 'C2', 'Beta');" +
                "insert into MASRAF_HESAPLARI (his_Guid, his_kod, his_isim, his_KDV) values (NEWID(), '198.01', 'Aktarım', 0), (NEWID(), '770.01', 'Gider', 0)");
            var ekran = Open(299);
            using (MesajKapat())
            using (Acikken<BririLix.UserControl.F10>(f => f.Controls.OfType<Button>().Single().PerformClick()))
            using (Acikken<BririLix.MuhasebeYonetimi.Operasyonlar.frm299Add>(f =>
            {
                // The steps run inside the dialog's modal loop. The finally closes the dialog even
                // when a step throws, so the Tikla that opened it returns.
                try
                {
                    // The two account codes, which become the orders' customers.
                    Control<Control>(f, "txtGirilecekCari").Text = "C1";
                    Control<Control>(f, "txtKesilecekCari").Text = "C2";
                    var grid = Control<GridControl>(f, "gridControlSatirlar");
                    // The lines list the grid is bound to. Satır Ekle appends to it, so Last() is
                    // the new line.
                    var satirlar = (IList<ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_299.List>)grid.DataSource;
                    foreach (var tutar in new[] { 100m, 250m })
                    {
                        Tikla(f, "Satır Ekle");
                        satirlar.Last().Hesap198Tutar = tutar;
                        // The line's Hesap198 cell becomes current; its column is found by
                        // DataPropertyName among the row's cells.
                        grid.CurrentCell = grid.Rows[satirlar.Count - 1].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "Hesap198");
                        // OnCellContentClick is the protected DataGridView handler a click on the
                        // cell's button reaches. Invoked for the current cell, it opens the F10
                        // list, whose pick goes into the line.
                        grid.GetType().GetMethod("OnCellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, satirlar.Count - 1) });
                    }
                    // Both lines are filled before Kaydet.
                    Tikla(f, "Kaydet");
                }
                finally { f.Close(); } // (a failed step or save leaves it open)
            }))
                Tikla(Control<BririLix.UserControl.UC_List>(ekran, "GridList"), "Yeni");
            // Each line gives two orders of its amount on 198.01: sip_tip 1 for C1 and 0 for C2.
            // Sorted by sequence, then by tip descending, the 100 line comes first, then the 250
            // line.
            Assert.Equal(new[] { "1 C1 198.01 100", "0 C2 198.01 100", "1 C1 198.01 250", "0 C2 198.01 250" },
                Oku("MikroDB_V16_DEMO", "select sip_tip, sip_musteri_kod, sip_stok_kod, sip_tutar from SIPARISLER where sip_evrakno_seri = '198' order by sip_evrakno_sira, sip_tip desc"));
        }

        // Menu 107: a project saved with two stocks (REEL_PROJE_STOKLARI_MDL) is entered, which picks its order type, and its two
        // lines are saved with their quantities and prices as the order's proforma lines.
        [Fact]
        public void The_outside_order_screen_picks_the_projects_order_type_and_saves_its_two_lines()
        {
            // Stocks S1 and S2, supplier T1, customer C1, centre M1 and depot 1.
            Sql("MikroDB_V16_DEMO", "insert into STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad) values (NEWID(), 'S1', 'Vida', 'ADET'), (NEWID(), 'S2', 'Somun', 'ADET');" +
                "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'T1', 'Tedarikçi'), (NEWID(), 'C1', 'Müşteri');" +
                "insert into SORUMLULUK_MERKEZLERI (som_Guid, som_kod, som_isim) values (NEWID(), 'M1', 'Merkez');" +
                "insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (NEWID(), 1, 'Merkez')");
            // Project P1 of supplier T1 with stocks S1 and S2, each row with its own key.
            var proje = new ReelClassLibrary.PririLia.StokYonetimi.REEL_PROJE_STOKLARI_EVRAK { ProjeKodu = "P1", ProjeAdi = "Proje", CariKod = "T1", data = new List<ReelClassLibrary.PririLia.StokYonetimi.REEL_PROJE_STOKLARI>() };
            foreach (var stok in new[] { "S1", "S2" }) proje.data.Add(new ReelClassLibrary.PririLia.StokYonetimi.REEL_PROJE_STOKLARI { ps_guid = Guid.NewGuid(), ps_stokkodu = stok });
            // Saved through the project module, so the screen finds P1 by its code.
            var kayit = new ZallaNix.MIKRO.MDL.REEL_PROJE_STOKLARI_MDL().Kaydet(Oturum.o, proje);
            Assert.True(kayit.Basarili, kayit.Sonuc);
            using (MesajKapat())
            {
                var ekran = Open(107);
                Control<Control>(ekran, "txtprojekodu").Text = "P1";
                // Enter on the project code loads the project, its order type and its two stock
                // lines.
                Enter(Control<Control>(ekran, "txtprojekodu"));
                Control<Control>(ekran, "txtsrmkodu").Text = "M1";
                Control<Control>(ekran, "txtdepono").Text = "1";
                Control<Control>(ekran, "txtAliciCariKod").Text = "C1";
                // The grid's lines after that Enter: one per project stock, in order.
                var satirlar = (IList<ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis.Satir>)Control<GridControl>(ekran, "gridControl").DataSource;
                // Zip stops at the shorter list, so with fewer than two lines the check below
                // fails on the count.
                foreach (var (satir, miktar) in satirlar.Zip(new[] { 5m, 7m }, (x, y) => (x, y)))
                {
                    satir.miktar1 = miktar;
                    satir.AlisBirimFiyati = 10;
                    satir.TLSatisBirimFiyati = 12;
                }
                // btnkaydet is a bar item kept in a private field.
                Field<DevExpress.XtraBars.BarItem>(ekran, "btnkaydet").PerformClick(null);
            }
            // The series is SIP followed by the last two digits of the current year.
            var seri = "SIP" + DateTime.Today.ToString("yy");
            // Only proforma rows with pro_tipi 1, in line order: S1 with 5 and S2 with 7.
            Assert.Equal(new[] { seri + " S1 5", seri + " S2 7" }, Oku("MikroDB_V16_DEMO", "select pro_evrakno_seri, pro_stokkodu, pro_miktar from PROFORMA_SIPARISLER where pro_tipi = 1 order by pro_satirno"));
        }

        // The rows of a query, each its columns' values separated by spaces.
        List<string> Oku(string database, string sql)
        {
            // Opens its own connection per call. Values are converted with the tr-TR culture, so
            // decimals print with a comma and DBNull prints as an empty string.
            using (var conn = new SqlConnection(server.ConnectionStringTo(database)))
            {
                conn.Open();
                var satirlar = new List<string>();
                using (var r = new SqlCommand(sql, conn).ExecuteReader())
                    while (r.Read()) satirlar.Add(string.Join(" ", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i), new System.Globalization.CultureInfo("tr-TR")))));
                return satirlar;
            }
        }

        // Menu 423: a price list saved under its number is listed, and saving the number again renames it.
        [Fact]
        public void The_price_list_definitions_screen_adds_a_list_and_renames_it()
        {
            var ekran = Open(423);
            // Saves list number 2 under the name given, then returns the list's DataTable rows as
            // number and description.
            Func<string, List<string>> kaydet = ad =>
            {
                Control<DevExpress.XtraEditors.CalcEdit>(ekran, "clcListeNo").EditValue = 2;
                Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtListeAdi").Text = ad;
                Tikla(ekran, "Kaydet");
                return ((System.Data.DataTable)Control<GridControl>(ekran, "gridListeler").DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["sfl_sirano"] + " " + r["sfl_aciklama"]).ToList();
            };
            using (MesajKapat())
            {
                // The first save adds list 2 as Bayi.
                Assert.Equal(new[] { "2 Bayi" }, kaydet("Bayi"));
                // Saving number 2 again renames it: still one row, now Toptan.
                Assert.Equal(new[] { "2 Toptan" }, kaydet("Toptan"));
            }
        }

        // Menu 318: a mapping added through the record screen with one field is listed, edited there and deleted.
        [Fact]
        public void The_xml_mappings_list_adds_edits_and_deletes_a_mapping_through_its_record_screen()
        {
            var ekran = Open(318);
            // The mappings the grid lists, as title and URL.
            Func<List<string>> liste = () => ((List<Reel.Entities.Dtos.XmlMappings.XmlMappingListDto>)Control<GridControl>(ekran, "gridControlXmlMapping").DataSource).Select(x => x.Title + " " + x.XmlUrl).ToList();
            using (MesajKapat())
            {
                using (Acikken<BririLix.Sistem.Kartlar.frm318Add>(f =>
                {
                    Control<DevExpress.XtraEditors.TextEdit>(f, "Title").Text = "Tedarikçi";
                    Control<DevExpress.XtraEditors.TextEdit>(f, "XmlUrl").Text = "http://localhost/urunler.xml";
                    // Satır Ekle adds one field row, which Single takes.
                    Tikla(f, "Satır Ekle");
                    var alan = ((List<Reel.Entities.Concrete.XmlMappingDetail>)Control<GridControl>(f, "gridControlFields").DataSource).Single();
                    alan.FieldName = "StokKodu";
                    alan.XmlFieldName = "sku";
                    Control<DevExpress.XtraEditors.SimpleButton>(f, "btnKaydet").PerformClick();
                }))
                    Tikla(ekran, "Ekle");
                // The new mapping is listed once the dialog has closed.
                Assert.Equal(new[] { "Tedarikçi http://localhost/urunler.xml" }, liste());
                // Set inside the edit dialog's steps and read once Tikla returns.
                string alanlar = null;
                using (Acikken<BririLix.Sistem.Kartlar.frm318Add>(f =>
                {
                    // The field rows the edit dialog loaded, each as FieldName=XmlFieldName.
                    alanlar = string.Join(",", ((List<Reel.Entities.Concrete.XmlMappingDetail>)Control<GridControl>(f, "gridControlFields").DataSource).Select(x => x.FieldName + "=" + x.XmlFieldName));
                    Control<DevExpress.XtraEditors.TextEdit>(f, "Title").Text = "Tedarikçi A";
                    Control<DevExpress.XtraEditors.SimpleButton>(f, "btnKaydet").PerformClick();
                }))
                    Tikla(ekran, "Düzenle");
                // The edit dialog loaded the field saved with the mapping.
                Assert.Equal("StokKodu=sku", alanlar);
                // The title edit shows in the list, with the URL kept.
                Assert.Equal(new[] { "Tedarikçi A http://localhost/urunler.xml" }, liste());
                // Sil on the selected mapping; any box it shows is closed.
                Tikla(ekran, "Sil");
            }
            // Checked after the using: the list is empty once its only mapping is deleted.
            Assert.Empty(liste());
        }

        // Menu 400: a new account card is saved and listed, and the card opened from the list shows its values.
        [Fact]
        public void The_account_cards_list_saves_a_new_card_and_opens_it_with_its_values()
        {
            var ekran = Open(400);
            using (MesajKapat())
            {
                using (Acikken<BririLix.Valtavo.Kartlar.frm400Add>(f =>
                {
                    // The combos' EditValue is set to the enum values themselves.
                    Control<DevExpress.XtraEditors.ComboBoxEdit>(f, "comboBoxCurrentLoc").EditValue = BririLix.Valtavo.Kartlar.frm400Add.CurrentLocationTypeEnum.Yurtdisi;
                    Control<DevExpress.XtraEditors.ComboBoxEdit>(f, "comboBoxCurrentType").EditValue = BririLix.Valtavo.Kartlar.frm400Add.CurrentTypeEnum.Tedarikci;
                    Control<DevExpress.XtraEditors.TextEdit>(f, "txtFirmaUnvan").Text = "Acme Ltd";
                    Control<DevExpress.XtraEditors.SimpleButton>(f, "btnadd").PerformClick();
                }))
                    Tikla(ekran, "Ekle");
                // The list shows both enum values by name.
                var cari = Assert.Single((List<ZallaNix.Valtavo.Kartlar.mdl_400_CariKart.Cari>)Control<GridControl>(ekran, "gridControlCari").DataSource);
                Assert.Equal(("Acme Ltd", "Yurtdisi", "Tedarikci"), (cari.FirmaUnvan, cari.CariKonumu, cari.CariTipi));
                string unvan = null, konum = null;
                // The second dialog only reads its fields and closes.
                using (Acikken<BririLix.Valtavo.Kartlar.frm400Add>(f =>
                {
                    unvan = Control<DevExpress.XtraEditors.TextEdit>(f, "txtFirmaUnvan").Text;
                    konum = Convert.ToString(Control<DevExpress.XtraEditors.ComboBoxEdit>(f, "comboBoxCurrentLoc").EditValue);
                    f.Close();
                }))
                    Tikla(ekran, "Düzenle");
                // The card opened from the list shows the saved title and location.
                Assert.Equal(("Acme Ltd", "Yurtdisi"), (unvan, konum));
            }
        }

        // Menu 124: the first, next, previous and last slip buttons move between two saved stock transfers of the series.
        [Fact]
        public void The_stock_transfer_moves_between_its_saved_slips_with_the_four_buttons()
        {
            // Two slips of series VR: VR 1 with quantity 2 and VR 2 with 5, one line each.
            Sql("MikroDB_V16_DEMO", "insert into STOKLAR (sto_Guid, sto_kod, sto_isim) values (NEWID(), 'S1', 'Vida');" +
                "insert into STOK_HAREKETLERI (sth_Guid, sth_tarih, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_evrakno_seri, sth_evrakno_sira, sth_satirno, sth_stok_kod, sth_miktar, sth_cikis_depo_no) " +
                "values (NEWID(), getdate(), 1, 3, 6, 0, 'VR', 1, 0, 'S1', 2, 1), (NEWID(), getdate(), 1, 3, 6, 0, 'VR', 2, 0, 'S1', 5, 1)");
            var ekran = Open(124);
            var mesajlar = new List<string>();
            var yerler = new List<string>();
            using (MesajKapat(mesajlar))
            {
                Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtseri").Text = "VR";
                // First, next, previous and last in turn, each position recorded as
                // sequence:quantity.
                foreach (var dugme in new[] { "btnilkevrak", "btnsonraki", "btnonceki", "btnsonevrak" })
                {
                    Field<DevExpress.XtraBars.BarItem>(ekran, dugme).PerformClick(null);
                    // dsdata.Single: each slip has one line. ToString("0") drops the decimals.
                    yerler.Add(Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtsira").Text + ":" + Control<BririLix.UserControl.UC_StokVirmanGrid>(ekran, "uC_StokVirmanGrid").dsdata.Single().miktar1.ToString("0"));
                }
            }
            Assert.Empty(mesajlar);
            // First gives 1:2, next 2:5, previous back to 1:2, and last 2:5.
            Assert.Equal(new[] { "1:2", "2:5", "1:2", "2:5" }, yerler);
        }

        // Menus 124 and 355: a pick from a line cell's picker (its button, as F10 opens it) takes the place of the search text
        // typed in the cell, so 124 saves the picked stock; 355's pick puts the order's key, a Guid, into the line.
        [Fact]
        public void A_pick_from_a_line_cells_picker_sets_the_cell_over_its_search_text_and_the_lines_order_key()
        {
            // A customer order and a purchase order under PO number PO1, so that 355's order list has a row of it whichever it lists.
            Sql("MikroDB_V16_DEMO", "insert into STOKLAR (sto_Guid, sto_kod, sto_isim) values (NEWID(), 'S1', 'Vida'), (NEWID(), 'S10', 'Somun');" +
                "insert into SIPARISLER (sip_Guid, sip_tip, sip_cins, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_belgeno, sip_aciklama2, sip_stok_kod, sip_miktar, sip_teslim_miktar, sip_kapat_fl) " +
                "values (NEWID(), 0, 0, 'S', 1, 0, 'PO1', 'PO1', 'S1', 10, 0, 0), (NEWID(), 1, 0, 'A', 1, 0, 'PO1', 'PO1', 'S1', 10, 0, 0)");
            // Calls DataGridView's protected OnCellContentClick on the grid for its current cell,
            // as a click on the cell's button. The MethodInfo is taken from DataGridView, so it
            // works for any grid that derives from it.
            Action<GridControl> ara = g => typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(g, new object[] { new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex) });
            var mesajlar = new List<string>();
            var secilen = new List<string>();
            using (MesajKapat(mesajlar))
            using (Acikken<BririLix.UserControl.F10>(f => { secilen.Add(Convert.ToString(f.GetValue(0))); f.Controls.OfType<Button>().Single().PerformClick(); }))
            {
                var ekran = Open(124);
                Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtseri").Text = "VR";
                // The sequence and depot are typed so that the slip can be saved.
                Control<DevExpress.XtraEditors.ButtonEdit>(ekran, "txtsira").Text = "1";
                Control<DevExpress.XtraEditors.ButtonEdit>(ekran, "txtdepono").Text = "1";
                var satirlar = Control<BririLix.UserControl.UC_StokVirmanGrid>(ekran, "uC_StokVirmanGrid");
                satirlar.SatirEkle();
                // The code column's editor is opened and holds the search text S1* when the picker
                // opens.
                satirlar.gridviewvirman.FocusedColumn = satirlar.gridviewvirman.Columns["kod"];
                satirlar.gridviewvirman.ShowEditor();
                satirlar.gridcontrolvirman.EditingControl.Text = "S1*";
                ara(satirlar.gridcontrolvirman);
                // CloseEditor commits the cell after the pick.
                satirlar.gridviewvirman.CloseEditor();
                satirlar.dsdata[0].miktar1 = 2;
                // The slip is saved under VR 1.
                Field<DevExpress.XtraBars.BarItem>(ekran, "btnkaydet").PerformClick(null);
                // Closed so that Open(355) finds no other MDI child.
                ekran.Close();
                ekran = Open(355);
                // A new reservation line.
                Field<DevExpress.XtraBars.BarItem>(ekran, "btnSatirEkle").PerformClick(null);
                var grid = Control<GridControl>(ekran, "gridControlPoRezerve");
                ((GridView)grid.MainView).FocusedColumn = ((GridView)grid.MainView).Columns["PONumarasi"];
                ((GridView)grid.MainView).ShowEditor();
                // PO1 as the search text. Both seeded orders carry it, so a row of it is there
                // whichever order type the list shows.
                grid.EditingControl.Text = "PO1";
                ara(grid);
                // Two picks recorded: the stock in 124 and the order in 355.
                Assert.True(secilen.Count == 2, string.Join("|", mesajlar));
                // The line's SipGuid equals the second pick's first value, parsed as a Guid.
                Assert.Equal(new Guid(secilen[1]), ((List<ReelClassLibrary.PririLia.UretimYonetimi.REEL_POREZERVASYON_DETAY>)grid.DataSource).Single().SipGuid);
            }
            // No message mentions an exception.
            Assert.DoesNotContain(mesajlar, m => m.Contains("Exception"));
            using (var conn = new SqlConnection(server.ConnectionStringTo("MikroDB_V16_DEMO")))
            {
                conn.Open();
                // The saved stock code equals the first pick's value, not the typed text.
                Assert.Equal(secilen[0], new SqlCommand("select sth_stok_kod from STOK_HAREKETLERI where sth_evrakno_seri = 'VR'", conn).ExecuteScalar());
            }
        }

        // Menu 254, the module screen over mdl_254_Toplama: cancelling a pick releases its tracking number, and only that one.
        [Fact]
        public void The_bonded_warehouse_picking_releases_the_cancelled_picks_tracking_number()
        {
            // Two picks, with tracking numbers 7 and 8.
            Sql("MikroDB_V16_DEMO", "insert into REEL_TOPLANANSIPARISLER (takipno, sipseri, sipsira, userno, durum) values (7, 'S', 1, 2, 1), (8, 'S', 2, 2, 1)");
            var ekran = Open(254);
            using (MesajKapat())
            {
                // The parameter's editor, and the Evrak record's field of that name.
                foreach (DevExpress.XtraEditors.CalcEdit takipno in ekran.Controls.Find("Takipno", true)) takipno.EditValue = 7;
                // Cancels the pick whose number the editors hold.
                Control<Button>(ekran, "btnToplanacakSiparisİptal").PerformClick();
            }
            using (var conn = new SqlConnection(server.ConnectionStringTo("MikroDB_V16_DEMO")))
            {
                conn.Open();
                // Only 8 is left: the cancel removed 7's row and kept the other.
                Assert.Equal(8, Convert.ToInt32(new SqlCommand("select takipno from REEL_TOPLANANSIPARISLER", conn).ExecuteScalar()));
                Assert.Equal(1, Convert.ToInt32(new SqlCommand("select count(*) from REEL_TOPLANANSIPARISLER", conn).ExecuteScalar()));
            }
        }

        /// <summary>
        /// Calls the editor's protected OnKeyDown with an Enter KeyEventArgs by reflection.
        /// GetMethod finds it on the runtime type or a base class. No window message is sent and
        /// focus is not needed, and the call returns only after the handlers have run, including
        /// any modal box they show.
        /// </summary>
        static void Enter(Control editor) { editor.GetType().GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(editor, new object[] { new KeyEventArgs(Keys.Enter) }); }

        // Menu 390: the depot's picking order is taken up; Enter in the collection area checks the code as a collection point
        // (refusing a plain location), then the pool location and the line's barcode (stored as the ERP stores a stock barcode)
        // lead to the dump label; the new basket button lists the stock's products; a pallet label that 375's label print makes
        // passes the dump check with Enter, a wrong barcode is refused, and both lines are picked to the end.
        [Fact]
        public void Order_picking_checks_the_collection_area_and_takes_a_lines_location_and_barcode()
        {
            // Stocks with barcodes 111 and 222, a plain location A01 and a collection point T01
            // (ls_toplamaNoktasi 1), with 10 of each stock at both. T01's stock is on pallet
            // HAVUZ. The two-line order A 1 has fixed line keys that the picking detail rows point
            // to.
            Sql("MikroDB_V16_DEMO", "insert into STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad, sto_birim1_katsayi) values (NEWID(), 'S1', 'Vida', 'ADET', 1), (NEWID(), 'S2', 'Somun', 'ADET', 1);" +
                "insert into BARKOD_TANIMLARI (bar_Guid, bar_kodu, bar_stokkodu, bar_birimpntr, bar_baglantitipi) values (NEWID(), '111', 'S1', 1, 0), (NEWID(), '222', 'S2', 1, 0);" +
                "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'C1', 'Acme');" +
                "insert into REEL_DEPOLAR (depo_no, depo_lokasyontakibi) values (1, 0);" +
                "insert into REEL_LOKASYON (ls_guid, ls_createdate, ls_createuser, ls_lastupdate, ls_lastupuser, ls_lokasyon, ls_barkod, ls_koridor, ls_depo, ls_en, ls_boy, ls_yukseklik, ls_kapasite, ls_aktif, ls_blokaj, ls_toplamaNoktasi) " +
                "values (NEWID(), getdate(), 1, getdate(), 1, 'A01', 'A01', 'A', 1, 0, 0, 0, 0, 1, 0, 0), (NEWID(), getdate(), 1, getdate(), 1, 'T01', 'T01', 'T', 1, 0, 0, 0, 0, 1, 0, 1);" +
                "insert into REEL_LOKASYONHAREKETLERI (lsh_lokasyonid, lsh_stokkodu, lsh_miktar, lsh_tarih, lsh_depono, lsh_renk, lsh_beden, lsh_paletbarkodu) values (1, 'S1', 10, '2024-01-02', 1, 0, 0, ''), (1, 'S2', 10, '2024-01-02', 1, 0, 0, ''), " +
                "(2, 'S1', 10, '2024-01-02', 1, 0, 0, 'HAVUZ'), (2, 'S2', 10, '2024-01-02', 1, 0, 0, 'HAVUZ');" +
                "insert into SIPARISLER (sip_Guid, sip_tip, sip_cins, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_musteri_kod, sip_stok_kod, sip_miktar, sip_teslim_miktar, sip_birim_pntr, sip_depono, sip_kapat_fl, sip_tarih, sip_teslim_tarih) " +
                "values ('77777777-0000-0000-0000-000000000001', 0, 0, 'A', 1, 0, 'C1', 'S1', 5, 0, 1, 1, 0, '2024-01-02', '2024-01-05'), ('77777777-0000-0000-0000-000000000002', 0, 0, 'A', 1, 1, 'C1', 'S2', 3, 0, 1, 1, 0, '2024-01-02', '2024-01-05');" +
                // The picking order that planning gave the depot: tracking number 7 over the order's two lines.
                "insert into REEL_TOPLANANSIPARISLER (takipno, sipseri, sipsira, siparistipi, carikod, depo, durum, userno) values (7, 'A', 1, 0, 'C1', 1, 0, 0);" +
                "insert into REEL_TOPLAMADETAY (takipno, stokkodu, toplanmasigereken, toplanan, birimno, siparistipi, lokasyon, renk, beden, sipuid) values " +
                "(7, 'S1', 5, 0, 1, 0, 'A01', 0, 0, '77777777-0000-0000-0000-000000000001'), (7, 'S2', 3, 0, 1, 0, 'A01', 0, 0, '77777777-0000-0000-0000-000000000002');" +
                "insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (NEWID(), 1, 'Merkez');" +
                "insert into REEL_PARAMETRELER (prm_guid, prm_menuno, prm_parametreno, prm_grupmu, prm_userorgrupid, prm_parametretipi, prm_intvalue) values (NEWID(), 390, " +
                (int)ParametreNo.Depo + ", 0, 0, " + (int)Paramtypes.Integer + ", 1), (NEWID(), 375, " +
                (int)ParametreNo.PrID_3257_PlanlamaFisiEkrani_SeriYanindanBarkodArtir + ", 0, 0, " + (int)Paramtypes.Integer + ", 1)");
            var mesajlar = new List<string>();
            // The row count of the F10 list that Yeni Sepet opens; its handler closes the list
            // without a pick.
            var urunler = 0;
            using (MesajKapat(mesajlar))
            using (Acikken<BririLix.UserControl.F10>(f => { urunler = ((System.Data.DataTable)f.gridcontrolf10.DataSource).Rows.Count; f.Close(); }))
            {
                var ekran = Open(390);
                // The series of the depot's next picking order fills in as the screen opens; A is
                // the seeded order's series.
                Assert.True(Control<DevExpress.XtraEditors.ButtonEdit>(ekran, "TxtSeri").Text == "A", string.Join("|", mesajlar));
                Tikla(ekran, "Toplama Başla");
                // Toplama Başla leaves the stock page selected. The tracking number joins the
                // failure text.
                Assert.True("pageStok" == Control<DevExpress.XtraTab.XtraTabControl>(ekran, "xtraTabControl1").SelectedTabPage.Name, string.Join("|", mesajlar) + " takip:" + Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtTakipNo").Text);
                var alan = Control<DevExpress.XtraEditors.TextEdit>(ekran, "TxtToplamaAlani");
                alan.Text = "A01";
                // A01 is a plain location, so Enter refuses it with the first message.
                Enter(alan);
                alan.Text = "T01";
                Enter(alan);
                // T01 is a collection point and stays in the field.
                Assert.Equal("T01", alan.Text);
                // Opens the F10 list counted in urunler.
                Tikla(ekran, "Yeni Sepet");
                var lokasyon = Control<DevExpress.XtraEditors.ButtonEdit>(ekran, "TxtLokasyon");
                lokasyon.Text = "T01";
                // The pool location T01, where the stock stands on pallet HAVUZ.
                Enter(lokasyon);
                var barkod = Control<DevExpress.XtraEditors.TextEdit>(ekran, "TxtBarkod");
                // Which line comes first is the screen's choice, so the barcode follows the stock
                // it shows.
                barkod.Text = Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtStok").Text == "S1" ? "111" : "222";
                Enter(barkod);
                // The unit appears once the barcode matches. Messages are cut to 300 characters in
                // the failure text.
                Assert.True("ADET" == Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtbirim").Text, string.Join("|", mesajlar.Select(m => m.Substring(0, Math.Min(300, m.Length)))));
                Assert.True(Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtDumpEtiket").Visible);
                // The pallet label, made as 390's and 375's label print make it, is the dump label of every line.
                var etiket = new ZallaNix.WMS.Operasyon.mdl_375(Oturum.o, Oturum.o.session).TopluEtiketBas(1, 0);
                Assert.True(etiket.Basarili, etiket.Sonuc);
                for (int satir = 0; satir < 2; satir++)
                {
                    // For the second line: the area, the location, then the wrong barcode 999,
                    // refused with Barkod Okutunuz, and then the right one.
                    if (satir > 0)
                    {
                        alan.Text = "T01";
                        Enter(alan);
                        lokasyon.Text = "T01";
                        Enter(lokasyon);
                        barkod.Text = "999";
                        Enter(barkod);
                        barkod.Text = Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtStok").Text == "S1" ? "111" : "222";
                        Enter(barkod);
                    }
                    var dump = Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtDumpEtiket");
                    dump.Text = etiket.Sonuc;
                    // The dump label is accepted with Enter before the quantity.
                    Enter(dump);
                    var miktar = Control<DevExpress.XtraEditors.CalcEdit>(ekran, "clcMiktar");
                    // The quantity each line needs: 5 for S1 and 3 for S2, as in
                    // REEL_TOPLAMADETAY.
                    miktar.EditValue = Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtStok").Text == "S1" ? 5 : 3;
                    Enter(miktar);
                }
            }
            // Once the order is picked, the screen looks for the depot's next one.
            Assert.Equal(new[] { "Toplama Alanı Barkodu Okutunuz", "Barkod Okutunuz..! ", "Toplama Tamamlandı", "Toplanacak Sipariş Bulunamadı" }, mesajlar);
            // One product in the list Yeni Sepet showed.
            Assert.Equal(1, urunler);
            using (var conn = new SqlConnection(server.ConnectionStringTo("MikroDB_V16_DEMO")))
            {
                conn.Open();
                // Both lines picked in full: S1 5 and S2 3.
                Assert.Equal("S1:5 S2:3", Convert.ToString(new SqlCommand("select STRING_AGG(CONCAT(stokkodu, ':', cast(toplanan as int)), ' ') from REEL_TOPLAMADETAY", conn).ExecuteScalar()));
            }
        }

        // Stocks S1 and S2 stand in depot 1, S3 in none; pallets P1 (S1 × 5, S2 × 3) and P2 (S3 × 1), each line with its stock's
        // barcode (111, 222, 333), are made through 253's module, as its screen saves a new pallet in depot 1, whose location
        // tracking (pallets entering BEKLEME) is given.
        void Paletler(bool lokasyonTakibi)
        {
            // Ten each of S1 and S2 move into depot 1, and none of S3. Depot 1's location tracking
            // follows the argument, with BEKLEME as its waiting location, which exists as a
            // location row.
            Sql("MikroDB_V16_DEMO", "insert into STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad, sto_birim1_katsayi) values (NEWID(), 'S1', 'Vida', 'ADET', 1), (NEWID(), 'S2', 'Somun', 'ADET', 1), (NEWID(), 'S3', 'Pul', 'ADET', 1);" +
                "insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (NEWID(), 1, 'Merkez'), (NEWID(), 2, 'Şube');" +
                "insert into REEL_DEPOLAR (depo_guid, depo_createdate, depo_createuser, depo_lastupdate, depo_lastupuser, depo_no, depo_adi, depo_lokasyontakibi, depo_bekleyenlokasyon) values " +
                "(NEWID(), getdate(), 1, getdate(), 1, 1, 'Merkez', " + (lokasyonTakibi ? 1 : 0) + ", 'BEKLEME'), (NEWID(), getdate(), 1, getdate(), 1, 2, 'Şube', 0, '');" +
                "insert into REEL_LOKASYON (ls_guid, ls_createdate, ls_createuser, ls_lastupdate, ls_lastupuser, ls_lokasyon, ls_barkod, ls_koridor, ls_depo, ls_en, ls_boy, ls_yukseklik, ls_kapasite, ls_aktif, ls_blokaj, ls_toplamaNoktasi) values (NEWID(), getdate(), 1, getdate(), 1, 'BEKLEME', 'BEKLEME', 'B', 1, 0, 0, 0, 0, 1, 0, 0);" +
                "insert into STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_tip, sth_giris_depo_no, sth_cikis_depo_no, sth_miktar, sth_tarih) values (NEWID(), 'S1', 0, 1, 1, 10, '2024-01-02'), (NEWID(), 'S2', 0, 1, 1, 10, '2024-01-02');" +
                "insert into REEL_PARAMETRELER (prm_guid, prm_menuno, prm_parametreno, prm_grupmu, prm_userorgrupid, prm_parametretipi, prm_intvalue) values (NEWID(), 253, " +
                (int)ParametreNo.DepoNo + ", 0, 0, " + (int)Paramtypes.Integer + ", 1)");
            // One module instance saves both pallets.
            var paletleme = new ZallaNix.WMS.Evraklar.mdl_253_Paletleme(Oturum.o, Oturum.o.session);
            foreach (var palet in new[] { ("P1", new[] { ("S1", 5m), ("S2", 3m) }), ("P2", new[] { ("S3", 1m) }) })
            {
                // urunbarkod repeats the code's second character three times, so S1 gives 111 and
                // S3 gives 333. Each call saves one pallet with its lines. The last argument is
                // true for P1, which has two lines, and false for P2.
                var kayit = paletleme.KaydetLokal(2, palet.Item1, "", palet.Item2.Select(s => new ZallaNix.WMS.Evraklar.mdl_253_Paletleme.SrcEvrak
                    { islemtipi = 2, paletbarkod = palet.Item1, urunbarkod = new string(s.Item1[1], 3), stokkod = s.Item1, miktar = s.Item2, birim = "ADET", birimpntr = 1 }).ToList(), "", palet.Item2.Length > 1);
                // Sonuc becomes the failure text if a pallet is refused.
                Assert.True(kayit.Basarili, kayit.Sonuc);
            }
        }

        // Menu 155 from depot 1, which follows locations, to 2: a pallet's label at the location it stands in (BEKLEME) moves the
        // whole pallet (the message box's Yes), a line for each of its stocks with its name and quantity; a pallet whose stock the
        // source depot lacks is refused; the save takes the pallet's stocks into depot 2 and out of its location.
        [Fact]
        public void The_depot_transfer_moves_a_whole_pallet_whose_stock_the_source_depot_holds()
        {
            Paletler(true);
            // The quantity's length that a line may have.
            Sql("MikroDB_V16_DEMO", "insert into REEL_PARAMETRELER (prm_guid, prm_menuno, prm_parametreno, prm_grupmu, prm_userorgrupid, prm_parametretipi, prm_intvalue) values (NEWID(), 155, 10013, 0, 0, " + (int)Paramtypes.Integer + ", 5)");
            var mesajlar = new List<string>();
            // evet true: the box asking whether to move the whole pallet is answered Yes.
            using (MesajKapat(mesajlar, evet: true))
            {
                var ekran = Open(155);
                Control<DevExpress.XtraEditors.ButtonEdit>(ekran, "txtKaynakDepo").Text = "1";
                Control<DevExpress.XtraEditors.ButtonEdit>(ekran, "txtValtavoDepo").Text = "2";
                // Devam once both depots are typed.
                Tikla(ekran, "Devam");
                var lokasyon = Control<DevExpress.XtraEditors.ButtonEdit>(ekran, "TxtKaynakLokasyon");
                lokasyon.Text = "BEKLEME";
                // The source location where P1 stands.
                Enter(lokasyon);
                var stok = Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtStokKodu");
                stok.Text = "P1";
                // P1's label, with the Yes answer, adds one line per stock.
                Enter(stok);
                var satirlar = (System.ComponentModel.BindingList<ZallaNix.WMS.Evraklar.mdl_155_DepolarArasiSevkFisi.SrcEvrak>)Control<GridControl>(ekran, "gridControl1").DataSource;
                Assert.True(satirlar != null, string.Join("|", mesajlar));
                // Stock, name and quantity per line: S1 Vida 5 and S2 Somun 3.
                Assert.Equal(new[] { "S1 Vida 5", "S2 Somun 3" }, satirlar.Select(x => x.stokkodu + " " + x.stokismi + " " + (int)x.miktar));
                stok.Text = "P2";
                Enter(stok);
                // P2 holds S3, which depot 1 lacks, so no line is added.
                Assert.Equal(2, satirlar.Count);
                // The refusal is the last message.
                Assert.StartsWith("Paletdeki Depo  Miktarı Yetersiz.", mesajlar.Last());
                // The document page is selected before Kaydet.
                Control<DevExpress.XtraTab.XtraTabControl>(ekran, "xtraTabControl1").SelectedTabPage = Control<DevExpress.XtraTab.XtraTabPage>(ekran, "pageevrak");
                Tikla(ekran, "Kaydet");
                Assert.True(mesajlar.Last() == "Kayıt Tamamlanmıştır.", string.Join("|", mesajlar));
            }
            using (var conn = new SqlConnection(server.ConnectionStringTo("MikroDB_V16_DEMO")))
            {
                conn.Open();
                // Into depot 2: S1 5 and S2 3.
                Assert.Equal("S1:5 S2:3", Convert.ToString(new SqlCommand("select STRING_AGG(CONCAT(sth_stok_kod, ':', cast(sth_miktar as int)), ' ') from STOK_HAREKETLERI where sth_giris_depo_no = 2", conn).ExecuteScalar()));
            }
            // The location module reports 0 of S1 on pallet P1 at BEKLEME after the move.
            Assert.Equal(0m, new ZallaNix.MIKRO.MDL.MDL_LOKASYON().DepodakiMiktar(Oturum.o, "BEKLEME", "S1", "", 0, "", 0, 0, 1, DateTime.Today, "P1", ""));
        }

        // Menu 142 in depot 1, which follows locations: a pallet's label counts a line for each of its stocks, with the
        // location that the pallet stands in and the stock's name shown.
        [Fact]
        public void The_count_by_a_pallets_label_takes_each_line_with_the_pallets_location()
        {
            Paletler(true);
            // Menu 142's settings, by name: default depot 1, quantity length 5, and the entry
            // settings with series SAY.
            Sql("MikroDB_V16_DEMO", "insert into REEL_PARAMETRELER (prm_guid, prm_menuno, prm_parametreno, prm_grupmu, prm_userorgrupid, prm_parametretipi, prm_intvalue, prm_stringvalue) values " +
                "(NEWID(), 142, " + (int)ParametreNo.Varsayilan_Sayim_Depo_No + ", 0, 0, " + (int)Paramtypes.Integer + ", 1, null), " +
                "(NEWID(), 142, " + (int)ParametreNo.Sayim_Miktarı_Karakter_Sayısı + ", 0, 0, " + (int)Paramtypes.Integer + ", 5, null), " +
                "(NEWID(), 142, " + (int)ParametreNo.TedarikcisizGirisIrsaliyesi + ", 0, 0, " + (int)Paramtypes.Integer + ", 12, null), " +
                "(NEWID(), 142, " + (int)ParametreNo.TedarikcisizGirisIrsaliyeNoSeri + ", 0, 0, " + (int)Paramtypes.String + ", 0, 'SAY')");
            var mesajlar = new List<string>();
            var adlar = new List<string>();
            using (MesajKapat(mesajlar))
            {
                var ekran = Open(142);
                var stok = Control<DevExpress.XtraEditors.TextEdit>(ekran, "TxtStok");
                var ad = Control<DevExpress.XtraEditors.TextEdit>(ekran, "TxtStokAdi");
                // Records each non-empty name the stock-name field takes, in order, giving the
                // name shown for each line as it is counted.
                ad.TextChanged += (s, e) => { if (ad.Text != "") adlar.Add(ad.Text); };
                stok.Text = "P1";
                Enter(stok);
                var satirlar = (List<ZallaNix.WMS.Evraklar.mdl_142_Sayim.EvrakList>)Control<GridControl>(ekran, "gridControl1").DataSource;
                Assert.True(satirlar != null, string.Join("|", mesajlar));
                // Each line: stock, quantity, the pallet's location BEKLEME and its label P1.
                Assert.Equal(new[] { "S1 5 BEKLEME P1", "S2 3 BEKLEME P1" }, satirlar.Select(x => x.Stokkodu + " " + (int)x.Miktar + " " + x.Lokasyon + " " + x.PaletBarkodu));
                Assert.Equal(new[] { "Vida", "Somun" }, adlar);
            }
        }

        // Menu 397's count check: a pallet made through 253's module (its rows stored as it stores them) lists its lines, each
        // with its stock's name and what the pallets hold of the stock.
        [Fact]
        public void The_count_check_lists_the_lines_of_a_pallet_that_253_made()
        {
            // Depot 1 without location tracking, the pallets stored as 253 stores them.
            Paletler(false);
            var detay = new ZallaNix.WMS.Operasyon.mdl_397(Oturum.o, Oturum.o.session).PaletDetay("P1");
            Assert.True(detay.Basarili, detay.Sonuc);
            // Stock, name, the pallet's quantity and what the pallets hold of it: S1 Vida 5 5 and
            // S2 Somun 3 3.
            Assert.Equal(new[] { "S1 Vida 5 5", "S2 Somun 3 3" }, Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZallaNix.WMS.Operasyon.mdl_397.PaletDetayDto>>(detay.Sonuc)
                .Select(x => x.Stokkodu + " " + x.Stok + " " + (int)x.Miktar + " " + (int)x.ReelDepodakiMiktarAdet));
        }

        // Menu 332: a package saved through its module, as the screen saves it, loads by its code: its lines, each with its
        // stock's name and the key that a line's delete goes to.
        [Fact]
        public void The_package_card_loads_its_lines_with_their_stock_names()
        {
            Sql("MikroDB_V16_DEMO", "insert into STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad) values (NEWID(), 'S1', 'Vida', 'ADET'), (NEWID(), 'S2', 'Somun', 'ADET')");
            // Package K1 of S1 × 2 and S2 × 1, saved through the module.
            var kayit = new ZallaNix.StokYonetimi.Kartlar.mdl_332_PaketTanimi(Oturum.o, Oturum.o.session).Kaydet(new ZallaNix.StokYonetimi.Kartlar.mdl_332_PaketTanimi.Evrak { PaketKodu = "K1", PaketAdı = "Set", PaketBarkodu = "PK1" },
                new List<ZallaNix.StokYonetimi.Kartlar.mdl_332_PaketTanimi.Stok> { new ZallaNix.StokYonetimi.Kartlar.mdl_332_PaketTanimi.Stok { stokkodu = "S1", miktar = 2 }, new ZallaNix.StokYonetimi.Kartlar.mdl_332_PaketTanimi.Stok { stokkodu = "S2", miktar = 1 } });
            Assert.True(kayit.Basarili, kayit.Sonuc);
            string anahtarlar;
            using (var conn = new SqlConnection(server.ConnectionStringTo("MikroDB_V16_DEMO")))
            {
                conn.Open();
                // The lines' keys in line order, joined by spaces. SQL Server writes
                // uniqueidentifier text in upper case.
                anahtarlar = Convert.ToString(new SqlCommand("select STRING_AGG(cast(pak_Guid as nvarchar(50)), ' ') from (select pak_Guid from STOK_PAKET_TANIMLARI order by pak_satirno) x", conn).ExecuteScalar());
            }
            var mesajlar = new List<string>();
            using (MesajKapat(mesajlar))
            {
                var ekran = Open(332);
                var kod = Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtPaketKodu");
                kod.Text = "K1";
                Enter(kod);
                var satirlar = (List<ZallaNix.StokYonetimi.Kartlar.mdl_332_PaketTanimi.Stok>)Control<GridControl>(ekran, "gridControlList").DataSource;
                Assert.True(new[] { "S1 Vida 2", "S2 Somun 1" }.SequenceEqual(satirlar.Select(x => x.stokkodu + " " + x.stokadi + " " + (int)x.miktar)), string.Join("|", mesajlar));
                // Guid.ToString gives lower case, hence ToLower on the database text. Each line's
                // Id must be its row key.
                Assert.Equal(anahtarlar.ToLower(), string.Join(" ", satirlar.Select(x => x.Id)));
            }
        }

        // WMS: 253's pallet, full, shows its location and how many barcodes it holds; 411 puts a package of depot 2000's
        // KONTROL location on a new pallet, each line with its stock's barcode; 164's resend reads a despatch note's cargo,
        // account and delivery from 433's module.
        [Fact]
        public void The_wms_screens_read_the_pallet_package_and_cargo_columns_by_their_names()
        {
            Paletler(true);
            // Menu 253's settings by number; package K1 with barcode PK1 and lines S1 × 2 and S2 ×
            // 1; 10 of each stock at location KONTROL of depot 2000. Also a customer order A 1,
            // despatched on IRS 5, with its marketplace order number and cargo settings.
            Sql("MikroDB_V16_DEMO", "insert into REEL_PARAMETRELER (prm_guid, prm_menuno, prm_parametreno, prm_grupmu, prm_userorgrupid, prm_parametretipi, prm_intvalue, prm_boolvalue) values " +
                "(NEWID(), 253, 1001, 0, 0, " + (int)Paramtypes.Integer + ", 1, null), (NEWID(), 253, 10034, 0, 0, " + (int)Paramtypes.Boolean + ", 0, 1);" +
                "insert into BARKOD_TANIMLARI (bar_Guid, bar_kodu, bar_stokkodu, bar_birimpntr, bar_baglantitipi) values (NEWID(), '111', 'S1', 1, 0), (NEWID(), '222', 'S2', 1, 0), (NEWID(), 'PK1', 'K1', 1, 1);" +
                "insert into STOK_PAKET_TANIMLARI (pak_Guid, pak_kod, pak_ismi, pak_stokkod, pak_miktar, pak_satirno) values (NEWID(), 'K1', 'Set', 'S1', 2, 0), (NEWID(), 'K1', 'Set', 'S2', 1, 1);" +
                "insert into REEL_LOKASYON (ls_guid, ls_lokasyon, ls_barkod, ls_depo, ls_aktif, ls_blokaj, ls_toplamaNoktasi) values (NEWID(), 'KONTROL', 'KONTROL', 2000, 1, 0, 0);" +
                "insert into REEL_LOKASYONHAREKETLERI (lsh_lokasyonid, lsh_stokkodu, lsh_miktar, lsh_tarih, lsh_depono, lsh_renk, lsh_beden, lsh_paletbarkodu) " +
                "select ls_id, 'S1', 10, '2024-01-02', 2000, 0, 0, '' from REEL_LOKASYON where ls_lokasyon = 'KONTROL' union all select ls_id, 'S2', 10, '2024-01-02', 2000, 0, 0, '' from REEL_LOKASYON where ls_lokasyon = 'KONTROL';" +
                "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1, cari_CepTel) values (NEWID(), 'C1', 'Acme', '5551112233');" +
                "insert into CARI_HESAP_ADRESLERI (adr_Guid, adr_cari_kod, adr_adres_no, adr_mahalle, adr_cadde, adr_sokak, adr_il, adr_ilce) values (NEWID(), 'C1', 1, 'Merkez', 'Cadde', 'Sokak', 'Ankara', 'Çankaya');" +
                "insert into SIPARISLER (sip_Guid, sip_tip, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_musteri_kod, sip_stok_kod, sip_miktar, sip_adresno, sip_HareketGrupKodu3) " +
                "values ('77777777-0000-0000-0000-000000000001', 0, 'A', 1, 0, 'C1', 'S1', 5, 1, 'YKMP');" +
                "insert into STOK_HAREKETLERI (sth_Guid, sth_evrakno_seri, sth_evrakno_sira, sth_satirno, sth_sip_uid, sth_stok_kod, sth_miktar) values (NEWID(), 'IRS', 5, 0, '77777777-0000-0000-0000-000000000001', 'S1', 5);" +
                "insert into REEL_PAZARYERIAKTARILANSIPARISLER (sipguid, orderno, pazaryeriNo) values ('77777777-0000-0000-0000-000000000001', 'TY-1', 1);" +
                "insert into CargoCompanySettings (IsActive, CargoCompanyType, CargoPaymentType, CargoCustomerCode) values (1, 6, 1, 'M-42')");
            var mesajlar = new List<string>();
            using (MesajKapat(mesajlar))
            {
                var ekran = Open(253);
                Control<DevExpress.XtraEditors.ButtonEdit>(ekran, "btnPaletBarkodu").Text = "P1";
                // P1 already has lines from Paletler, so Devam reports it full with its location.
                Tikla(ekran, "Devam");
                Assert.Equal(new[] { "Palet İceriği Dolu! Lokasyon : BEKLEME" }, mesajlar);
                // The badge counts P1's two lines.
                Assert.Equal("2", Field<DevExpress.Utils.VisualEffects.Badge>(ekran, "badgeSatirSayisi").Properties.Text);
            }

            // Three packages of K1 give S1 2 × 3 = 6 and S2 1 × 3 = 3, each line with its stock's
            // barcode.
            var kayit = new ZallaNix.WMS.Operasyon.mdl_411(Oturum.o, Oturum.o.session).PaletKaydet("K1", "PK1", 3);
            Assert.True(kayit.Basarili, kayit.Sonuc);
            using (var conn = new SqlConnection(server.ConnectionStringTo("MikroDB_V16_DEMO")))
            {
                conn.Open();
                Assert.Equal("S1:111:6 S2:222:3", Convert.ToString(new SqlCommand("select STRING_AGG(CONCAT(Stokkodu, ':', Barkodu, ':', cast(Miktar as int)), ' ') from REEL_PALETDETAY where PaketKodu = 'K1'", conn).ExecuteScalar()));
            }

            // The cargo details of despatch note IRS 5, whose line carries the order's key.
            var kargo = new ZallaNix.WMS.Operasyon.mdl_433_SiparisKutulamaEveTeslim(Oturum.o, Oturum.o.session).SiparisPaketBildirimLokal("IRS", 5);
            Assert.True(kargo.Basarili, kargo.hatamesaji);
            // Sonuc holds a DataTable as JSON; its first row is read by column name.
            var satir = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(kargo.Sonuc).Rows[0];
            // The values are joined in the order of the names listed. YKMP comes from the order's
            // sip_HareketGrupKodu3, M-42 from the cargo settings and TY-1 from the marketplace
            // table.
            Assert.Equal("YKMP M-42 6 1 TY-1 Acme Merkez Cadde Sokak 5551112233 Ankara Çankaya", string.Join(" ", new[] { "Cargo", "CargoCustomerCode", "CargoCompanyType", "CargoPaymentType",
                "SiparisNo", "CustomerName", "Address", "CustomerMobilePhoneNumber", "CityName", "CountyName" }.Select(k => satir[k])));
        }

        // Menu 395: 253's pallet P1 lists its line of S1 with its location, name, quantity, unit and barcode, and the line's
        // stock change to S2 takes S2's barcode of the line's unit.
        [Fact]
        public void The_pallet_transfer_lists_a_stocks_pallet_lines_and_moves_one_to_another_stock()
        {
            Paletler(true);
            // S2's barcode for unit 1, the unit of P1's lines.
            Sql("MikroDB_V16_DEMO", "insert into BARKOD_TANIMLARI (bar_Guid, bar_kodu, bar_stokkodu, bar_birimpntr, bar_baglantitipi) values (NEWID(), '222', 'S2', 1, 0)");
            var mdl = new ZallaNix.WMS.Operasyon.mdl_395(Oturum.o, Oturum.o.session);
            // The pallet lines of S1 for the session user.
            var liste = mdl.Listele(Oturum.o.session.userid, "S1");
            Assert.True(liste.Basarili, liste.Sonuc);
            // One line: P1's line of S1.
            var satir = Assert.Single(Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZallaNix.WMS.Operasyon.mdl_395.SrcList>>(liste.Sonuc));
            Assert.Equal("BEKLEME P1 111 S1 Vida 5 ADET 1 False", string.Join(" ", satir.Lokasyon, satir.PaletBarkodu, satir.Barkodu, satir.Stokkodu, satir.StokAdı, satir.Miktar, satir.Birim, satir.BirimNo, satir.Blokaj));
            // Sec marks the line to move.
            satir.Sec = true;
            // The selected line is moved with S2 and S1 passed as given.
            var virman = mdl.KaydetVirman(new List<ZallaNix.WMS.Operasyon.mdl_395.SrcList> { satir }, "S2", "S1");
            Assert.True(virman.Basarili, virman.Sonuc);
            using (var conn = new SqlConnection(server.ConnectionStringTo("MikroDB_V16_DEMO")))
            {
                conn.Open();
                // Both P1 rows, in Id order, are now S2 with barcode 222, with quantities 5 and 3.
                Assert.Equal("S2:222:5 S2:222:3", Convert.ToString(new SqlCommand("select STRING_AGG(CONCAT(Stokkodu, ':', Barkodu, ':', cast(Miktar as int)), ' ') from (select * from REEL_PALETDETAY where PaletBarkodu = 'P1' order by Id) x", conn).ExecuteScalar()));
            }
        }

        // Menu 408: an order line that 386 plans and 388 gives as a picking order to the user is offered to the user's picking,
        // shows its stock, and takes the shelf location A01 (the collection area being the picking point T01).
        [Fact]
        public void The_rt_picking_offers_a_planned_picking_order_and_takes_a_shelf_location()
        {
            Sql("MikroDB_V16_DEMO", "insert into STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad, sto_birim1_katsayi) values (NEWID(), 'S1', 'Vida', 'ADET', 1);" +
                "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'C1', 'Acme');" +
                "insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (NEWID(), 1, 'Merkez');" +
                "insert into REEL_DEPOLAR (depo_guid, depo_createdate, depo_createuser, depo_lastupdate, depo_lastupuser, depo_no, depo_adi, depo_lokasyontakibi) values (NEWID(), getdate(), 1, getdate(), 1, 1, 'Merkez', 0);" +
                "insert into REEL_LOKASYON (ls_guid, ls_createdate, ls_createuser, ls_lastupdate, ls_lastupuser, ls_lokasyon, ls_barkod, ls_koridor, ls_depo, ls_en, ls_boy, ls_yukseklik, ls_kapasite, ls_aktif, ls_blokaj, ls_toplamaNoktasi) " +
                "values (NEWID(), getdate(), 1, getdate(), 1, 'A01', 'A01', 'A', 1, 0, 0, 0, 0, 1, 0, 0), (NEWID(), getdate(), 1, getdate(), 1, 'T01', 'T01', 'T', 1, 0, 0, 0, 0, 1, 0, 1);" +
                "insert into REEL_LOKASYONHAREKETLERI (lsh_lokasyonid, lsh_stokkodu, lsh_miktar, lsh_tarih, lsh_depono, lsh_renk, lsh_beden, lsh_paletbarkodu) values (1, 'S1', 10, '2024-01-02', 1, 0, 0, '');" +
                "insert into STOK_HAREKETLERI (sth_Guid, sth_stok_kod, sth_tip, sth_giris_depo_no, sth_cikis_depo_no, sth_miktar, sth_tarih) values (NEWID(), 'S1', 0, 1, 1, 10, '2024-01-02');" +
                "insert into SIPARISLER (sip_Guid, sip_tip, sip_cins, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_musteri_kod, sip_stok_kod, sip_miktar, sip_teslim_miktar, sip_birim_pntr, sip_depono, sip_kapat_fl, sip_tarih, sip_teslim_tarih) " +
                "values ('77777777-0000-0000-0000-000000000001', 0, 0, 'A', 1, 0, 'C1', 'S1', 5, 0, 1, 1, 0, '2024-01-02', '2024-01-05');" +
                "insert into REEL_PARAMETRELER (prm_guid, prm_menuno, prm_parametreno, prm_grupmu, prm_userorgrupid, prm_parametretipi, prm_intvalue) values " +
                "(NEWID(), 388, " + (int)ParametreNo.SevkiyatDepo + ", 0, 0, " + (int)Paramtypes.Integer + ", 1), (NEWID(), 388, " + (int)ParametreNo.DepoNo + ", 0, 0, " + (int)Paramtypes.Integer + ", 1), " +
                "(NEWID(), 408, " + (int)ParametreNo.RT_DepoKodu + ", 0, 0, " + (int)Paramtypes.Integer + ", 1)");
            var siparis = Guid.Parse("77777777-0000-0000-0000-000000000001");
            // Plans the order line of S1 × 5 over the range given.
            var plan = new ZallaNix.WMS.Operasyon.mdl_386(Oturum.o, Oturum.o.session).Kaydet(new List<ZallaNix.WMS.Operasyon.mdl_386.Siparis> { new ZallaNix.WMS.Operasyon.mdl_386.Siparis {
                SipGuid = siparis, CariKod = "C1", CariUnvan = "Acme", StokKodu = "S1", PaketKodu = "", Miktar = 5, SiparisTarihi = new DateTime(2024, 1, 2), TeslimTarihi = new DateTime(2024, 1, 5) } }, DateTime.Today, new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
            Assert.True(plan.Basarili, plan.Sonuc);
            // Gives the planned line as a picking order to the session user, with T01 as its
            // collection point.
            var emir = new ZallaNix.WMS.Operasyon.mdl_388(Oturum.o, Oturum.o.session).ToplamaEmri(new List<ZallaNix.WMS.Operasyon.mdl_388.HazırlikToplamaDüzenli> { new ZallaNix.WMS.Operasyon.mdl_388.HazırlikToplamaDüzenli {
                Sec = true, CariKod = "C1", CariAd = "Acme", Detay = new List<ZallaNix.WMS.Operasyon.mdl_388.ToplamaDetay> { new ZallaNix.WMS.Operasyon.mdl_388.ToplamaDetay {
                    SiparisID = siparis.ToString(), CariKod = "C1", Stokkodu = "S1", Miktar = 5, BirimPointer = 1, MikroVehiclePlanningDetailId = 1 } } } },
                new List<ZallaNix.WMS.Operasyon.mdl_388.HazırlikToplamaSpot>(), new List<ZallaNix.WMS.Operasyon.mdl_388.HazırlikToplama>(), "T01", Oturum.o.session.userid, false);
            Assert.True(emir.Basarili, emir.Sonuc);
            var mesajlar = new List<string>();
            using (MesajKapat(mesajlar))
            {
                var ekran = Open(408);
                // A tracking number is offered as the screen opens.
                Assert.True(Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtTakipNo").Text != "", string.Join("|", mesajlar));
                Tikla(ekran, "Toplamaya Başla");
                // Toplamaya Başla shows the order line's stock.
                Assert.Equal("S1", Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtStok").Text);
                var alan = Control<DevExpress.XtraEditors.TextEdit>(ekran, "TxtToplamaAlani");
                alan.Text = "T01";
                Enter(alan);
                var lokasyon = Control<DevExpress.XtraEditors.ButtonEdit>(ekran, "TxtLokasyon");
                // Focus goes to the location editor first, so the Enter can move it on to the
                // barcode.
                lokasyon.Focus();
                lokasyon.Text = "A01";
                Enter(lokasyon);
                // DoEvents lets the focus change be handled before Focused is read.
                System.Windows.Forms.Application.DoEvents();
                Assert.True(Control<DevExpress.XtraEditors.TextEdit>(ekran, "TxtBarkod").Focused, string.Join("|", mesajlar));
                Assert.Equal("A01", lokasyon.Text);
            }
            // No box was shown during the whole exchange.
            Assert.Empty(mesajlar);
        }

        // Menu 448: a count request that 447's module saves for depot 1 is picked from the requests' list, which fills the
        // depot, the description and lets the count start; started, it saves a counted line of the request's stock
        // (the quantity's length allowed in menu 9's settings).
        [Fact]
        public void The_instant_count_takes_the_picked_requests_depot_and_description()
        {
            Sql("MikroDB_V16_DEMO", "insert into STOKLAR (sto_Guid, sto_kod, sto_isim, sto_birim1_ad) values (NEWID(), 'S1', 'Vida', 'ADET');" +
                "insert into REEL_DEPOLAR (depo_guid, depo_createdate, depo_createuser, depo_lastupdate, depo_lastupuser, depo_no, depo_adi, depo_lokasyontakibi) values (NEWID(), getdate(), 1, getdate(), 1, 1, 'Merkez', 0)");
            // A count request for depot 1 with one stock, S1.
            var talep = new ZallaNix.WMS.Operasyon.mdl_447(Oturum.o, Oturum.o.session).Kaydet(1, DateTime.Today, "Raf sayımı", new List<ZallaNix.WMS.Operasyon.mdl_447.Stoklar> { new ZallaNix.WMS.Operasyon.mdl_447.Stoklar { Stokkodu = "S1" } });
            Assert.True(talep.Basarili, talep.Sonuc);
            var ayarlar = new ZallaNix.Sistem.Kartlar.mdl_9_parametreler(Oturum.o, Oturum.o.session);
            // Quantity length 5 for menu 448, saved as the default through menu 9's module.
            Assert.True(ayarlar.VarsayilanKaydet(Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZallaNix.Sistem.Kartlar.mdl_9_parametreler.PARAMETRELER>>(ayarlar.ParametreleriGetir(448).Sonuc)
                .Single(x => x.no == (int)ParametreNo.KarakterSayisi), new List<ZallaNix.Sistem.Kartlar.mdl_9_parametreler.ParametreDegerleri> { new ZallaNix.Sistem.Kartlar.mdl_9_parametreler.ParametreDegerleri { intvalue = 5 } }, 448).Basarili);
            var mesajlar = new List<string>();
            using (MesajKapat(mesajlar))
            using (Acikken<BririLix.UserControl.F10>(f => { f.Controls.OfType<Button>().Single().PerformClick(); if (!f.selected) f.Close(); }))
            {
                var ekran = Open(448);
                // The requests button's click handler, invoked with a Glyph button's event args as
                // the editor would raise it. It opens the requests' F10 list.
                ekran.GetType().GetMethod("btnSayımTalepleri_ButtonClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(ekran, new object[] { null, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)) });
                // Depot number, description, depot name, and the start button enabled, joined by
                // spaces.
                Assert.True("1 Raf sayımı Merkez True" == string.Join(" ", Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtDepoNo").Text, Control<DevExpress.XtraEditors.MemoEdit>(ekran, "txtAciklama").Text,
                    Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtDepoAdi").Text, Control<DevExpress.XtraEditors.SimpleButton>(ekran, "btnSayımBaslat").Enabled), string.Join("|", mesajlar));
                Tikla(ekran, "Sayim Baslat");
                var stok = Field<DevExpress.XtraEditors.ButtonEdit>(ekran, "TxtStok");
                stok.Text = "S1";
                // Enter on the stock code takes S1 as the line's stock.
                Enter(stok);
                var miktar = Field<DevExpress.XtraEditors.CalcEdit>(ekran, "clcMiktar");
                miktar.Value = 3;
                // Enter on the quantity stores the counted line.
                Enter(miktar);
                // The line count reads 1.
                Assert.True(Field<DevExpress.XtraEditors.LabelControl>(ekran, "lblsatirsayisi").Text == "1", string.Join("|", mesajlar));
            }
            using (var conn = new SqlConnection(server.ConnectionStringTo("MikroDB_V16_DEMO")))
            {
                conn.Open();
                // Request 1, stock S1, quantity 3 and depot 1.
                Assert.Equal("1:S1:3:1", Convert.ToString(new SqlCommand("select STRING_AGG(CONCAT(SayimTalepId, ':', Stokkodu, ':', cast(Miktar as int), ':', DepoNo), ' ') from REEL_SAYIM_TALEP_SONUCLARI", conn).ExecuteScalar()));
            }
        }

        // TMS: 368's customer and project pickers open on a user's saved selection with its rows ticked, the projects being
        // those of the selected customers; 306 lists the fuel bought per plate with its vehicle's type and accounts.
        [Fact]
        public void The_tms_screens_read_the_selection_and_fuel_columns_by_their_names()
        {
            // Two accounts of type 1 with a project each, one vehicle of Acme invoiced to Beta,
            // and two fuel purchases of 40 and 20 for its plate.
            Sql("MikroDB_V16_DEMO", "insert into CurrentAccounts (IsActive, Title) values (1, 'Acme'), (1, 'Beta');" +
                "insert into CurrentAccountTypes (IsActive, CurrentAccountId, TypeId) values (1, 1, 1), (1, 2, 1);" +
                "insert into Projects (IsActive, CurrentAccountId, Code, Name) values (1, 1, 'PR1', 'Depo'), (1, 2, 'PR2', 'Liman');" +
                "insert into VehicleTypes (IsActive, Name) values (1, 'Tır');" +
                "insert into Vehicles (IsActive, PlateNumber, VehicleTypeId, VehicleWorkingTypeId, CurrentAccountId, InvoiceCurrentAccountId) values (1, '34ABC1', 1, 3, 1, 2);" +
                "insert into FuelPurchases (IsActive, TransactionDate, PlateNumber, ProductName, Quantity, TotalPrice) values (1, '2026-12-02', '34ABC1', 'Motorin', 40, 2000), (1, '2026-12-03', '34ABC1', 'Motorin', 20, 1000)");
            // The saved selection for user 1: customer 1 and project 1, as semicolon-ended id
            // lists.
            var kayit = new ZallaNix.TMS.Operasyonlar.mdl_368(Oturum.o, Oturum.o.session).Kaydet(new List<ZallaNix.TMS.Operasyonlar.mdl_368.Data> {
                new ZallaNix.TMS.Operasyonlar.mdl_368.Data { UserId = 1, UserKod = "ADMIN", MusteriId = "1;", Musteri = "Acme;", MusteriProjeId = "1;", MusteriProje = "Depo;" } });
            Assert.True(kayit.Basarili, kayit.Sonuc);
            var mesajlar = new List<string>();
            var secimler = new List<string>();
            using (MesajKapat(mesajlar))
            using (Acikken<BririLix.UserControl.F10>(f => { secimler.Add(string.Join(" ", ((System.Data.DataTable)f.gridcontrolf10.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["Id"] + ":" + Convert.ToBoolean(r["IsSelected"])))); f.Close(); }))
            {
                var ekran = Open(368);
                // Each picker's button handler in turn; each opens an F10 list whose rows are
                // recorded as Id:IsSelected.
                foreach (var dugme in new[] { "BtnMusteri_ButtonClick", "BtnProje_ButtonClick" })
                    ekran.GetType().GetMethod(dugme, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(ekran, new object[] { null, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)) });
                // The customer list shows both accounts with 1 ticked. The project list shows only
                // project 1, the project of the ticked customer.
                Assert.True(new[] { "1:True 2:False", "1:True" }.SequenceEqual(secimler), string.Join("|", secimler.Concat(mesajlar)));
                // Closed before menu 306 opens.
                ekran.Close();

                ekran = Open(306);
                Control<DevExpress.XtraEditors.DateEdit>(ekran, "dtilkTarih").DateTime = new DateTime(2026, 12, 1);
                Control<DevExpress.XtraEditors.DateEdit>(ekran, "dtSonTarih").DateTime = new DateTime(2026, 12, 31);
                Field<DevExpress.XtraBars.BarItem>(ekran, "btnListele").PerformClick(null);
                // One row per plate.
                var satir = Assert.Single((List<ZallaNix.TMS.Operasyonlar.mdl_306_AkaryakitFiyatYukleme.List>)Control<GridControl>(ekran, "gridControlList").DataSource);
                // Quantity 40 + 20 = 60, vehicle type Tır, working type 3, vehicle account Acme,
                // invoice account Beta, and two purchase lines.
                Assert.Equal("34ABC1 60 Tır 3 Acme Beta 2", string.Join(" ", satir.PlateNumber, (int)satir.Quantity, satir.AracTipi, satir.VehicleWorkingTypeId, satir.VehicleCurrentAccountTitle, satir.InvoiceCurrentAccounTitle, satir.Lines.Count));
            }
        }

        // Menus 86 and 445 with no depot, colour or size given: 86's totals take the movements of every depot, and 445 lists each
        // depot's stock, which add up to 86's remainder.
        [Fact]
        public void The_stock_ledger_and_the_variant_stock_take_every_depot_when_none_is_given()
        {
            // Into depot 1: 5; into depot 2: 3; out of depot 1: 2.
            Sql("MikroDB_V16_DEMO", "insert into STOKLAR (sto_Guid, sto_kod, sto_isim) values (NEWID(), 'S1', 'Vida');" +
                "insert into DEPOLAR (dep_Guid, dep_no, dep_adi) values (NEWID(), 1, 'Merkez'), (NEWID(), 2, 'Şube');" +
                "insert into STOK_HAREKETLERI (sth_Guid, sth_tarih, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_evrakno_seri, sth_evrakno_sira, sth_satirno, sth_stok_kod, sth_miktar, sth_giris_depo_no, sth_cikis_depo_no) values " +
                "(NEWID(), getdate(), 0, 0, 3, 0, 'G', 1, 0, 'S1', 5, 1, 0), (NEWID(), getdate(), 0, 0, 3, 0, 'G', 1, 1, 'S1', 3, 2, 0), (NEWID(), getdate(), 1, 0, 1, 0, 'C', 1, 0, 'S1', 2, 0, 1)");
            var ekran = Open(86);
            // The report's user control, kept in a private field.
            var foy = Field<BririLix.RaporSablonlar.StokHareketFoyu>(ekran, "_stokHareketFoyu");
            Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtstokkodu").Text = "S1";
            // Listele on the report itself, with no depot, colour or size typed.
            using (MesajKapat()) foy.Listele();
            // In 8, out 2, remainder 6, each formatted N2 in the current culture as the labels
            // show them.
            Assert.Equal(new[] { 8m, 2m, 6m }.Select(x => string.Format("{0:N2}", x)), new[] { "lbl_1giren", "lbl_1cikan", "lbl_1kalan" }.Select(l => Field<DevExpress.XtraLayout.SimpleLabelItem>(foy, l).Text));

            // No colour or size given, with empty strings.
            var depolar = new ZallaNix.StokYonetimi.Raporlar.mdl_445(Oturum.o, Oturum.o.session).EnvarterMiktar("S1", "", "");
            Assert.True(depolar.Basarili, depolar.Sonuc);
            // Depot 1 holds 5 − 2 = 3 and depot 2 holds 3, together 6, the ledger's remainder.
            Assert.Equal(new[] { 3m, 3m }, Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZallaNix.StokYonetimi.Raporlar.mdl_445.Envarter>>(depolar.Sonuc).Select(d => d.Miktar));
        }

        // Menu 247: a purchase order is saved as a given order (sip_tip 1) of the normal kind.
        [Fact]
        public void The_purchase_order_is_saved_as_a_given_order()
        {
            Sql("MikroDB_V16_DEMO", "insert into STOKLAR (sto_Guid, sto_kod, sto_isim) values (NEWID(), 'S1', 'Vida');" +
                "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1) values (NEWID(), 'T1', 'Tedarikçi')");
            var mesajlar = new List<string>();
            using (MesajKapat(mesajlar))
            {
                var ekran = Open(247);
                Control<DevExpress.XtraEditors.TextEdit>(ekran, "txtseri").Text = "SA";
                Control<DevExpress.XtraEditors.ButtonEdit>(ekran, "txtsira").Text = "1";
                Control<DevExpress.XtraEditors.ButtonEdit>(ekran, "txtcarikod").Text = "T1";
                Control<DevExpress.XtraEditors.ButtonEdit>(ekran, "txtdepono").Text = "1";
                // The line goes into the screen's private list _data, with an amount of 4 × 10 =
                // 40.
                Field<List<ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI>>(ekran, "_data").Add(new ReelClassLibrary.MIKRO.ORTAK.SIPARIS_SATIR_BILGILERI { kod = "S1", miktar1 = 4, birimfiyat = 10, tutar = 40, TeslimTarihi = DateTime.Today });
                Field<DevExpress.XtraBars.BarItem>(ekran, "btnKaydet").PerformClick(null);
            }
            using (var conn = new SqlConnection(server.ConnectionStringTo("MikroDB_V16_DEMO")))
            {
                conn.Open();
                using (var r = new SqlCommand("select sip_tip, sip_cins from SIPARISLER where sip_evrakno_seri = 'SA'", conn).ExecuteReader())
                {
                    // A row must exist; otherwise the messages explain the failed save.
                    Assert.True(r.Read(), string.Join("|", mesajlar));
                    // Type 1 and kind 0 on the stored row.
                    Assert.Equal((1, 0), (Convert.ToInt32(r[0]), Convert.ToInt32(r[1])));
                }
            }
        }

        // Menu 164: Kullanıcıya Ata gives the ticked customer order to the user picked from the users' list, by the user's id.
        [Fact]
        public void Order_planning_assigns_the_ticked_order_to_the_picked_users_id()
        {
            Sql("MikroDB_V16_DEMO", "insert into SIPARISLER (sip_Guid, sip_tip, sip_cins, sip_evrakno_seri, sip_evrakno_sira, sip_satirno, sip_musteri_kod, sip_stok_kod, sip_miktar, sip_teslim_miktar, sip_kapat_fl, sip_depono, sip_adresno, sip_tarih, sip_teslim_tarih) " +
                "values (NEWID(), 0, 0, 'S', 7, 0, 'C1', 'S1', 3, 0, 0, 1, 1, getdate(), getdate())");
            var ekran = Open(164);
            // Lists the orders into the screen's binding list.
            Field<DevExpress.XtraBars.BarItem>(ekran, "btnSiparisListele").PerformClick(null);
            // The only listed order is ticked through the private binding list.
            Field<System.ComponentModel.BindingList<ZallaNix.WMS.Operasyon.mdl_164_SiparisPlanlama.Srcsiparis>>(ekran, "dssiparis").Single().Sec = true;
            using (MesajKapat())
            using (Acikken<BririLix.UserControl.F10>(f => f.Controls.OfType<Button>().Single().PerformClick()))
                Field<DevExpress.XtraBars.BarItem>(ekran, "btnKullanıcıyaAta").PerformClick(null);
            using (var conn = new SqlConnection(server.ConnectionString))
            using (var erp = new SqlConnection(server.ConnectionStringTo("MikroDB_V16_DEMO")))
            {
                conn.Open();
                erp.Open();
                // ADMIN's id in the master database must equal the picking user number in the
                // planning row of order S 7.
                Assert.Equal(new SqlCommand("select user_id from REEL_KULLANICILAR where user_kod = 'ADMIN'", conn).ExecuteScalar(),
                    new SqlCommand("select p.toplamauserno from REEL_SIPARISPLANLAMA p where seri = 'S' and sira = 7", erp).ExecuteScalar());
            }
        }

        // Menu 52: choosing a customer's send type and statement date in the grid stores them, and keeps its passive flag.
        [Fact]
        public void The_statement_mail_settings_store_the_send_type_and_the_statement_date_and_keep_the_passive_flag()
        {
            // Customer C1 with an e-mail address.
            Sql("MikroDB_V16_DEMO", "insert into CARI_HESAPLAR (cari_Guid, cari_kod, cari_unvan1, cari_EMail) values (NEWID(), 'C1', 'Acme', 'acme@example.com')");
            var mdl = new ZallaNix.SatisYonetimi.Operasyonlar.mdl_52_cariekstreotomatikmailayarlari(Oturum.o, Oturum.o.session);
            // C1 is set passive first through the module, so the later changes must keep the flag.
            Assert.True(mdl.PasifEt(new ZallaNix.SatisYonetimi.Operasyonlar.mdl_52_cariekstreotomatikmailayarlari.CARI_YINELENME { cari = "C1", pasifmi = true }).Basarili);
            var ekran = Open(52);
            // Refresh loads the customer rows.
            Field<DevExpress.XtraBars.BarItem>(ekran, "btnyenile").PerformClick(null);
            // The description text of the previous-month setting, as the combo lists it.
            var tarih = EkstreTarihAyari.oncekiay.GetEnumDescription();
            // What the grid's combo editors raise as an item is chosen.
            foreach (var (olay, metin) in new[] { ("_bxgonderimtipi_SelectedIndexChanged", "XLSX"), ("_bxekstretarihi_SelectedIndexChanged", tarih) })
                ekran.GetType().GetMethod(olay, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(ekran, new object[] { new DevExpress.XtraEditors.ComboBoxEdit { Text = metin }, EventArgs.Empty });
            // Read back through the module after the two events have run.
            var satir = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ZallaNix.SatisYonetimi.Operasyonlar.mdl_52_cariekstreotomatikmailayarlari.EKSTRE_SATIR>>(mdl.Yenile().Sonuc).Single();
            Assert.Equal(("XLSX", tarih, true), (satir.gonderimtipi, satir.ekstretarihi, satir.pasifmi));
        }

        /// <summary>
        /// Depth-first, each control before its children. Used where a button or bar is found by
        /// its caption or type rather than by its name.
        /// </summary>
        static IEnumerable<Control> Descendants(Control c) { foreach (Control k in c.Controls) { yield return k; foreach (var d in Descendants(k)) yield return d; } }

        /// <summary>
        /// Unhooks the static ThreadException handler first, so a later test's faults do not reach
        /// this instance's list. Then it frees the main form with its screens, and finally the
        /// server.
        /// </summary>
        public void Dispose()
        {
            System.Windows.Forms.Application.ThreadException -= Fault;
            ana.Dispose();
            server.Dispose();
        }
    }
}
