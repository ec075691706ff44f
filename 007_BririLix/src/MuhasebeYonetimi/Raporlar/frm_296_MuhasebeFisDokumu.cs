/*
 * Lists accounting vouchers for a date range and document type in a banded grid, lets the user
 * tick rows and print, preview or design their output, exports the grid to Excel, and saves or
 * deletes a per-user grid layout. Listing turns the JSON from _mdl.Listele into _dataSource, the
 * list the grid is bound to and the state every handler shares. Print and preview walk the ticked
 * rows of that list, fetch each document's data from _mdl.Yazdir as a JSON DataSet and hand it,
 * with a print profile, to PrintFunctions. After each successful print the count is recorded
 * through _mdl.EvrakAciklamaDokumKaydet and raised locally, and rows with a count above zero are
 * painted green.
 */
using Utilities = TeldaRia.Utilities;
using System;
using DevExpress.XtraBars.Ribbon;
using ZallaNix.MuhasebeYonetimi.Raporlar;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using TeldaRia;
using ReelClassLibrary.ORTAK.ENUM;
using System.Data;
using DevExpress.XtraSpreadsheet;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ZallaNix.Sistem.PrintOptions;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_296_MuhasebeFisDokumu : RibbonForm
    {
        mdl_296_MuhasebeFisDokumu _mdl;
        Sistem.Tools _tl;
        /// <summary>
        /// Rows from the last Listele call. The grid is bound to this list, so ticks written into
        /// the "sec" column land on these objects, and the print and preview handlers filter them
        /// by sec.
        /// </summary>
        List<mdl_296_MuhasebeFisDokumu.DataSource> _dataSource;
        mdlprintfunctions _mdlprint;
        /// <summary>
        /// Set in Load to whether the per-user layout file exists on disk.
        /// </summary>
        private bool IsAppearanceExist = false;
        public frm_296_MuhasebeFisDokumu()
        {
            InitializeComponent();
            ribbon.Manager.UseF10KeyForMenu = false;
            // The model and the print helper below are both built from the current session and
            // kept for the form's lifetime.
            _mdl = new mdl_296_MuhasebeFisDokumu(Utilities.Oturum.o,Utilities.Oturum.o.session);
            _tl = new Sistem.Tools();
            _dataSource = new List<mdl_296_MuhasebeFisDokumu.DataSource>();
            _mdlprint = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
            try
            {
                // The layout path is built the same way in four handlers: folder, "296", user id
                // and view name joined by underscores. For example, folder C:\L and user 5 give
                // C:\L\296_5_gridView.xml.
                string lyotFile = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 296 + "_" + Utilities.Oturum.o.session.userid + "_" + gridView.Name + ".xml";
                // Any failure here, such as a missing file, is swallowed, and the designer layout
                // stays in effect.
                gridView.RestoreLayoutFromXml(lyotFile);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Opens the report designer on the print data of the focused row's document. It needs a
        /// valid focused row and the document type picked in cmbEvrakTipi.
        /// </summary>
        private void btnTasarim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Sistem.PrintOptions.PrintFunctions pf = new Sistem.PrintOptions.PrintFunctions();
                // There is no valid handle when no row is focused, for example right after
                // opening, before anything is listed.
                if (!gridView.IsValidRowHandle(gridView.FocusedRowHandle))
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the message box is up and enabled again
                    // afterwards, a pattern repeated in the other handlers.
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Satır Seçmelisiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                mdl_296_MuhasebeFisDokumu.DataSource ds = (mdl_296_MuhasebeFisDokumu.DataSource)gridView.GetFocusedRow();
                // The document is identified by series and sequence plus the selected EvrakTip
                // value cast to int. Load selects index 0 so this value is set.
                DefaultReturn df = _mdl.Yazdir(ds.evrakseri, ds.evraksira, (int)cmbEvrakTipi.EditValue);

                if (df.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // On success Sonuc carries the DataSet as JSON; on failure it carries the message
                // shown above.
                DataSet dset = JsonConvert.DeserializeObject<DataSet>(df.Sonuc);

                // this.Tag, read as an integer by Tamsayi, is the form key; the print and preview
                // handlers pass the same key to PrintProfile.
                df = pf.FormTasarla(Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(this.Tag), string.Empty, dset, this);
            }
            catch (Exception Hata)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                _tl.MesajGoster(this.Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clearing DataSource first makes the grid bind again even when the same list instance is
        /// assigned, so values changed in place, such as a raised dokumsayisi, are shown.
        /// BestFitColumns then sizes the columns to the new content.
        /// </summary>
        private void RefreshGridView()
        {
            gridControl.DataSource = null;
            gridControl.DataSource = _dataSource;
            gridView.RefreshData();
            gridView.BestFitColumns();
        }
        /// <summary>
        /// Loads the vouchers between the two dates for the selected document type and rebinds the
        /// grid; on failure the old rows stay on screen.
        /// </summary>
        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                // DateTime is read from the editors; Load fills both editors with the current
                // year's first and last day.
                DefaultReturn df = _mdl.Listele(dtIlkTarih.DateTime, dtSonTarih.DateTime, (int)cmbEvrakTipi.EditValue);
                if (df.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                    return;
                }
                this._dataSource = new List<mdl_296_MuhasebeFisDokumu.DataSource>();
                // The rows come fresh from JSON, so earlier ticks and local print counts are
                // replaced by the server's values.
                this._dataSource = JsonConvert.DeserializeObject<List<mdl_296_MuhasebeFisDokumu.DataSource>>(df.Sonuc);

                RefreshGridView();

                SharedForms.Loading.Close();
            }
            catch (Exception Hata)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Prints every ticked document with the form's print profile, recording each print and
        /// raising its count.
        /// </summary>
        private void btnYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits a check box still being edited, so a tick the user has just clicked is
                // already in _dataSource before the filter below.
                gridView.PostEditor();

                // The list is used only to refuse printing when nothing is ticked; the loop below
                // filters _dataSource again.
                List<mdl_296_MuhasebeFisDokumu.DataSource> dfs = _dataSource.FindAll(x => x.sec == true);
                if (dfs.Count == 0)
                {
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Satır Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                    return;
                }
                Sistem.PrintOptions.PrintFunctions pf = new Sistem.PrintOptions.PrintFunctions();

                // A missing profile stops the run before the loading screen is shown.
                DefaultReturn df = _mdlprint.PrintProfile(TeldaRia.Tools.Tamsayi(this.Tag), string.Empty);
                if (df.Basarili == false)
                {
                    _tl.ShowWarningMessage(this, this.Text, df.Sonuc);
                    return;
                }
                PrintProfile prof = JsonConvert.DeserializeObject<PrintProfile>(df.Sonuc);

                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // Per document: fetch data, print, record the print, bump the count. Failing to
                // fetch data returns without refreshing the grid. Failing to print or record
                // breaks out, and documents already printed still show their new counts after the
                // refresh.
                foreach (mdl_296_MuhasebeFisDokumu.DataSource _s in _dataSource.Where(x => x.sec == true))
                {
                    df = _mdl.Yazdir(_s.evrakseri, _s.evraksira, (int)cmbEvrakTipi.EditValue);

                    if (df.Basarili == false)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    DataSet dset = JsonConvert.DeserializeObject<DataSet>(df.Sonuc);

                    df = pf.FormYazdir(Utilities.Oturum.o, prof, dset, this, 1);

                    if (df.Basarili == false)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Enabled = true;
                        break;
                    }

                    // The print is recorded by voucher date and sequence number (fistarihi,
                    // fissirano), not by the document series and sequence used to fetch the data.
                    df = _mdl.EvrakAciklamaDokumKaydet(_s.fistarihi, _s.fissirano);

                    if (df.Basarili == false)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Enabled = true;
                        break;
                    }
                    // Local increment: a row at 0 becomes 1, so after RefreshGridView the
                    // RowCellStyle handler paints it green without listing again.
                    _s.dokumsayisi++;
                    // Pauses 5000 ms on the calling thread after each printed document.
                    Thread.Sleep(5000);
                }

                RefreshGridView();
                SharedForms.Loading.Close();

            }
            catch (Exception Hata)
            {

                this.Enabled = true;
                SharedForms.Loading.Close();
                _tl.MesajGoster(this.Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// RowCount and the handles 0..RowCount-1 cover only the rows left after filtering, so with
        /// the unprinted-only filter active only those rows are ticked.
        /// </summary>
        private void btnTumunuSec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridView.RowCount; i++)
            {
                gridView.SetRowCellValue(i, gridView.Columns["sec"], true);
            }
        }

        /// <summary>
        /// Unticks the rows currently in view, the same way as the select-all loop above.
        /// </summary>
        private void btnTıumunuKaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridView.RowCount; i++)
            {
                gridView.SetRowCellValue(i, gridView.Columns["sec"], false);
            }
        }

        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the type combo from the EvrakTip enum, makes every column read-only except "sec",
        /// defaults the dates and restores the saved layout.
        /// </summary>
        private void frm_296_MuhasebeFisDokumu_Load(object sender, EventArgs e)
        {
            cmbEvrakTipi.Properties.AddEnum<EvrakTip>();
            // Selecting the first entry keeps EditValue non-null for the (int) casts in the list
            // and print handlers.
            cmbEvrakTipi.SelectedIndex = 0;
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                gridView.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // This must come after the loop, which also locked "sec"; without it rows could not be
            // ticked in the grid.
            gridView.Columns["sec"].OptionsColumn.AllowEdit = true;

            // For year Y the range becomes 01.01.Y to 31.12.Y.
            dtIlkTarih.DateTime = new DateTime(DateTime.Now.Year,1,1);
            dtSonTarih.DateTime = new DateTime(DateTime.Now.Year,12,31);
            dtIlkTarih.Select();

            try
            {
                // The flag is reset first and set only when the file exists; a failed restore is
                // swallowed and the flag still reflects the file check only if that line is
                // reached.
                IsAppearanceExist = false;
                string lyotFile = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 296 + "_" + Utilities.Oturum.o.session.userid + "_" + gridView.Name + ".xml";
                gridView.RestoreLayoutFromXml(lyotFile);
                if (File.Exists(lyotFile))
                {
                    IsAppearanceExist = true;
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Exports the grid as it appears on screen to an .xls file the user picks, then offers to
        /// open it.
        /// </summary>
        private void btnXls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel|*.xls";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string exportFile = "";
                    // The chosen name is forced to the .xls extension, whatever the user typed.
                    exportFile = Path.ChangeExtension(sfd.FileName, ".xls");

                    DevExpress.XtraPrinting.XlsExportOptionsEx xlsExportOptions = new DevExpress.XtraPrinting.XlsExportOptionsEx();
                    xlsExportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    xlsExportOptions.SheetName = "DEMO YAZILIM";
                    // Turning AutoWidth off keeps the on-screen column widths in the exported
                    // sheet.
                    gridView.OptionsPrint.AutoWidth = false;
                    gridView.ExportToXls(exportFile, xlsExportOptions);

                    System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(

                   "Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?",
                   this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                        System.Diagnostics.Process.Start(exportFile);

                }
                sfd.Dispose();

            }
            catch (Exception Hata)
            {
                _tl.ShowErrorMessage(this, this.Text, Hata.ToString());
            }
        }
        /// <summary>
        /// Same flow as the .xls export, writing the .xlsx format instead.
        /// </summary>
        private void btnXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Excel|*.xlsx";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string exportFile = "";
                    exportFile = Path.ChangeExtension(sfd.FileName, ".xlsx");

                    DevExpress.XtraPrinting.XlsxExportOptionsEx xlsxExportOptionsEx = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    xlsxExportOptionsEx.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    xlsxExportOptionsEx.SheetName = "DEMO YAZILIM";
                    gridView.OptionsPrint.AutoWidth = false;
                    gridView.ExportToXlsx(exportFile, xlsxExportOptionsEx);

                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(

                   "Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?",
                   this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                        System.Diagnostics.Process.Start(exportFile);
                }
                sfd.Dispose();
            }
            catch (Exception Hata)
            {
                _tl.ShowErrorMessage(this, this.Text, Hata.ToString());
            }
        }
        /// <summary>
        /// Paints green every cell of a data row whose dokumsayisi is above zero, that is, a
        /// document already printed at least once.
        /// </summary>
        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles are not data rows, such as the auto-filter row enabled in the
            // designer, and are left unstyled.
            if (e.RowHandle < 0)
                return;
            // Tamsayi turns the cell value into an integer before the comparison.
            int rw = TeldaRia.Tools.Tamsayi(view.GetRowCellValue(e.RowHandle, view.Columns["dokumsayisi"]));
            if (rw>0)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
        }

        /// <summary>
        /// Checked shows only never-printed rows and ticks them all; unchecked removes the filter
        /// and unticks every row.
        /// </summary>
        private void chk_yazdiralamayanlar_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Columns.GridColumn c5 = gridView.Columns["dokumsayisi"];
                if (chk_yazdiralamayanlar.Checked)
                {
                    // The filter keeps rows whose dokumsayisi equals 0.
                    c5.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[dokumsayisi] =0");
                    // A VisibleIndex of -1 hides the count column from the view.
                    c5.VisibleIndex = -1;
                    btnTumunuSec_ItemClick(null,null);
                }
                else
                {
                    // This removes every column filter, including anything typed in the
                    // auto-filter row.
                    gridView.ClearColumnsFilter();
                    btnTıumunuKaldir_ItemClick(null, null);
                }
                // Any exception in this handler is swallowed without a message.
                gridView.BestFitColumns();
            }
            catch (Exception Hata)
            {
            }
        }

        /// <summary>
        /// Same flow as printing, but the profile is switched to preview; nothing is recorded,
        /// counts are not raised and there is no pause between documents.
        /// </summary>
        private void btnOnizleme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridView.PostEditor();

                List<mdl_296_MuhasebeFisDokumu.DataSource> dfs = _dataSource.FindAll(x => x.sec == true);
                if (dfs.Count == 0)
                {
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Satır Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                    return;
                }
                Sistem.PrintOptions.PrintFunctions pf = new Sistem.PrintOptions.PrintFunctions();

                DefaultReturn df = _mdlprint.PrintProfile(TeldaRia.Tools.Tamsayi(this.Tag), string.Empty);
                if (df.Basarili == false)
                {
                    _tl.ShowWarningMessage(this, this.Text, df.Sonuc);
                    return;
                }
                PrintProfile prof = JsonConvert.DeserializeObject<PrintProfile>(df.Sonuc);
                // Only this in-memory copy of the profile is changed to preview before it is used
                // for every ticked document.
                prof.printtype = enumarations.PrintType.PR_Preview;

                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                foreach (mdl_296_MuhasebeFisDokumu.DataSource _s in _dataSource.Where(x => x.sec == true))
                {
                    df = _mdl.Yazdir(_s.evrakseri, _s.evraksira, (int)cmbEvrakTipi.EditValue);

                    if (df.Basarili == false)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    DataSet dset = JsonConvert.DeserializeObject<DataSet>(df.Sonuc);

                    df = pf.FormYazdir(Utilities.Oturum.o, prof, dset, this, 1);

                    if (df.Basarili == false)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, df.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Enabled = true;
                        break;
                    }
                }
                RefreshGridView();
                SharedForms.Loading.Close();

            }
            catch (Exception Hata)
            {

                this.Enabled = true;
                SharedForms.Loading.Close();
                _tl.MesajGoster(this.Text, Hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the current grid layout to the per-user file that the constructor and Load
        /// restore from.
        /// </summary>
        private void btbGorunumKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string lyotFile = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 296 + "_" + Utilities.Oturum.o.session.userid + "_" + gridView.Name + ".xml";
                gridView.SaveLayoutToXml(lyotFile);
                _tl.ShowInformationMessage(this,this.Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception Hata)
            {
                _tl.ShowErrorMessage(this, this.Text, Hata.ToString());
            }
        }

        /// <summary>
        /// Deletes the per-user layout file if there is one. The message appears before the delete,
        /// and the open grid keeps its current layout.
        /// </summary>
        private void btnGorunumSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string lyotFile = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 296 + "_" + Utilities.Oturum.o.session.userid + "_" + gridView.Name + ".xml";
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Silinmiştir.");
                if (System.IO.File.Exists(lyotFile))
                {
                    System.IO.File.Delete(lyotFile);
                }
            }
            catch (Exception Hata)
            {
                _tl.ShowErrorMessage(this, this.Text, Hata.ToString());
            }
        }
    }
}
