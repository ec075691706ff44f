/*
 * Edits a stock project card: a header with project code, project name, account code and name, and
 * currency, plus a grid of stock rows, all sent together to REEL_PROJE_STOKLARI_MDL to be saved or
 * deleted. Each header box and grid cell with a Plus button runs a server search, shows the
 * results in an F10 dialog, and passes the pick to the matching Enter-key handler, which reads the
 * full record. The grid is bound to the dataSource list. Code that swaps that list for a new one
 * must call RefreshGrid afterward. A docked side panel does the same for an older project: it
 * loads the project into its own list and grid, then saves it through the same Kaydet call.
 * SetParameters runs in the constructor, before Load, so the delete permission is known when Load
 * sets the ribbon's delete button.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.PririLia.StokYonetimi;
using WelmeVia.MIKRO.Ortak;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using static TeldaRia.enumarations;

namespace BririLix.StokYonetimi.Kartlar
{
    public partial class frm_97_stokprojekarti : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Server-side models: mdlstok serves stock searches and reads, mdlproje loads, saves,
        /// deletes and checks projects, and mdlcari serves account lookups and the per-account
        /// currency list.
        /// </summary>
        STOKLAR_MDL mdlstok;
        REEL_PROJE_STOKLARI_MDL mdlproje;
        PROJELER_MDL mdlpro;
        CARI_HESAPLAR_MDL mdlcari;
        Sistem.Tools tl = new Sistem.Tools();
        JalmeRia.Params _params;
        /// <summary>
        /// Rows shown in the main grid, one REEL_PROJE_STOKLARI per stock. Loading, clearing and
        /// clearing after a save replace this reference with a new list, and the grid only sees the
        /// new list after RefreshGrid.
        /// </summary>
        List<REEL_PROJE_STOKLARI> dataSource = new List<REEL_PROJE_STOKLARI>();
        /// <summary>
        /// Rows for the old-project panel. This list is replaced wholesale in the same way and is
        /// rebound by RefreshGridEski.
        /// </summary>
        List<REEL_PROJE_STOKLARI> dataSourceEski = new List<REEL_PROJE_STOKLARI>();

        /// <summary>
        /// Menu number passed to the parameter read in SetParameters.
        /// </summary>
        private int _menuNo = 97;
        /// <summary>
        /// Permission to delete saved records. It stays false unless SetParameters reads a true
        /// value. It decides whether the ribbon delete button is visible and whether SatirSil also
        /// deletes a saved row on the server.
        /// </summary>
        bool _kayitSilmeYetkisi = false;

        public frm_97_stokprojekarti()
        {
            // The following lines use designer-created controls, so InitializeComponent must run
            // before them.
            InitializeComponent();
            _params = new JalmeRia.Params();
            mdlstok = new STOKLAR_MDL();
            mdlproje = new REEL_PROJE_STOKLARI_MDL();
            mdlpro = new PROJELER_MDL();
            mdlcari = new CARI_HESAPLAR_MDL();
            // Stops the ribbon from claiming F10. Otherwise F10 would open the ribbon menu instead
            // of pressing the Plus buttons, which all use F10 as their shortcut.
            ribbon.Manager.UseF10KeyForMenu = false;
            dataSource = new List<REEL_PROJE_STOKLARI>();
            dataSourceEski = new List<REEL_PROJE_STOKLARI>();
            // Binding an empty list and then calling PopulateColumns creates one column per
            // REEL_PROJE_STOKLARI property. The lookups of the "ps_stokkodu" and "StokIsmi"
            // columns below depend on those columns existing.
            gridControl.DataSource = dataSource;
            gridView.PopulateColumns();
            gridcontrolEski.DataSource = dataSourceEski;
            gridViewEski.PopulateColumns();
            // Editor for the stock-code column. Its Plus button (also F10) opens a code search,
            // and Enter or Tab inside it loads the stock for the typed code.
            var btnkod = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnkod.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10);
            btnkod.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;
            btnkod.ButtonClick += btnkod_ButtonClick;
            btnkod.KeyDown += btnkod_KeyDown;
            // Editor for the stock-name column. It only has the search button; typing a name and
            // pressing Enter does not load anything.
            var btnisim = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnisim.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10);
            btnisim.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Plus;
            btnisim.ButtonClick += btnisim_ButtonClick;
            gridView.Columns["ps_stokkodu"].ColumnEdit = btnkod;
            gridView.Columns["ps_stokkodu"].Width = 125;
            gridView.Columns["StokIsmi"].ColumnEdit = btnisim;
            gridView.Columns["StokIsmi"].Width = 500;
            // Runs here rather than in Load so that _kayitSilmeYetkisi is already set when the
            // Load handler chooses btnsil's visibility.
            SetParameters();
        }
        public void SetParameters()
        {
            // Any exception, including a failed read, is swallowed and leaves _kayitSilmeYetkisi
            // at false, so the delete options stay off.
            try
            {
                // Reads the delete-option parameter for menu 97 and the session's user; the
                // model's sonuc is converted to a bool.
                var model = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, ParametreNo.KayitSilmeSecenegi);
                _kayitSilmeYetkisi = Tools.getbool(model.sonuc);
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Searches stocks by the text in the active name cell. If the user picks a row, it hands
        /// the row's current code and the picked code to SatirBilgileriniGetir, which fills the row
        /// only when the two differ.
        /// </summary>
        private void btnisim_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);          
                // A failed search shows the server's message as a warning and leaves the row
                // untouched.
                DefaultReturn deger = mdlstok.StokIsmiArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), gridView.ActiveEditor.Text, 0);
                if (!deger.Basarili)
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                var dt = (DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(deger.Sonuc, (typeof(DataTable)));
                using (F10 frm = new F10(dt, Size, Location))
                {
                    // The loading indicator is closed before ShowDialog, because ShowDialog blocks
                    // until the dialog is dismissed.
                    SharedForms.Loading.Close();
                    frm.ShowDialog();
                    if (frm.selected)
                    {
                        // The old value comes from the code cell, not the name cell. For example,
                        // a row holding code A where the user picks A again makes no server call,
                        // while picking B reloads both the name and the code.
                        var val = Tools.getstring(gridView.GetFocusedRowCellValue(gridView.Columns["ps_stokkodu"]));
                        SatirBilgileriniGetir(val, Tools.getstring(frm.GetValue(0)));
                    }
                }
            }
            catch (Exception ex)
            {
                // Same error pattern as the other handlers: the form is disabled while the full
                // exception text is shown, then enabled again.
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Enter or Tab in the code cell compares the editor's value from before editing with its
        /// current value. Retyping the same code therefore makes no server call, while a changed,
        /// non-empty code loads the stock's name into the row.
        /// </summary>
        private void btnkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                var txt = (DevExpress.XtraEditors.ButtonEdit)sender;
                SatirBilgileriniGetir(Tools.getstring(txt.OldEditValue), Tools.getstring(txt.EditValue));
            }
        }
        private void btnkod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The typed search text is captured before the search, so the picked code is
                // compared against what was typed and not against the value written at the
                // set-cell step.
                var OldVal = Tools.getstring(gridView.ActiveEditor.Text);              
                SharedForms.Loading.Show(Utilities.Oturum.o, this);              
                DefaultReturn deger = mdlstok.StokKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), gridView.ActiveEditor.Text, 0);
                if (!deger.Basarili)
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                var dt = (DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(deger.Sonuc, (typeof(DataTable)));
                using (F10 frm = new F10(dt, Size, Location))
                {
                    SharedForms.Loading.Close();
                    frm.ShowDialog();
                    if (frm.selected)
                    {
                        // The picked code is written into the cell first, then
                        // SatirBilgileriniGetir reads the stock and overwrites the code and name
                        // from the server record.
                        gridView.SetFocusedRowCellValue(gridView.Columns["ps_stokkodu"], Tools.getstring(frm.GetValue(0)));
                        SatirBilgileriniGetir(OldVal, Tools.getstring(frm.GetValue(0)));
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Reads the stock record for NewValue and copies its name and code into the focused grid
        /// row. It does nothing when the value is unchanged or NewValue is empty. Exceptions are
        /// caught and dropped with no message, so a failure only shows as an unfilled row.
        /// </summary>
        private void SatirBilgileriniGetir(string OldValue, string NewValue)
        {
            try
            {
                if (OldValue != NewValue)
                {
                    if (string.IsNullOrEmpty(NewValue))
                        return;
                    DefaultReturn deger = mdlstok.ReadData(Utilities.Oturum.o, NewValue);
                    if (!deger.Basarili)
                    {
                        SharedForms.Loading.Close();
                        tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The reply's Sonuc holds the stock as JSON and is deserialized into a
                    // STOKLAR.
                    var stok = (STOKLAR)Newtonsoft.Json.JsonConvert.DeserializeObject(deger.Sonuc, (typeof(STOKLAR)));
                    // The focused row object is an element of dataSource itself, so these
                    // assignments change the bound list directly; RefreshData then repaints it.
                    REEL_PROJE_STOKLARI store = (REEL_PROJE_STOKLARI)gridView.GetFocusedRow();
                    store.StokIsmi = stok.sto_isim;
                    store.ps_stokkodu = stok.sto_kod;
                    gridView.RefreshData();
                    // Reopens the cell editor so the user can keep working in the same cell after
                    // the refresh.
                    gridView.ShowEditor();
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Setting DataSource to null and then back makes the grid rebind. This is needed when
        /// dataSource has been replaced by a new list, and it also refreshes after in-place
        /// removals.
        /// </summary>
        private void RefreshGrid()
        {
            gridControl.DataSource = null;
            gridControl.DataSource = dataSource;
            gridView.RefreshData();
        }
        /// <summary>
        /// Returns the form to a blank new project: it clears the header, starts an empty row list
        /// with one blank row, and unlocks the code box, the currency lookup and the
        /// code-generation button that loading or generating a code had locked.
        /// </summary>
        public void EvrakTemizle()
        {
            txtprojekodu.Text = string.Empty;
            txtprojeadi.Text = string.Empty;
            txtcarikod.Text = string.Empty;
            txtcariunvan.Text = string.Empty;
            // The currency choices are dropped here and only come back when an account is read or
            // a project is loaded, both of which call SetDovizListesi.
            lookupdoviz.Properties.DataSource = null;
            dataSource = new List<REEL_PROJE_STOKLARI>();
            RefreshGrid();
            // Called after RefreshGrid, so the blank row is added to the new list the grid is now
            // bound to.
            SatirEkle();
            btnkodolustur.Enabled = true;
            txtprojekodu.ReadOnly = false;
            lookupdoviz.Enabled = true;
            txtprojekodu.Focus();
        }
        /// <summary>
        /// Clears the old-project panel and its rows. Unlike EvrakTemizle, it adds no blank row
        /// because that grid is read-only.
        /// </summary>
        public void EskiEvrakTemizle()
        {
            txteskiproje.Text = string.Empty;
            txteskiprojeadi.Text = string.Empty;
            txteskicarikod.Text = string.Empty;
            txteskicariunvan.Text = string.Empty;
            dataSourceEski = new List<REEL_PROJE_STOKLARI>();
            RefreshGridEski();
            txteskiproje.Focus();
        }
        /// <summary>
        /// Adds a blank row only if no row already has an empty stock code, so the grid never holds
        /// two blank rows. For example, rows [A, ""] get nothing new, while [A, B] get a third,
        /// blank row.
        /// </summary>
        public void SatirEkle()
        {
            var model = dataSource.Find(x => x.ps_stokkodu == string.Empty);
            if (model == null)
            {
                REEL_PROJE_STOKLARI lst = new REEL_PROJE_STOKLARI();
                // Guid.Empty marks a row that has never been saved; SatirSil uses this to skip the
                // server delete.
                lst.ps_guid = Guid.Empty;
                lst.ps_stokkodu = string.Empty;
                lst.StokIsmi = string.Empty;
                dataSource.Add(lst);
                RefreshGrid();
            }
            // Focus always moves to the last row and first visible column, even when no row was
            // added. That row is the blank one only if the blank row is last.
            gridView.FocusedRowHandle = gridView.RowCount - 1;
            gridView.FocusedColumn = gridView.GetVisibleColumn(0);
        }
        /// <summary>
        /// Removes the focused row after a Yes/No confirmation. It shows a warning instead when no
        /// valid row is focused.
        /// </summary>
        public void SatirSil()
        {
            if (!gridView.IsValidRowHandle(gridView.FocusedRowHandle))
            {
                Enabled = false;
                tl.MesajGoster(Text, "Silinecek Satırı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter on the
                // prompt cancels.
                if (XtraMessageBox.Show("İlgili Satır Silinecektir.\r\n" + "Silmek istediğinizden emin misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                REEL_PROJE_STOKLARI lst = (REEL_PROJE_STOKLARI)gridView.GetFocusedRow();
                // The server delete only runs for a row that was saved before (non-empty ps_guid)
                // and only with delete permission. Otherwise the row is only taken out of the
                // grid, and if the server delete fails the row stays.
                if (lst.ps_guid != Guid.Empty && _kayitSilmeYetkisi)
                {
                    DefaultReturn deger = mdlproje.SatirSil(Utilities.Oturum.o, lst);
                    if (!deger.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                // If that deletion leaves the bound list empty, a fresh blank row is added so the
                // grid always has a row to type into.
                gridView.DeleteRow(gridView.FocusedRowHandle);
                if (dataSource.Count == 0)
                    SatirEkle();
            }
        }
        private void btnsatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SatirEkle();
        }
        /// <summary>
        /// Adds the first blank row and focuses the project code. Because the constructor already
        /// ran SetParameters, the delete button's visibility reflects the permission read there.
        /// </summary>
        private void frm_97_stokprojekarti_Load(object sender, EventArgs e)
        {
            SatirEkle();
            txtprojekodu.Select();

            if (!Tools.getbool(_kayitSilmeYetkisi))
            {
                btnsil.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                btnsil.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }
        /// <summary>
        /// Runs on grid key presses. It moves on to a new row when Enter or Tab leaves the last
        /// cell, and sends Shift+Tab on the first cell back to the account name box.
        /// </summary>
        private void gridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            var grid = sender as DevExpress.XtraGrid.GridControl;
            var view = grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            // Commits whatever is typed in the open cell editor, so the empty-code check below
            // sees the typed value and not the old one.
            view.PostEditor();
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Only the last visible column of the last row matters. There, an empty code sends
                // focus back to the code cell and swallows the key; a filled code adds a blank row
                // through SatirEkle.
                if (view.FocusedColumn.VisibleIndex == view.VisibleColumns.Count - 1 && view.IsLastRow)
                {
                    if (string.IsNullOrEmpty(Tools.getstring(view.GetFocusedRowCellValue(view.Columns["ps_stokkodu"]))))
                    {
                        view.FocusedColumn = view.Columns["ps_stokkodu"];
                        e.Handled = true;
                        return;
                    }
                    else
                        SatirEkle();
                }
            }
            // Shift+Tab also has KeyCode Tab, so it goes through the check above first. From the
            // code column of the first row it jumps back to the account name box.
            if (e.KeyCode == Keys.Tab && e.Shift)
            {
                if (view.FocusedColumn.FieldName == "ps_stokkodu" && view.IsFirstRow)
                    txtcariunvan.Focus();
            }
        }
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EvrakTemizle();
        }
        private void btnsatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SatirSil();
        }
        /// <summary>
        /// Searches projects by the code typed so far. A pick writes the chosen value into the code
        /// box and loads that project through the Enter handler.
        /// </summary>
        private void txtprojekodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);                
                DefaultReturn deger = mdlproje.Arama(Utilities.Oturum.o, txtprojekodu.Text);
                if (!deger.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                var dt = (DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(deger.Sonuc, (typeof(DataTable)));
                using (F10 frm = new F10(dt, Size, Location))
                {
                    SharedForms.Loading.Close();
                    frm.ShowDialog();
                    if (frm.selected)
                    {
                        txtprojekodu.Text = Tools.getstring(frm.GetValue(0));
                        // The handler is called directly with a null sender; this works because it
                        // only reads e.KeyCode and the text boxes.
                        txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Enter with a non-empty code loads that saved project. It fills the header, replaces the
        /// row list with the saved rows and locks the code, the currency and code generation. An
        /// empty code does nothing.
        /// </summary>
        private void txtprojekodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrEmpty(txtprojekodu.Text))
                {
                    DefaultReturn deger = mdlproje.Listele(Utilities.Oturum.o, txtprojekodu.Text);
                    if (!deger.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    var data = (REEL_PROJE_STOKLARI_EVRAK)Newtonsoft.Json.JsonConvert.DeserializeObject(deger.Sonuc, (typeof(REEL_PROJE_STOKLARI_EVRAK)));
                    txtprojeadi.Text = data.ProjeAdi;
                    txtcarikod.Text = data.CariKod;
                    txtcariunvan.Text = data.CariUnvan;
                    // The server's row list replaces dataSource with no blank row added, so new
                    // rows come from Satır Ekle or from the grid keys.
                    dataSource = data.data;
                    RefreshGrid();
                    // Order matters here. SetDovizListesi reads the account code written just
                    // above, and it selects the first currency itself, so the project's stored
                    // DovizNo must be set after it.
                    SetDovizListesi();
                    lookupdoviz.EditValue = data.DovizNo;
                    lookupdoviz.Enabled = false;
                    btnkodolustur.Enabled = false;
                    txtprojekodu.ReadOnly = true;
                }
            }
        }
        /// <summary>
        /// Searches projects by the name text, but the pick goes into the code box and is then
        /// loaded the same way as a code search.
        /// </summary>
        private void txtprojeadi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);               
                DefaultReturn deger = mdlproje.Arama(Utilities.Oturum.o, txtprojeadi.Text);
                if (!deger.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                var dt = (DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(deger.Sonuc, (typeof(DataTable)));
                using (F10 frm = new F10(dt, Size, Location))
                {
                    SharedForms.Loading.Close();
                    frm.ShowDialog();
                    if (frm.selected)
                    {
                        txtprojekodu.Text = Tools.getstring(frm.GetValue(0));
                        txtprojekodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Asks the server for a new project code built from the account code and the first row's
        /// stock code, then locks the code box. Both an account code and at least one row are
        /// required first.
        /// </summary>
        private void btnkodolustur_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtcarikod.Text))
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Cari Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtcarikod.Focus();
                    return;
                }
                if (dataSource.Count == 0)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Stok Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // Only dataSource[0] is used. For example, with rows [A, B] the code is generated
                // from account code and stock A.
                DefaultReturn deger = mdlproje.ProjeKoduOlustur(Utilities.Oturum.o, txtcarikod.Text, dataSource[0].ps_stokkodu);
                if (!deger.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                txtprojekodu.Text = deger.Sonuc;
                // The project name defaults to the first row's stock name, cut to 40 characters. A
                // 55-character name becomes its first 40 characters, and a 30-character name is
                // kept whole.
                txtprojeadi.Text = dataSource[0].StokIsmi.Length > 40 ? dataSource[0].StokIsmi.Substring(0, 40) : dataSource[0].StokIsmi;
                txtprojekodu.ReadOnly = true;
                btnkodolustur.Enabled = false;
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Searches accounts by the typed code. A pick is written to the code box and read through
        /// txtcarikod_KeyDown.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);                
                DefaultReturn deger = mdlcari.CariKodArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtcarikod.Text);
                if (!deger.Basarili)
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                var dt = (DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(deger.Sonuc, (typeof(DataTable)));
                using (F10 frm = new F10(dt, Size, Location))
                {
                    SharedForms.Loading.Close();
                    frm.ShowDialog();
                    if (frm.selected)
                    {
                        txtcarikod.Text = Tools.getstring(frm.GetValue(0));
                        txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Enter with an empty code just moves to the name box. Otherwise it reads the account,
        /// fills its name and reloads the currency list for it. A failed read warns and returns
        /// focus to the code box.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrEmpty(txtcarikod.Text))
                {
                    txtcariunvan.Focus();
                    return;
                }
                DefaultReturn deger = mdlcari.ReadData(Utilities.Oturum.o, txtcarikod.Text);
                if (!deger.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtcarikod.Focus();
                    return;
                }
                var data = (CARI_HESAPLAR)Newtonsoft.Json.JsonConvert.DeserializeObject(deger.Sonuc, (typeof(CARI_HESAPLAR)));
                txtcariunvan.Text = data.cari_unvan1;
                txtcariunvan.Focus();
                // SetDovizListesi resets the currency selection to the first entry of the new
                // account's list.
                SetDovizListesi();
            }
        }
        /// <summary>
        /// Searches accounts by name. The pick is written into the code box, not the name box, and
        /// the Enter handler then fills the name.
        /// </summary>
        private void txtcariunvan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn deger = mdlcari.CariUnvanArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), txtcariunvan.Text);
                if (!deger.Basarili)
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                var dt = (DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(deger.Sonuc, (typeof(DataTable)));
                using (F10 frm = new F10(dt, Size, Location))
                {
                    SharedForms.Loading.Close();
                    frm.ShowDialog();
                    if (frm.selected)
                    {
                        txtcarikod.Text = Tools.getstring(frm.GetValue(0));
                        txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Validates and saves the project. A non-empty code and a currency are required, blank
        /// rows are dropped, and any stock code appearing twice stops the save. On success it
        /// copies the reply to the clipboard and resets the form.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtprojekodu.Text))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Proje Kodu Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtprojekodu.Focus();
                    return;
                }
                // Rejects a currency value that converts to below zero; any value of zero or more
                // passes.
                if (Tools.Tamsayi(lookupdoviz.EditValue) < 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Döviz Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupdoviz.Focus();
                    return;
                }
                // Blank rows are removed in place before the duplicate check. A save stopped by a
                // duplicate still leaves the list without its blank row.
                dataSource.RemoveAll(x => x.ps_stokkodu == string.Empty);

                // Groups rows by stock code. Every member of a group has the key's code, so Toplam
                // equals the group size. For example, codes [A, B, A] give A→2 and B→1, and the
                // warning names A.
                var items = from y in dataSource
                            group y by new { y.ps_stokkodu } into grp
                            select new
                            {
                                ps_stokkodu = grp.Key.ps_stokkodu,
                                Toplam = grp.Count(x => x.ps_stokkodu == grp.Key.ps_stokkodu)
                            };
                foreach (var item in items)
                {
                    if (item.Toplam > 1)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, item.ps_stokkodu + " Stok Kodu Birden Fazla Eklenmiştir!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                // Rebinds so the grid no longer shows the blank rows removed above.
                RefreshGrid();
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                REEL_PROJE_STOKLARI_EVRAK data = new REEL_PROJE_STOKLARI_EVRAK();
                data.CariKod = txtcarikod.Text;
                data.ProjeKodu = txtprojekodu.Text;
                data.ProjeAdi = Tools.getstringtrimupper(txtprojeadi.Text);
                data.data = dataSource;
                data.DovizNo = Tools.Tamsayi(lookupdoviz.EditValue);

                DefaultReturn deger = mdlproje.Kaydet(Utilities.Oturum.o, data);
                if (!deger.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, "Kayıt Tamamlandı!" + Environment.NewLine + "Proje Kodu Clipboarda Eklenmiştir!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The message says the project code was placed on the clipboard; what is placed
                // there is the reply's Sonuc string.
                Clipboard.SetText(deger.Sonuc);
                // Calls the New button's handler to clear the form; it ignores its arguments, so
                // nulls are fine.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Deletes the whole project by its code after two confirmations, both defaulting to No,
        /// then clears the form.
        /// </summary>
        private void btnsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtprojekodu.Text))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Silinecek Projeyi Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                if (XtraMessageBox.Show("Silmek istediğinizden emin misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                if (XtraMessageBox.Show("Onaylıyor Musunuz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn deger = mdlproje.Sil(Utilities.Oturum.o, txtprojekodu.Text);

                if (!deger.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, "Kayıt Silindi!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        private void btnkapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Rebinds the old-project grid, then sizes its columns to their content.
        /// </summary>
        private void RefreshGridEski()
        {
            gridcontrolEski.DataSource = null;
            gridcontrolEski.DataSource = dataSourceEski;
            gridViewEski.RefreshData();
            gridViewEski.BestFitColumns();
        }
        /// <summary>
        /// Enter with a non-empty code loads an old project into the side panel through
        /// EskiProjeListele. Its header boxes are disabled in the designer and only show the loaded
        /// values.
        /// </summary>
        private void txteskiproje_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrEmpty(txteskiproje.Text))
                {
                    DefaultReturn deger = mdlproje.EskiProjeListele(Utilities.Oturum.o, txteskiproje.Text);
                    if (!deger.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    var data = (REEL_PROJE_STOKLARI_EVRAK)Newtonsoft.Json.JsonConvert.DeserializeObject(deger.Sonuc, (typeof(REEL_PROJE_STOKLARI_EVRAK)));
                    txteskiprojeadi.Text = data.ProjeAdi;
                    txteskicarikod.Text = data.CariKod;
                    txteskicariunvan.Text = data.CariUnvan;
                    dataSourceEski = data.data;
                    RefreshGridEski();
                }
            }
        }
        /// <summary>
        /// Moves the loaded old project into the new structure. It checks on the server that the
        /// code has not been transferred before, drops blank rows, rejects duplicate stock codes
        /// and saves through the same Kaydet call as the main form.
        /// </summary>
        private void btnaktar_Click(object sender, EventArgs e)
        {
            try
            {
                DefaultReturn deger = mdlproje.ProjeKontrolu(Utilities.Oturum.o, txteskiproje.Text);
                if (!deger.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The check's Sonuc is read as a number; any value above zero, such as "1", counts
                // as already transferred and stops the transfer.
                int val = Tools.Tamsayi(deger.Sonuc);
                if (val > 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "İlgili Proje Kodu Daha Önceden Aktarılmıştır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Removes blank rows in place, so they are gone even if the duplicate check below
                // stops the transfer.
                dataSourceEski.RemoveAll(x => x.ps_stokkodu == string.Empty);
                var items = from y in dataSourceEski
                    group y by new { y.ps_stokkodu }
                    into grp
                    select new
                    {
                        ps_stokkodu = grp.Key.ps_stokkodu,
                        Toplam = dataSourceEski.Count(x => x.ps_stokkodu == grp.Key.ps_stokkodu)
                    };
                foreach (var item in items)
                {
                    if (item.Toplam > 1)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, item.ps_stokkodu + " Stok Kodu Birden Fazla Eklenmiştir!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                RefreshGridEski();
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // DovizNo is not assigned in this transfer payload, unlike in btnkaydet_ItemClick.
                REEL_PROJE_STOKLARI_EVRAK data = new REEL_PROJE_STOKLARI_EVRAK();
                data.CariKod = txteskicarikod.Text;
                data.ProjeKodu = txteskiproje.Text;
                data.ProjeAdi = txteskiprojeadi.Text.Trim();
                data.data = dataSourceEski;
                deger = mdlproje.Kaydet(Utilities.Oturum.o, data);
                if (!deger.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, "Aktarım Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                EskiEvrakTemizle();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Loads the currencies for the current txtcarikod into the lookup and selects the first
        /// one. On a failed call it warns, returns focus to the account code and leaves the lookup
        /// as it was.
        /// </summary>
        private void SetDovizListesi()
        {
            DefaultReturn deger = mdlcari.CariyeGoreDovizListesi(Utilities.Oturum.o, txtcarikod.Text);
            if (!deger.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                txtcarikod.Focus();
                return;
            }
            var data = (List<DOVIZLER>)Newtonsoft.Json.JsonConvert.DeserializeObject(deger.Sonuc, (typeof(List<DOVIZLER>)));
            lookupdoviz.Properties.DataSource = data;
            // DovizNo is stored as the selected value, while DovizSebolveAdi is the text shown in
            // the box.
            lookupdoviz.Properties.ValueMember = nameof(DOVIZLER.DovizNo);
            lookupdoviz.Properties.DisplayMember = nameof(DOVIZLER.DovizSebolveAdi);
            lookupdoviz.Properties.PopulateColumns();
            // PopulateColumns adds one column per DOVIZLER property. Hiding these three leaves the
            // combined display column visible in the header-less dropdown.
            lookupdoviz.Properties.Columns[nameof(DOVIZLER.DovizNo)].Visible = false;
            lookupdoviz.Properties.Columns[nameof(DOVIZLER.DovizSembolu)].Visible = false;
            lookupdoviz.Properties.Columns[nameof(DOVIZLER.DovizAdi)].Visible = false;
            // Selects the first currency. This assumes the reply held at least one entry; callers
            // that need a different currency set EditValue after this call.
            lookupdoviz.EditValue = data[0].DovizNo;
        }
    }
}
