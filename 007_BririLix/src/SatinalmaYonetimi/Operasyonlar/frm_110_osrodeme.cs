using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.Sistem;
using BririLix.Sistem.Kartlar;
using BririLix.UserControl;
using BririLix.SharedForms;
using ZallaNix.DataAccess;
using ZallaNix.MIKRO.MDL;
using ZallaNix.Sistem.Operasyonlar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using Newtonsoft.Json;
using DefaultReturn = TeldaRia.DefaultReturn;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_110_osrodeme : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Model that reads menu parameters; SetParameters queries it with _menuNo to fill the
        /// permission flags below.
        /// </summary>
        public mdlparametreler _mdlparametreler;
        /// <summary>
        /// Order-side model, used here for account searches (CariArama) and for reading an order's
        /// header (EvrakBilgileriGetir) during the attachment check.
        /// </summary>
        ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis mdlosrsiparis;
        /// <summary>
        /// Main backend for this form: series and sequence numbers, loading, saving and deleting
        /// documents, project search, payment details and the admin row operations.
        /// </summary>
        ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_110_osrodeme mdlodeme;
        /// <summary>
        /// Account model: checks that the typed account code exists and supplies the currencies
        /// available for it.
        /// </summary>
        CARI_HESAPLAR_MDL mdlcari;
        REEL_PROJE_STOKLARI_MDL mdlproje;
        /// <summary>
        /// Order model, used for the per-row list of loading records in btnattach and for the
        /// document list offered by btnVirman.
        /// </summary>
        REEL_OSR_MDL mdlosr;
        /// <summary>
        /// Rows of the right-hand payment detail grid; OdemeDetayiGetir replaces the whole list on
        /// every focused row change, so it is rebound rather than edited in place.
        /// </summary>
        List<mdl_110_osrodeme.ODEME> _dataSourceOdemeDetayi;
        /// <summary>
        /// Helper whose MesajGoster and Show*Message calls display every warning, error and info
        /// box on this form.
        /// </summary>
        Tools tl = new Tools();
        /// <summary>
        /// Rows of the main grid. btnyeni_ItemClick and txtsira_KeyDown assign a new list instance,
        /// so the grid only sees it after RefreshGrid rebinds; Save sends this same list object to
        /// the backend.
        /// </summary>
        List<mdl_110_osrodeme.DATA> dataSource = new List<mdl_110_osrodeme.DATA>();
        /// <summary>
        /// Rows of gridControlStokDevir, which the designer creates with Visible = false;
        /// DetayGetir replaces this list and rebinds it.
        /// </summary>
        List<mdl_110_osrodeme.StokDonem> dataSourceDevir = new List<mdl_110_osrodeme.StokDonem>();
        /// <summary>
        /// One shared editor for the cins column of every row. Its items are rebuilt whenever a
        /// project is picked, so all rows offer the list that belongs to the most recently picked
        /// project.
        /// </summary>
        private RepositoryItemImageComboBox cmbcins = new RepositoryItemImageComboBox();
        /// <summary>
        /// Values offered for cins on domestic-order projects: four entries, -1 through 2.
        /// </summary>
        List<int> yurticiCinsleri = new List<int>();
        /// <summary>
        /// Values offered for cins on other projects: the same as the domestic list minus the value
        /// 2.
        /// </summary>
        List<int> yurtdisiCinsleri = new List<int>();
        /// <summary>
        /// Payment type values 0, 1 and 2 used to fill cmbOdemeTipi; the list holds no -1 entry.
        /// </summary>
        List<int> odemeTipleri = new List<int>();
        /// <summary>
        /// Attachment data access used by btnAddLine to fetch the attachment type list for each new
        /// row's order.
        /// </summary>
        DosyaEkleriDAL _attachmentFiles;
        private RepositoryItemImageComboBox cmbOdemeTipi = new RepositoryItemImageComboBox();
        /// <summary>
        /// Permission flags start false and stay false unless SetParameters finds their parameter;
        /// among them, SatirSil consults _KayitSilme before deleting a saved row.
        /// </summary>
        bool _YeniKayit;
        bool _KayitDüzenleme;
        bool _KayitSilme;
        bool _KayitGörebilme;
        /// <summary>
        /// Menu number whose parameters SetParameters loads.
        /// </summary>
        int _menuNo = 110;

        /// <summary>
        /// Builds the models from the current session, binds the grids to empty lists and
        /// configures column editors, widths and footer summaries.
        /// </summary>
        public frm_110_osrodeme()
        {
            InitializeComponent();
            mdlosrsiparis = new ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_107_osrsiparis(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdlodeme = new ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_110_osrodeme(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            _mdlparametreler = new mdlparametreler(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            // The grid is bound and its columns populated from the DATA properties before any
            // Columns[nameof(...)] lookup below, since those lookups find nothing until
            // PopulateColumns has run.
            gridControl.DataSource = dataSource;
            gridView.PopulateColumns();
            mdlosr = new ZallaNix.MIKRO.MDL.REEL_OSR_MDL();
            mdlcari = new CARI_HESAPLAR_MDL();
            mdlproje = new REEL_PROJE_STOKLARI_MDL();
            gridControlStokDevir.DataSource = dataSourceDevir;
            gridViewStokDevir.PopulateColumns();
            // The account and sequence search buttons have an F10 shortcut, so the ribbon must
            // stop using F10 for its own menu or that key would never reach the editors.
            ribbon.Manager.UseF10KeyForMenu = false;
            // Both cins lists start with -1; the foreign list stops at 1, so the value 2 is only
            // offered on domestic-order projects.
            yurticiCinsleri.Add(-1);
            yurticiCinsleri.Add(0);
            yurticiCinsleri.Add(1);
            yurticiCinsleri.Add(2);
            yurtdisiCinsleri.Add(-1);
            yurtdisiCinsleri.Add(0);
            yurtdisiCinsleri.Add(1);
            // A change of kind resets the row fields that depend on it; see
            // cmbcins_SelectedIndexChanged.
            cmbcins.SelectedIndexChanged += new EventHandler(cmbcins_SelectedIndexChanged);
            string aciklama = string.Empty;
            // Until a project is picked, the combo holds the domestic list; btnAddLine rebuilds it
            // per project afterwards.
            foreach (int item in yurticiCinsleri)
            {
                // Each item shows the enum's description text and stores the enum value, so the
                // cell holds a CINS value, not the int.
                aciklama = TeldaRia.Tools.GetEnumDescription((mdl_110_osrodeme.CINS)item);
                cmbcins.Items.Add(new ImageComboBoxItem(aciklama, (mdl_110_osrodeme.CINS)item, item));
            }
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.cins)].ColumnEdit = cmbcins;
            odemeTipleri.Add(0);
            odemeTipleri.Add(1);
            odemeTipleri.Add(2);
            // Payment types get a fixed combo that is never rebuilt, unlike cmbcins.
            foreach (int item in odemeTipleri)
            {
                aciklama = TeldaRia.Tools.GetEnumDescription((mdl_110_osrodeme.ODEMETIPLERI)item);
                cmbOdemeTipi.Items.Add(new ImageComboBoxItem(aciklama, (mdl_110_osrodeme.ODEMETIPLERI)item, item));
            }
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.odemetipi)].ColumnEdit = cmbOdemeTipi;
            // Rows start with vadetarihi = DateTime.MinValue; making MinValue the null date with
            // empty null text shows those cells blank instead of 01.01.0001.
            RepositoryItemDateEdit teslimtarihi = new RepositoryItemDateEdit();
            teslimtarihi.NullDate = DateTime.MinValue;
            teslimtarihi.NullText = string.Empty;
            teslimtarihi.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            teslimtarihi.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            teslimtarihi.Mask.EditMask = "dd.MM.yyyy";
            teslimtarihi.Mask.UseMaskAsDisplayFormat = true;
            teslimtarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            teslimtarihi.DisplayFormat.FormatString = "dd.MM.yyyy";
            // The variable name aside, this editor serves the vadetarihi (due date) column.
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.vadetarihi)].ColumnEdit = teslimtarihi;
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.odemetipi)].Width = 100;
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.projeKodu)].Width = 150;
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.projeAdi)].Width = 300;
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.cins)].Width = 75;
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.vadetarihi)].Width = 100;
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.tutar)].Width = 75;
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.borclanmadoviz)].Width = 75;
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.RowNumber)].Width = 50;
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.TransferTutari)].Width = 100;
            // Amount editor: selecting all on mouse up lets a click followed by typing replace the
            // old value, and each value change is posted so the footer total follows the typing.
            RepositoryItemCalcEdit clctutar = new RepositoryItemCalcEdit();
            clctutar.MouseUp += new MouseEventHandler(Clctutar_MouseUp);
            clctutar.EditValueChanged += new EventHandler(Clctutar_EditValueChanged);
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.tutar)].ColumnEdit = clctutar;
            clctutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            clctutar.DisplayFormat.FormatString = "N2";
            // Rate editor with its buttons removed and its popup always cancelled, so the rate is
            // typed only and the calculator never opens.
            RepositoryItemCalcEdit clckur = new RepositoryItemCalcEdit();
            clckur.MouseUp += new MouseEventHandler(ClcKur_MouseUp);
            clckur.Buttons.Clear();
            clckur.QueryPopUp += new CancelEventHandler(ClcKur_QueryPopUp);
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.Kur)].ColumnEdit = clckur;
            clckur.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            clckur.DisplayFormat.FormatString = "N4";
            // Footer sums for the amount and transfer amount columns, shown with two decimals.
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.tutar)].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.tutar)].SummaryItem.DisplayFormat = "{0:n2}";
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.TransferTutari)].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView.Columns[nameof(mdl_110_osrodeme.DATA.TransferTutari)].SummaryItem.DisplayFormat = "{0:n2}";
            // The detail grid shows the sum of Tutar and, under Tarih, the number of payment rows.
            _dataSourceOdemeDetayi = new List<mdl_110_osrodeme.ODEME>();
            gridControlOdemeDetayi.DataSource = _dataSourceOdemeDetayi;
            gridViewOdemeDetayi.PopulateColumns();
            gridViewOdemeDetayi.Columns[nameof(mdl_110_osrodeme.ODEME.Tutar)].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridViewOdemeDetayi.Columns[nameof(mdl_110_osrodeme.ODEME.Tutar)].SummaryItem.DisplayFormat = "{0:n2}";
            gridViewOdemeDetayi.Columns[nameof(mdl_110_osrodeme.ODEME.Tarih)].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewOdemeDetayi.Columns[nameof(mdl_110_osrodeme.ODEME.Tarih)].SummaryItem.DisplayFormat = "{0:n0}";
            _attachmentFiles = new DosyaEkleriDAL(TeldaRia.Utilities.Oturum.o);
        }

        /// <summary>
        /// Single-select project search for the focused row: results come from ProjeArama with the
        /// account code and the currency number, and the chosen picker row's columns 0 to 4 fill
        /// osrguid, projeKodu, projeAdi and Doviz, with column 3 deciding which cins list the
        /// shared combo gets.
        /// </summary>
        private void btnprojekod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DataTable dt = new DataTable();
                var r = mdlodeme.ProjeArama(txtcarikod.Text, TeldaRia.Tools.Tamsayi(lookupdoviz.EditValue));
                // On a failed call, the loading box is closed and the form is disabled while the
                // message shows, then enabled again; the same pattern recurs in most handlers
                // below.
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The backend returns the result table as JSON; F10 is opened with the form's size
                // and location.
                dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 f = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    gridView.SetFocusedRowCellValue(gridView.Columns["osrguid"], TeldaRia.Tools.getstring(f.GetValue(0)));
                    gridView.SetFocusedRowCellValue(gridView.Columns["projeKodu"], TeldaRia.Tools.getstring(f.GetValue(1)));
                    gridView.SetFocusedRowCellValue(gridView.Columns["projeAdi"], TeldaRia.Tools.getstring(f.GetValue(2)));
                    gridView.SetFocusedRowCellValue(gridView.Columns["Doviz"], TeldaRia.Tools.getstring(f.GetValue(4)));
                    string stokadi = TeldaRia.Tools.getstring(f.GetValue(3));
                    cmbcins.Items.Clear();
                    string aciklama = string.Empty;
                    // An exact match on the order type text picks the domestic list with four
                    // kinds; any other text, including empty, gives the three-kind list.
                    if (stokadi == "Yurtiçi Sipariş")
                    {
                        foreach (int item in yurticiCinsleri)
                        {
                            aciklama = TeldaRia.Tools.GetEnumDescription((mdl_110_osrodeme.CINS)item);
                            cmbcins.Items.Add(new ImageComboBoxItem(aciklama, (mdl_110_osrodeme.CINS)item, item));
                        }
                    }
                    else
                    {
                        foreach (int item in yurtdisiCinsleri)
                        {
                            aciklama = TeldaRia.Tools.GetEnumDescription((mdl_110_osrodeme.CINS)item);
                            cmbcins.Items.Add(new ImageComboBoxItem(aciklama, (mdl_110_osrodeme.CINS)item, item));
                        }
                    }
                }
                f.Dispose();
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
        /// Cancelling every popup request keeps the rate calculator closed, so the rate can only be
        /// typed.
        /// </summary>
        void ClcKur_QueryPopUp(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        void ClcKur_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.CalcEdit clc = (DevExpress.XtraEditors.CalcEdit)sender;
            clc.SelectAll();
        }

        /// <summary>
        /// PostEditor pushes the typed value into the row first; without it UpdateTotalSummary
        /// would still add up the old amount.
        /// </summary>
        void Clctutar_EditValueChanged(object sender, EventArgs e)
        {
            gridView.PostEditor();
            gridView.UpdateTotalSummary();
        }

        void Clctutar_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.CalcEdit clc = (DevExpress.XtraEditors.CalcEdit)sender;
            clc.SelectAll();
        }

        /// <summary>
        /// A change of kind clears instalment count, due date and amount and resets the borrowing
        /// currency to Belirlenmedi on the focused row, since the fields each kind needs differ
        /// (see ShowingEditor and the Save checks). Any exception here is ignored and the row keeps
        /// whatever was set before it.
        /// </summary>
        void cmbcins_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                gridView.SetFocusedRowCellValue(gridView.Columns["taksitsayisi"], 0);
                gridView.SetFocusedRowCellValue(gridView.Columns["vadetarihi"], DateTime.MinValue);
                gridView.SetFocusedRowCellValue(gridView.Columns["tutar"], 0);
                gridView.SetFocusedRowCellValue(gridView.Columns["borclanmadoviz"], mdl_110_osrodeme.BORCLANMA.Belirlenmedi);
                gridView.PostEditor();
                gridView.RefreshData();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// dataSource is a plain List that raises no change events, and is often replaced by a new
        /// instance; setting DataSource to null and back makes the grid rebind to the current list.
        /// </summary>
        private void RefreshGrid()
        {
            gridControl.DataSource = null;
            gridControl.DataSource = dataSource;
            gridView.RefreshData();
        }
        /// <summary>
        /// Same rebind for the payment detail grid, followed by a column best fit because each
        /// order's details differ in width.
        /// </summary>
        private void RefreshGridOdemeDetayi()
        {
            gridControlOdemeDetayi.DataSource = null;
            gridControlOdemeDetayi.DataSource = _dataSourceOdemeDetayi;
            gridViewOdemeDetayi.RefreshData();
            gridViewOdemeDetayi.BestFitColumns();
        }
        private void RefreshGridStokDevir()
        {
            gridControlStokDevir.DataSource = null;
            gridControlStokDevir.DataSource = dataSourceDevir;
            gridViewStokDevir.RefreshData();
        }

        /// <summary>
        /// Adds a blank row unless one with an empty project code already exists, so repeated calls
        /// never stack blank rows. Focus then goes to the first visible column of the last row,
        /// which is the reused blank row only when it is last.
        /// </summary>
        public void SatirEkle()
        {
            // getstring turns a null code into an empty string, so rows with null or empty
            // projeKodu both count as blank here.
            mdl_110_osrodeme.DATA tbl = dataSource.Find(x => TeldaRia.Tools.getstring(x.projeKodu) == string.Empty);
            if (tbl == null)
            {
                mdl_110_osrodeme.DATA istek = new mdl_110_osrodeme.DATA();
                istek.odemetipi = mdl_110_osrodeme.ODEMETIPLERI.Ödeme;
                istek.vadetarihi = DateTime.MinValue;
                istek.KayitID = Guid.Empty;
                istek.projeKodu = string.Empty;
                istek.osrguid = Guid.Empty;
                istek.taksitsayisi = 0;
                istek.borclanmadoviz = mdl_110_osrodeme.BORCLANMA.Belirlenmedi;
                dataSource.Add(istek);
                RefreshGrid();
            }
            gridView.FocusedRowHandle = gridView.RowCount - 1;
            gridView.FocusedColumn = gridView.GetVisibleColumn(0);
            gridView.ShowEditor();
        }
        /// <summary>
        /// Removes the focused row. A saved row (non-empty KayitID) needs the delete permission and
        /// a successful server delete first; once the grid is empty the header is unlocked, and if
        /// the last removed row was saved the whole document is deleted by series and sequence and
        /// the form is reset.
        /// </summary>
        public void SatirSil()
        {
            // A negative handle means no data row is focused, for example an empty grid, so there
            // is nothing to delete.
            if (gridView.FocusedRowHandle < 0)
            {
                return;
            }
            mdl_110_osrodeme.DATA tbl = (mdl_110_osrodeme.DATA)gridView.GetFocusedRow();
            // Unsaved rows exist only in dataSource, so they skip both the permission check and
            // the server call.
            if (tbl.KayitID != Guid.Empty)
            {
                if (!_KayitSilme)
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Kayit Silme Yetkiniz Bulunmamaktadir.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                var r = mdlodeme.TalepSatirSil(tbl.KayitID);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
            }
            // DeleteRow on a grid bound to dataSource removes the item from that list, which is
            // why dataSource.Count is checked right after.
            gridView.DeleteRow(gridView.FocusedRowHandle);
            if (dataSource.Count == 0)
            {
                EvrakEnable(true);
            }
            // Example: a saved document with one row; deleting it empties dataSource, so
            // TalepEvrakSil removes the document and, on success, btnyeni_ItemClick clears the
            // form.
            if (dataSource.Count == 0 && tbl.KayitID != Guid.Empty)
            {
                var r = mdlodeme.TalepEvrakSil(txtseri.Text, TeldaRia.Tools.Tamsayi(txtsira.Text));
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                }
                else
                    btnyeni_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Focuses the last row at its first visible column and opens the editor.
        /// </summary>
        public void GridFocus()
        {
            gridView.Focus();
            gridView.FocusedRowHandle = gridView.RowCount - 1;
            gridView.FocusedColumn = gridView.GetVisibleColumn(0);
            gridView.ShowEditor();
        }

        /// <summary>
        /// Focuses the given row handle at the payment type column and opens its editor. btnAddLine
        /// passes the row count from before adding, so with 3 existing rows and 2 added, handle 3
        /// is the first new row.
        /// </summary>
        public void GridFirstRowFocus(int focusedRowHandle)
        {
            gridView.Focus();
            // The handle is only set when the grid has rows; otherwise only the column focus and
            // editor call run.
            if (gridView.RowCount > 0)
            {
                gridView.FocusedRowHandle = focusedRowHandle;
            }
            gridView.FocusedColumn = gridView.Columns[nameof(mdl_110_osrodeme.DATA.odemetipi)];
            gridView.ShowEditor();
        }

        /// <summary>
        /// Checks that the account code exists and that the currency value is not negative before
        /// adding a blank row through SatirEkle.
        /// </summary>
        private void btnsatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rcari = mdlcari.ReadData(TeldaRia.Utilities.Oturum.o, txtcarikod.Text);
            if (!rcari.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, rcari.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                txtcarikod.Focus();
                return;
            }
            if (TeldaRia.Tools.Tamsayi(lookupdoviz.EditValue) < 0)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, "Döviz Seçiniz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                lookupdoviz.Focus();
                return;
            }
            SatirEkle();
        }

        /// <summary>
        /// Searches accounts by the typed code and, if one is picked, writes its code back and runs
        /// the Enter handler so the name and currency list load as if typed by hand.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DataTable dt = new DataTable();
                var r = mdlosrsiparis.CariArama(2, 320, txtcarikod.Text);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                dt = new DataTable();
                dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 f = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                // The form stays disabled while the picker dialog is open and is enabled again
                // after it closes.
                Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    txtcarikod.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f.Dispose();
                Enabled = true;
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
        /// On Enter, reads the account for the typed code, shows its name and fills the currency
        /// lookup; an empty code returns at once without any message.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (string.IsNullOrEmpty(txtcarikod.Text))
                    {
                        return;
                    }
                    var rcari = mdlcari.ReadData(TeldaRia.Utilities.Oturum.o, txtcarikod.Text);
                    if (!rcari.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, rcari.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        txtcarikod.Focus();
                        return;
                    }
                    // ReadData's result is the account as JSON; only its name is used here.
                    var tbl = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR>(rcari.Sonuc);
                    txtcariunvan.Text = tbl.CariUnvan;
                    // SetDovizListesi also moves focus to the currency lookup, so picking a
                    // currency is the next step.
                    SetDovizListesi();
                    lookupdoviz.Focus();
                    return;
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                }
            }
        }

        #region Form Özellikleri

        /// <summary>
        /// Prepares a new document: an empty Guid in the status label marks the document as
        /// unsaved, the series comes from today's date, and the date editor is set to today.
        /// </summary>
        private void frm_110_osrodeme_Load(object sender, EventArgs e)
        {
            lblKayitID.Caption = Guid.Empty.ToString();
            txtseri.Text = mdlodeme.EvrakNoSeri(DateTime.Now.Date);
            this.dttarih.EditValue = DateTime.Now.Date;
            // The split is sized from the primary screen, not from the form: on a screen 1920
            // pixels wide the left grid panel gets 1320 and the detail grid the rest.
            splitContainerControl1.SplitterPosition = Screen.PrimaryScreen.Bounds.Width - 600;
            // The five row operations hidden in the designer are shown only when the session's
            // user code is exactly "ADMIN".
            if (TeldaRia.Utilities.Oturum.o.session.userkod == "ADMIN")
            {
                btnOnayKaldir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnOdemeTipiniDegistir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnVirman.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnCopy.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnTutarDegistir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            SetParameters();
        }

        /// <summary>
        /// Reads this menu's parameters and sets each permission flag from the matching parameter
        /// number; a missing parameter leaves its flag false.
        /// </summary>
        private void SetParameters()
        {
            var yDonecek = JsonConvert.DeserializeObject<List<JalmeRia.Params.Parametre>>(_mdlparametreler.MenuParametreleri(_menuNo).Sonuc);
            var tmp = yDonecek.Find(x => (int)x.parametreno == 20357); //Görebilme Yetkisi var mı ?
            if (tmp != null)
            {
                this._KayitGörebilme = TeldaRia.Tools.getbool(tmp.sonuc);
            }
            tmp = yDonecek.Find(x => (int)x.parametreno == 20355); //Kayıt düzenleyebilme
            if (tmp != null)
            {
                this._KayitDüzenleme = TeldaRia.Tools.getbool(tmp.sonuc);
            }
            tmp = yDonecek.Find(x => (int)x.parametreno == 20354);
            if (tmp != null)
            {
                this._YeniKayit = TeldaRia.Tools.getbool(tmp.sonuc);
            }
            tmp = yDonecek.Find(x => (int)x.parametreno == 20356);
            if (tmp != null)
            {
                this._KayitSilme = TeldaRia.Tools.getbool(tmp.sonuc);
            }
        }

        /// <summary>
        /// Saves the document. The checks run in order and the first failure stops the save:
        /// account code, at least one row, payment type set, positive amount, rate, then per-kind
        /// fields, then attachments. On success the header and rows go to TalepKaydet and the form
        /// is reset.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Posting the open cell edit first makes sure a value still in the editor is part
                // of dataSource before it is checked.
                gridView.PostEditor();
                // Blank rows (empty project code, as SatirEkle creates) are dropped before
                // checking, and stay dropped even if a later check rejects the save; a row whose
                // code is null is not matched and stays.
                dataSource.RemoveAll(x => x.projeKodu == string.Empty);
                if (string.IsNullOrEmpty(txtcarikod.Text))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Cari Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtcarikod.Focus();
                    return;
                }
                if (dataSource.Count == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Kayıt Edilecek Veri Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // A row whose payment type still holds -1 blocks the save.
                if (dataSource.Any(x => (int)x.odemetipi == -1))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Ödeme Tipini Seçmediğiniz Satır Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // getdeci is applied to each amount; zero or negative amounts block the save.
                if (dataSource.Any(x => TeldaRia.Tools.getdeci(x.tutar) <= 0))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Tutar Girmediğiniz Satır Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Rows added by btnAddLine start with a rate of 1, which passes here.
                if (dataSource.Any(x => TeldaRia.Tools.getdeci(x.Kur) < 1))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Kur Girmediğiniz Satır Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // For account codes starting with "320.01" and a non-zero currency number the rate
                // must be above 1, so the default 1 is rejected: Kur 1 passes the check above but
                // fails this one, while Kur 1.05 passes both.
                if (txtcarikod.Text.StartsWith("320.01") && TeldaRia.Tools.Tamsayi(lookupdoviz.EditValue) != 0)
                {
                    if (dataSource.Any(x => TeldaRia.Tools.getdeci(x.Kur) <= 1))
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, "Kur Girmediğiniz Satır Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                // Rows of kind Avans need an instalment count other than 0 and a borrowing
                // currency other than -1.
                foreach (mdl_110_osrodeme.DATA item in dataSource.Where(x => x.cins == mdl_110_osrodeme.CINS.Avans))
                {
                    if (TeldaRia.Tools.Tamsayi(item.taksitsayisi) == 0)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, $"{item.projeKodu} Projede Taksit Sayısı Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    if ((int)item.borclanmadoviz == -1)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, $"{item.projeKodu} Projede Borçlanma Döviz Cinsi Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                // Rows of kind Teminat need a due date; the MinValue default has year 1, so it
                // fails the year <= 1900 test.
                foreach (mdl_110_osrodeme.DATA item in dataSource.Where(x => x.cins == mdl_110_osrodeme.CINS.Teminat))
                {
                    var vade = TeldaRia.Tools.getdate(item.vadetarihi);
                    vade = vade.Date;
                    if (vade.Year <= 1900)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, $"{item.projeKodu} Projede Vade Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                // The attachment check comes last because it makes a server call per row.
                DefaultReturn dr = DosyaEkiKontrolu();
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // Rebinding here shows the grid without the blank rows removed above.
                RefreshGrid();
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                mdl_110_osrodeme.Evrak istek = new mdl_110_osrodeme.Evrak();
                // The label holds an empty Guid for a new document or the Id of the loaded one, so
                // the same call serves both insert and update.
                istek.Id = TeldaRia.Tools.getguid(lblKayitID.Caption);
                istek.evrakSeri = TeldaRia.Tools.getstring(txtseri.Text);
                istek.evrakSira = TeldaRia.Tools.Tamsayi(txtsira.Text);
                istek.cariKod = txtcarikod.Text;
                istek.EvrakTarihi = dttarih.DateTime.Date;
                istek.DovizNo = TeldaRia.Tools.Tamsayi(lookupdoviz.EditValue);
                istek.data = new List<mdl_110_osrodeme.DATA>();
                // The Evrak carries the same list object the grid is bound to.
                istek.data = dataSource;
                var r = mdlodeme.TalepKaydet(istek);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After the success message the form is cleared for the next document.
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
        /// Clears the header and both grids and unlocks the header for a new document. Both lists
        /// get new instances, so the rebind calls are needed for the grids to show them.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtseri.Text = mdlodeme.EvrakNoSeri(DateTime.Now.Date);
            txtsira.Text = string.Empty;
            txtcarikod.Text = string.Empty;
            txtcariunvan.Text = string.Empty;
            dttarih.DateTime = DateTime.Now.Date;
            lblKayitID.Caption = Guid.Empty.ToString();
            dataSource = new List<mdl_110_osrodeme.DATA>();
            RefreshGrid();
            _dataSourceOdemeDetayi = new List<mdl_110_osrodeme.ODEME>();
            RefreshGridOdemeDetayi();
            // The currency list depends on the account, so it is emptied along with the account
            // fields.
            lookupdoviz.Properties.DataSource = null;
            lookupdoviz.EditValue = null;
            EvrakEnable(true);
            txtseri.Focus();
        }

        /// <summary>
        /// Locks or unlocks the header editors together; btnAddLine locks them once rows exist and
        /// btnyeni and SatirSil unlock them.
        /// </summary>
        private void EvrakEnable(bool enabled)
        {
            txtseri.Enabled = enabled;
            txtsira.Enabled = enabled;
            dttarih.Enabled = enabled;
            txtcarikod.Enabled = enabled;
            txtcariunvan.Enabled = enabled;
            lookupdoviz.Enabled = enabled;
        }

        /// <summary>
        /// Loads the document for the series and sequence on Enter or Tab; the PreviewKeyDown
        /// handler is what lets Tab arrive here. Series and sequence are disabled before the call
        /// and stay disabled if it fails, until btnyeni re-enables them.
        /// </summary>
        private void txtsira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                txtseri.Enabled = false;
                txtsira.Enabled = false;
                var r = mdlodeme.TalepEvrakGetir(txtseri.Text, TeldaRia.Tools.Tamsayi(txtsira.Text));
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                mdl_110_osrodeme.Evrak tbl = Newtonsoft.Json.JsonConvert.DeserializeObject<mdl_110_osrodeme.Evrak>(r.Sonuc);
                // Only a document with at least one row fills the form; with no rows the header
                // stays as typed, but the currency text loop below still runs.
                if (tbl.data.Count > 0)
                {
                    lblKayitID.Caption = tbl.Id.ToString();
                    txtcarikod.Text = tbl.cariKod;
                    dttarih.EditValue = tbl.EvrakTarihi;
                    // The simulated Enter loads the account name and the currency list first, so
                    // that setting EditValue below finds its value in the lookup's data source.
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Return));
                    dataSource = new List<mdl_110_osrodeme.DATA>();
                    // dataSource is filled before the currency is set, so
                    // lookupdoviz_EditValueChanged sees rows and does not open the project picker.
                    dataSource = tbl.data;
                    RefreshGrid();
                    lookupdoviz.EditValue = tbl.DovizNo;
                    EvrakEnable(false);
                    gridView.FocusedRowHandle = gridView.RowCount - 1;
                    gridView.FocusedColumn = gridView.GetVisibleColumn(0);
                    gridView.ShowEditor();
                }
                // For account codes starting with "320.01" with a non-zero currency, each row's
                // transfer currency text is the fixed Turkish lira text; otherwise it is the
                // lookup's display text.
                if (txtcarikod.Text.StartsWith("320.01") && TeldaRia.Tools.Tamsayi(lookupdoviz.EditValue) != 0)
                {
                    foreach (var item in dataSource)
                    {
                        item.TransferTutariDoviz = "TL Türk Lirası";
                    }
                }
                else
                {
                    foreach (var item in dataSource)
                    {
                        item.TransferTutariDoviz = lookupdoviz.Text;
                    }
                }
                RefreshGrid();
            }
        }

        /// <summary>
        /// Lets through digits and backspace (character code 8) and swallows every other key;
        /// Char.IsNumber also accepts non-ASCII numeric characters.
        /// </summary>
        public void SadeceRakam(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)
                e.Handled = false;
            else e.Handled = true;
        }

        private void txtsira_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }

        /// <summary>
        /// Each time focus leaves the series box, asks the backend for the next sequence of that
        /// series and overwrites the sequence box with it.
        /// </summary>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                var r = mdlodeme.TalepEvrakSiraAl(txtseri.Text);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                txtsira.Text = r.Sonuc;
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
        /// Marking Tab as an input key makes it raise KeyDown on this editor instead of moving
        /// focus, so Tab loads the document like Enter.
        /// </summary>
        private void txtsira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Same search as the account code button, but filtered by the typed name; the picked code
        /// is written to the code box and loaded through the code's Enter handler.
        /// </summary>
        private void txtcariunvan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DataTable dt = new DataTable();
                var r = mdlosrsiparis.CariArama(2, 320, txtcariunvan.Text);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                dt = new DataTable();
                dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                F10 f = new F10(dt, Size, Location);
                SharedForms.Loading.Close();
                Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    txtcarikod.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f.Dispose();
                Enabled = true;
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
        /// On Enter or Tab, checks that the account code (not the name) exists and then moves focus
        /// to the currency lookup.
        /// </summary>
        private void txtcariunvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                var rcari = mdlcari.ReadData(TeldaRia.Utilities.Oturum.o, txtcarikod.Text);
                if (!rcari.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rcari.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtcarikod.Focus();
                    return;
                }
                else
                    lookupdoviz.Focus();
            }
        }

        /// <summary>
        /// Tab is made an input key here too, so txtcariunvan_KeyDown receives it.
        /// </summary>
        private void txtcariunvan_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Blanks placeholder values in the main grid: due dates with year 1900 or earlier and
        /// instalment counts of zero or less. RowNumber shows the row's position in dataSource plus
        /// one, so the first list item shows "1" whatever the sort order.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == nameof(mdl_110_osrodeme.DATA.vadetarihi))
            {
                DateTime vade = TeldaRia.Tools.getdate(e.Value);
                if (vade.Year <= 1900)
                    e.DisplayText = "";
            }
            if (e.Column.FieldName == nameof(mdl_110_osrodeme.DATA.taksitsayisi))
            {
                int sayi = TeldaRia.Tools.Tamsayi(e.Value);
                if (sayi <= 0)
                    e.DisplayText = "";
            }
            if (e.Column.FieldName == nameof(mdl_110_osrodeme.DATA.RowNumber))
            {
                e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
            }
        }

        /// <summary>
        /// Decides per cell whether the editor may open. The row's kind blocks the fields it does
        /// not use and moves focus to another column; the rate is editable only for the "320.01"
        /// account prefix with a non-zero currency; approved or locked rows are never editable.
        /// </summary>
        private void gridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The cins cell holds a CINS value; Tamsayi turns it into an int so it can be cast
            // back for the switch.
            int sira = TeldaRia.Tools.Tamsayi(gridView.GetFocusedRowCellValue(gridView.Columns[nameof(mdl_110_osrodeme.DATA.cins)]));
            bool onay = TeldaRia.Tools.getbool(gridView.GetFocusedRowCellValue(gridView.Columns[nameof(mdl_110_osrodeme.DATA.onay)]));
            bool kilitli = TeldaRia.Tools.getbool(gridView.GetFocusedRowCellValue(gridView.Columns[nameof(mdl_110_osrodeme.DATA.Kilitli)]));
            // Kinds not listed here, such as Belirlenmedi, leave every column open to editing at
            // this step.
            switch ((mdl_110_osrodeme.CINS)sira)
            {
                case mdl_110_osrodeme.CINS.Avans:
                    if (view.FocusedColumn.FieldName == nameof(mdl_110_osrodeme.DATA.vadetarihi))
                    {
                        view.FocusedColumn = view.Columns[nameof(mdl_110_osrodeme.DATA.onay)];
                        e.Cancel = true;
                    }
                    break;
                case mdl_110_osrodeme.CINS.Ödeme:
                    if (view.FocusedColumn.FieldName == nameof(mdl_110_osrodeme.DATA.taksitsayisi) || view.FocusedColumn.FieldName == nameof(mdl_110_osrodeme.DATA.vadetarihi) || view.FocusedColumn.FieldName == nameof(mdl_110_osrodeme.DATA.borclanmadoviz))
                    {
                        view.FocusedColumn = view.Columns[nameof(mdl_110_osrodeme.DATA.onay)];
                        e.Cancel = true;
                    }
                    break;
                case mdl_110_osrodeme.CINS.Teminat:
                    if (view.FocusedColumn.FieldName == nameof(mdl_110_osrodeme.DATA.taksitsayisi)
                        || view.FocusedColumn.FieldName == nameof(mdl_110_osrodeme.DATA.borclanmadoviz))
                    {
                        view.FocusedColumn = view.Columns[nameof(mdl_110_osrodeme.DATA.vadetarihi)];
                        e.Cancel = true;
                    }
                    break;
            }
            // For the rate column this result replaces any earlier decision, so it must stay below
            // the switch.
            if (view.FocusedColumn.FieldName == nameof(mdl_110_osrodeme.DATA.Kur))
            {
                if (txtcarikod.Text.StartsWith("320.01") && TeldaRia.Tools.Tamsayi(lookupdoviz.EditValue) != 0)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            // Checked last so that an approved or locked row stays read-only even where the steps
            // above allowed editing.
            if (onay | kilitli)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Handles keys inside the main grid. Enter or Tab on the last visible column of the last
        /// row either sends focus back to an empty project code or opens the project picker to add
        /// rows; F4 on the rate column copies the rate from the row above.
        /// </summary>
        private void gridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.GridControl grid = sender as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                if (view.FocusedColumn.VisibleIndex == view.VisibleColumns.Count - 1 && view.IsLastRow)
                {
                    // A last row without a project code must get one before new rows are added.
                    if (string.IsNullOrEmpty(TeldaRia.Tools.getstring(view.GetFocusedRowCellValue(view.Columns[nameof(mdl_110_osrodeme.DATA.projeKodu)]))))
                    {
                        view.FocusedColumn = view.Columns[nameof(mdl_110_osrodeme.DATA.projeKodu)];
                        e.Handled = true;
                        return;
                    }
                    btnAddLine_ItemClick(null, null);
                }
            }
            if (e.KeyCode == Keys.F4)//Aynı Satırdaki Hücre Değerini Yukardaki Satırdan Kopyala
            {
                // The row above must exist, so F4 does nothing on the first row.
                if (view.IsValidRowHandle(view.FocusedRowHandle - 1))
                {
                    if (view.FocusedColumn.FieldName == nameof(mdl_110_osrodeme.DATA.Kur))
                    {
                        view.SetRowCellValue(view.FocusedRowHandle, view.FocusedColumn, view.GetRowCellValue(view.FocusedRowHandle - 1, view.FocusedColumn));
                    }
                }
            }
        }
        #endregion Form Özellikleri

        /// <summary>
        /// Asks twice, each time with No as the default button, before calling SatirSil.
        /// </summary>
        private void btnsatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult dr00 = DevExpress.XtraEditors.XtraMessageBox.Show("Satırı İptal Etmek İstediğinize Emin Misiniz!", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr00 == DialogResult.No)
                return;
            DialogResult dr01 = DevExpress.XtraEditors.XtraMessageBox.Show("İptal Edilecektir!" + Environment.NewLine + "Onaylıyor Musunuz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr01 == DialogResult.No)
                return;
            SatirSil();
        }

        /// <summary>
        /// Fetches period stock data for an order and binds it to the hidden grid, replacing the
        /// previous list.
        /// </summary>
        private void DetayGetir(Guid osrguid)
        {
            SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            var r = mdlodeme.DetayGetir(osrguid);
            if (!r.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            dataSourceDevir = new List<mdl_110_osrodeme.StokDonem>();
            dataSourceDevir = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mdl_110_osrodeme.StokDonem>>(r.Sonuc);
            RefreshGridStokDevir();
            SharedForms.Loading.Close();
        }

        private void btnkapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void btnstokdurum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// On Enter or Tab, adds or reuses a blank row and focuses the last row.
        /// </summary>
        private void clctutar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                SatirEkle();
                GridFocus();
            }
        }

        /// <summary>
        /// Builds the attachment lookup key for one order: a single entry naming the order table
        /// and the order's Guid.
        /// </summary>
        private List<DosyaEkTipleri> GetAttachmentFileTypes(Guid osrGuid)
        {
            List<DosyaEkTipleri> dosyaEkTipleri = new List<DosyaEkTipleri>();
            dosyaEkTipleri.Add(new DosyaEkTipleri()
            {
                TableName = "REEL_OSR_EVRAK",
                TableKayitGuid = osrGuid
            });
            return dosyaEkTipleri;
        }

        /// <summary>
        /// Opens the attachment form for the focused row. The list holds the order itself plus one
        /// entry per loading record of that order, so files from all of them are shown together.
        /// </summary>
        private void btnattach_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (!gridView.IsValidRowHandle(gridView.FocusedRowHandle))
            {
                Enabled = false;
                tl.MesajGoster(Text, "Satır Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }

            mdl_110_osrodeme.DATA rowData = (mdl_110_osrodeme.DATA)gridView.GetFocusedRow();

            List<DosyaEkTipleri> dosyaEkTipleri = new List<DosyaEkTipleri>();

            dosyaEkTipleri.Add(new DosyaEkTipleri()
            {
                TableName = "REEL_OSR_EVRAK",
                TableKayitGuid = rowData.osrguid
            });

            List<Guid> osrYuklemeKayitlari = new List<Guid>();
            osrYuklemeKayitlari = mdlosr.GetYuklemeGuidList(TeldaRia.Utilities.Oturum.o, rowData.osrguid);
            foreach (var item in osrYuklemeKayitlari)
            {
                dosyaEkTipleri.Add(new DosyaEkTipleri()
                {
                    TableName = "REEL_OSR_YUKLEME_EVRAK",
                    TableKayitGuid = item
                });
            }

            // A row with no order Guid opens the form in new-attachment mode.
            bool isNewAttach = false;
            if (rowData.osrguid == Guid.Empty)
                isNewAttach = true;

            // rowData.Ekler is handed to the form; frm_SaveCompleted later copies the form's list
            // back onto unsaved rows.
            BririLix.Sistem.Kartlar.frmAttachments dosyaEkForm = new frmAttachments(isNewAttach, TeldaRia.Tools.Tamsayi(Tag), dosyaEkTipleri, rowData.Ekler, true, true, false);
            dosyaEkForm.SaveCompleted += frm_SaveCompleted;
            dosyaEkForm.StartPosition = FormStartPosition.CenterScreen;
            dosyaEkForm.ShowDialog();
        }

        /// <summary>
        /// After the attachment form saves, copies its attachment list onto the focused row, but
        /// only while that row is unsaved; saved rows are left as they are.
        /// </summary>
        private void frm_SaveCompleted(object sender, EventArgs e)
        {
            try
            {
                mdl_110_osrodeme.DATA rowData = (mdl_110_osrodeme.DATA)gridView.GetFocusedRow();
                var formAttachFiles = sender as frmAttachments;

                if (rowData != null)
                {
                    if (rowData.KayitID == Guid.Empty)
                    {
                        rowData.Ekler = new List<DosyaEkTipleri>();
                        rowData.Ekler = formAttachFiles.Ekler;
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
        /// Checks attachments row by row. A row with no attachment types fails at once with its
        /// 1-based number; otherwise the order header is read for its order type, and on
        /// payment-type rows two file types without files add a line to the message. All lines are
        /// returned together after the loop.
        /// </summary>
        private DefaultReturn DosyaEkiKontrolu()
        {
            DefaultReturn dr = new DefaultReturn();
            StringBuilder sb = new StringBuilder();
            try
            {
                int i = 1;
                foreach (mdl_110_osrodeme.DATA item in dataSource)
                {
                    // Example: if the second row's Ekler is empty, the result is "2. Satıra Ait
                    // Dosya Eklerini Ekleyiniz!" and later rows are not checked. A null Ekler
                    // throws here and the exception text is returned instead.
                    if (item.Ekler.Count == 0)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = i.ToString() + ". Satıra Ait Dosya Eklerini Ekleyiniz!";
                        return dr;
                    }
                    // dr is reused for each order lookup, so after the loop it holds the last
                    // lookup's result; Basarili is therefore set explicitly below.
                    dr = mdlosrsiparis.EvrakBilgileriGetir(item.osrguid);
                    if (!dr.Basarili)
                    {
                        return dr;
                    }
                    mdl_107_osrsiparis.Evrak osrEvrak = JsonConvert.DeserializeObject<mdl_107_osrsiparis.Evrak>(dr.Sonuc);
                    var siparisTipi = TeldaRia.Tools.Tamsayi(osrEvrak.SiparisTipi);
                    foreach (DosyaEkTipleri ek in item.Ekler)
                    {
                        if (item.odemetipi == mdl_110_osrodeme.ODEMETIPLERI.Ödeme)
                        {
                            // The purchase contract is required only when the order type is 0; the
                            // proforma invoice is required for every order type.
                            if (ek.DosyaTuru == "101-Alış Sözleşmesi" && ek.Ekler.Count == 0 && siparisTipi == 0)
                            {
                                sb.AppendLine("Alış sözleşmesini Ekleyiniz!");
                            }
                            if (ek.DosyaTuru == "103-Proforma Inv.-Fatura" && ek.Ekler.Count == 0)
                            {
                                sb.AppendLine("Proforma Faturayı Ekleyiniz!");
                            }
                        }
                    }
                    i++;
                }
                if (sb.Length > 0)
                {
                    dr.Basarili = false;
                    dr.Sonuc = sb.ToString();
                    return dr;
                }
                dr.Basarili = true;
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Adds rows from the projects of the selected account and currency. Each picked project
        /// becomes a row with default values (rate 1, empty due date, no kind or payment type) and
        /// its attachment types; afterwards the grid is rebound, the header locked and focus moved
        /// to the first new row.
        /// </summary>
        private void btnAddLine_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var rcari = mdlcari.ReadData(TeldaRia.Utilities.Oturum.o, txtcarikod.Text);
                if (!rcari.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rcari.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtcarikod.Focus();
                    return;
                }
                // Only a null currency is rejected here, while btnsatirekle also rejects negative
                // values.
                if (lookupdoviz.EditValue == null)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Döviz Seçiniz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupdoviz.Focus();
                    return;
                }
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DataTable dt = new DataTable();
                var r = mdlodeme.ProjeArama(txtcarikod.Text, TeldaRia.Tools.Tamsayi(lookupdoviz.EditValue));
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                // The count before adding equals the handle of the first row that will be added.
                int rowCount = dataSource.Count; //Satır Ekleme İşlemi Sonrasında Açılacak Satırı Tespit ediyorum
                F10 f = new F10(dt, Size, Location, true, false);
                // The picker shows a filter row so the user can narrow a long project list before
                // picking several projects.
                f.gridviewf10.OptionsView.ShowAutoFilterRow = true;
                SharedForms.Loading.Close();
                f.ShowDialog();
                if (f.selected)
                {
                    int[] selectedRow = f.GetSelectedRows();
                    for (int i = 0; i < selectedRow.Count(); i++)
                    {
                        // Values are read by the picker's column captions, so the backend's result
                        // must use exactly these column names.
                        Guid osrguid = TeldaRia.Tools.getguid(f.GetRowCellValue(selectedRow[i], "Kayıt ID"));
                        string projeKodu = TeldaRia.Tools.getstring(f.GetRowCellValue(selectedRow[i], "Proje Kodu"));
                        string projeAdi = TeldaRia.Tools.getstring(f.GetRowCellValue(selectedRow[i], "Proje Adı"));
                        string projeDoviz = TeldaRia.Tools.getstring(f.GetRowCellValue(selectedRow[i], "Döviz"));
                        string stokadi = TeldaRia.Tools.getstring(f.GetRowCellValue(selectedRow[i], "Sipariş Tipi"));

                        mdl_110_osrodeme.DATA istek = new mdl_110_osrodeme.DATA();
                        istek.odemetipi = mdl_110_osrodeme.ODEMETIPLERI.Belirlenmedi;
                        istek.cins = mdl_110_osrodeme.CINS.Belirlenmedi;
                        istek.vadetarihi = DateTime.MinValue;
                        istek.KayitID = Guid.Empty;
                        istek.projeKodu = projeKodu;
                        istek.projeAdi = projeAdi;
                        istek.osrguid = osrguid;
                        istek.Doviz = projeDoviz;
                        istek.taksitsayisi = 0;
                        istek.Kur = 1;
                        // The transfer currency text follows the same "320.01" rule as
                        // txtsira_KeyDown, so loaded and new rows agree.
                        istek.TransferTutariDoviz = lookupdoviz.Text;
                        if (txtcarikod.Text.StartsWith("320.01") && TeldaRia.Tools.Tamsayi(lookupdoviz.EditValue) != 0)
                        {
                            istek.TransferTutariDoviz = "TL Türk Lirası";
                        }
                        istek.borclanmadoviz = mdl_110_osrodeme.BORCLANMA.Belirlenmedi;
                        var ekler = GetAttachmentFileTypes(osrguid);
                        // r is reused for the attachment type call; if it fails, the row is still
                        // added but Ekler is not set from the result, and the save check will then
                        // stop at this row.
                        r = _attachmentFiles.DosyaEkTipleriListesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), ekler);
                        if (r.Basarili)
                        {
                            List<DosyaEkTipleri> fileTypes = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DosyaEkTipleri>>(r.Sonuc);
                            istek.Ekler = fileTypes;
                        }
                        dataSource.Add(istek);

                        ((System.Collections.IList)cmbcins.Items).Clear(); //Önceden oluşmuş olanları Listeden Siliyorum
                        // The combo was cleared just above and is refilled for this project, so
                        // with several picked projects the last one decides the cins list for all
                        // rows.
                        string aciklama = string.Empty;
                        if (stokadi == "Yurtiçi Sipariş")
                        {
                            foreach (int item in yurticiCinsleri)
                            {
                                aciklama = TeldaRia.Tools.GetEnumDescription((mdl_110_osrodeme.CINS)item);
                                cmbcins.Items.Add(new ImageComboBoxItem(aciklama, (mdl_110_osrodeme.CINS)item, item));
                            }
                        }
                        else
                        {
                            foreach (int item in yurtdisiCinsleri)
                            {
                                aciklama = TeldaRia.Tools.GetEnumDescription((mdl_110_osrodeme.CINS)item);
                                cmbcins.Items.Add(new ImageComboBoxItem(aciklama, (mdl_110_osrodeme.CINS)item, item));
                            }
                        }
                    }
                    RefreshGrid();
                    // Rows now exist, so the header is locked until they are all deleted or the
                    // form is reset.
                    if (dataSource.Count > 0)
                    {
                        EvrakEnable(false);
                    }
                }
                f.Dispose();
                // Runs even when nothing was picked; the focused handle is then one past the last
                // row.
                GridFirstRowFocus(rowCount);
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
        /// Each time a data row gains focus, its order's payment details are fetched; negative
        /// handles, which are not data rows, are skipped.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
                return;
            OdemeDetayiGetir();
        }

        /// <summary>
        /// Reads the focused row's order Guid, fetches its payment history and rebinds the detail
        /// grid; a row without an order sends an empty Guid.
        /// </summary>
        private void OdemeDetayiGetir()
        {
            try
            {
                Guid osrguid = TeldaRia.Tools.getguid(gridView.GetFocusedRowCellValue(gridView.Columns[nameof(mdl_110_osrodeme.DATA.osrguid)]));
                var r = mdlodeme.OdemeDetayi(osrguid);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                _dataSourceOdemeDetayi = JsonConvert.DeserializeObject<List<mdl_110_osrodeme.ODEME>>(r.Sonuc);
                RefreshGridOdemeDetayi();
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
        /// Blanks due dates of year 1900 or earlier in the payment detail grid.
        /// </summary>
        private void gridViewOdemeDetayi_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == nameof(mdl_110_osrodeme.ODEME.Vade))
            {
                DateTime vade = TeldaRia.Tools.getdate(e.Value);
                if (vade.Year <= 1900)
                    e.DisplayText = "";
            }
        }

        /// <summary>
        /// Binds the currency lookup to the currencies allowed for the typed account: DovizNo is
        /// the stored value, the combined symbol and name column is shown, and the other three
        /// columns are hidden, which requires PopulateColumns to run first.
        /// </summary>
        private void SetDovizListesi()
        {
            var r = mdlcari.CariyeGoreDovizListesi(TeldaRia.Utilities.Oturum.o, txtcarikod.Text);
            if (!r.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                txtcarikod.Focus();
                return;
            }
            var dovizListTable = JsonConvert.DeserializeObject<List<ReelClassLibrary.MIKRO.ORTAK.DOVIZLER>>(r.Sonuc);
            lookupdoviz.Properties.DataSource = dovizListTable;
            lookupdoviz.Properties.ValueMember = nameof(ReelClassLibrary.MIKRO.ORTAK.DOVIZLER.DovizNo);
            lookupdoviz.Properties.DisplayMember = nameof(ReelClassLibrary.MIKRO.ORTAK.DOVIZLER.DovizSebolveAdi);
            lookupdoviz.Properties.PopulateColumns();
            lookupdoviz.Properties.Columns[nameof(ReelClassLibrary.MIKRO.ORTAK.DOVIZLER.DovizNo)].Visible = false;
            lookupdoviz.Properties.Columns[nameof(ReelClassLibrary.MIKRO.ORTAK.DOVIZLER.DovizSembolu)].Visible = false;
            lookupdoviz.Properties.Columns[nameof(ReelClassLibrary.MIKRO.ORTAK.DOVIZLER.DovizAdi)].Visible = false;
            lookupdoviz.Focus();
        }

        /// <summary>
        /// Choosing a valid currency on an empty grid opens the project picker straight away; null
        /// or negative values and grids that already have rows do nothing.
        /// </summary>
        private void lookupdoviz_EditValueChanged(object sender, EventArgs e)
        {
            if (lookupdoviz.EditValue == null) return;
            if (TeldaRia.Tools.Tamsayi(lookupdoviz.EditValue) < 0) return;
            if (dataSource.Count == 0)
                btnAddLine_ItemClick(null, null);
        }

        /// <summary>
        /// Admin operation: after two confirmations, removes the approval of the focused saved row
        /// on the server and clears onay locally, so ShowingEditor lets the row be edited again
        /// unless it is locked.
        /// </summary>
        private void btnOnayKaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridView.FocusedRowHandle < 0) return;
                DialogResult dr00 = DevExpress.XtraEditors.XtraMessageBox.Show("Satır Onayını İptal Etmek İstediğinize Emin Misiniz!", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr00 == DialogResult.No)
                    return;
                DialogResult dr01 = DevExpress.XtraEditors.XtraMessageBox.Show("Onay İptal Edilecektir!" + Environment.NewLine + "Onaylıyor Musunuz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr01 == DialogResult.No)
                    return;
                mdl_110_osrodeme.DATA tbl = (mdl_110_osrodeme.DATA)gridView.GetFocusedRow();
                // Unsaved rows have no server record, so for them nothing happens after the
                // confirmations.
                if (tbl.KayitID != System.Guid.Empty)
                {
                    DefaultReturn dr = mdlodeme.TalepOnayKaldir(tbl.KayitID);
                    if (!dr.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    tl.ShowInformationMessage(this, Text, "Onay Kaldırılmıştır!");
                    tbl.onay = false;
                }
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Admin operation: asks for a payment type in an input box listing all ODEMETIPLERI
        /// values, sends it for a saved row and, on success, updates the row in place.
        /// </summary>
        private void btnOdemeTipiniDegistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridView.FocusedRowHandle < 0) return;
                mdl_110_osrodeme.DATA tbl = (mdl_110_osrodeme.DATA)gridView.GetFocusedRow();
                if (tbl == null)
                {
                    tl.ShowWarningMessage(this, Text, "Kayıt Bulunamadı!");
                }
                DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs();
                args.Caption = Text;
                args.Prompt = "Ödeme Tipi";
                args.DefaultButtonIndex = 0;
                DevExpress.XtraEditors.ImageComboBoxEdit edit = new DevExpress.XtraEditors.ImageComboBoxEdit();
                edit.Properties.Items.AddEnum<mdl_110_osrodeme.ODEMETIPLERI>();
                args.Editor = edit;
                args.DefaultResponse = mdl_110_osrodeme.ODEMETIPLERI.Belirlenmedi;
                // XtraInputBox returns null when the dialog is cancelled.
                var page = DevExpress.XtraEditors.XtraInputBox.Show(args);
                if (page == null)
                {
                    return;
                }
                if (tbl.KayitID != Guid.Empty)
                {
                    var dr = mdlodeme.OdemeTipiniDegistir(tbl.KayitID, TeldaRia.Tools.Tamsayi(page));
                    if (!dr.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    tl.ShowInformationMessage(this, Text, "Ödeme Tipi Değiştirilmiştir!");
                    // Only the list item changes here; the grid shows the new type when it next
                    // repaints.
                    tbl.odemetipi = (mdl_110_osrodeme.ODEMETIPLERI)page;
                }
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Admin operation: offers all order documents in a searchable grid lookup (value
        /// KayitGuid, text ProjeKodu), sends the focused row's record and the chosen order to
        /// ProjeVirman, then reloads the document.
        /// </summary>
        private void btnVirman_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridView.FocusedRowHandle < 0) return;
                mdl_110_osrodeme.DATA tbl = (mdl_110_osrodeme.DATA)gridView.GetFocusedRow();
                if (tbl == null)
                {
                    tl.ShowWarningMessage(this, Text, "Kayıt Bulunamadı!");
                    return;
                }
                var dr = mdlosr.EvrakListesi(TeldaRia.Utilities.Oturum.o, string.Empty);
                if (!dr.Basarili)
                {
                    tl.ShowWarningMessage(this, Text, dr.Sonuc);
                    return;
                }
                List<OSREvrak> rowOsr = JsonConvert.DeserializeObject<List<OSREvrak>>(dr.Sonuc);
                DevExpress.XtraEditors.GridLookUpEdit gridLOV = new DevExpress.XtraEditors.GridLookUpEdit();
                gridLOV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                gridLOV.Properties.DataSource = rowOsr;
                gridLOV.Properties.ValueMember = nameof(OSREvrak.KayitGuid);
                gridLOV.Properties.DisplayMember = nameof(OSREvrak.ProjeKodu);
                gridLOV.Properties.PopulateViewColumns();
                gridLOV.Properties.View.OptionsView.ShowAutoFilterRow = true;
                DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs();
                args.Caption = Text;
                args.Prompt = "Virman";
                args.DefaultButtonIndex = 0;
                args.Editor = gridLOV;
                args.DefaultResponse = null;
                var sonuc = DevExpress.XtraEditors.XtraInputBox.Show(args);
                if (sonuc == null)
                {
                    return;
                }
                dr = mdlodeme.ProjeVirman(tbl.KayitID, TeldaRia.Tools.getguid(sonuc));
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                tl.ShowInformationMessage(this, Text, "Virman Yapılmıştır!");
                // Simulating Enter on the sequence box reloads the whole document from the server,
                // so the grid reflects the change.
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Admin operation: asks the backend to create a record like the focused one, then reloads
        /// the document through the sequence box's Enter handler so the new row appears.
        /// </summary>
        private void btnCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridView.FocusedRowHandle < 0) return;
                mdl_110_osrodeme.DATA tbl = (mdl_110_osrodeme.DATA)gridView.GetFocusedRow();
                if (tbl == null)
                {
                    tl.ShowWarningMessage(this, Text, "Kayıt Bulunamadı!");
                    return;
                }
                var dr = mdlodeme.BenzerKayitOlustur(tbl.KayitID);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                tl.ShowInformationMessage(this, Text, "İşlem Yapılmıştır!");
                txtsira_KeyDown(null, new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Admin operation: asks for a new amount in a calculator input box, sends it for the
        /// focused row and, on success, writes the same value into the row.
        /// </summary>
        private void btnTutarDegistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridView.FocusedRowHandle < 0) return;
                mdl_110_osrodeme.DATA tbl = (mdl_110_osrodeme.DATA)gridView.GetFocusedRow();
                if (tbl == null)
                {
                    tl.ShowWarningMessage(this, Text, "Kayıt Bulunamadı!");
                    return;
                }
                DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs();
                args.Caption = Text;
                args.Prompt = "Tutar";
                args.DefaultButtonIndex = 0;
                DevExpress.XtraEditors.CalcEdit edit = new DevExpress.XtraEditors.CalcEdit();
                args.Editor = edit;
                args.DefaultResponse = null;
                var parameter = DevExpress.XtraEditors.XtraInputBox.Show(args);
                if (parameter == null)
                {
                    return;
                }
                // The input is converted with getdeci both for the call and for the local update,
                // so both use the same number.
                DefaultReturn dr = mdlodeme.TutarDegistir(tbl.KayitID, TeldaRia.Tools.getdeci(parameter));
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                tl.ShowInformationMessage(this, Text, "Tutar Değiştirilmiştir!");
                tbl.tutar = TeldaRia.Tools.getdeci(parameter);
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Shape of the items returned by EvrakListesi as JSON; btnVirman uses its property names
        /// as the lookup's value and display members.
        /// </summary>
        public class OSREvrak
        {
            public Guid KayitGuid { get; set; }
            public string ProjeKodu { get; set; }
        }
    }
}
