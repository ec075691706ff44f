/*
 * Shows recipes in two grids, one per ribbon page, both filled through mdl_341. Selecting a ribbon
 * page switches which tab page is visible; the tab headers are hidden, so the ribbon is the only
 * switch. The constructor binds each grid to an empty list so columns can be generated before any
 * data exists. The refresh buttons later replace the list fields and rebind. Row buttons open
 * frm341ReceteAdd for the focused recipe, and bulk revise hands the checked rows of the second
 * grid to frm341ReceteUpdate and reloads afterwards.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Reel.Core.Utilities.Results;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;
using static ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public partial class frm341ReceteListesi : RibbonForm
    {
        /// <summary>
        /// Used only to show warning and error messages.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Bound to gridControlReceteList; btnRefresh replaces this reference outright, so
        /// RefreshGrid must run afterwards or the grid keeps showing the old list.
        /// </summary>
        List<ReceteWithDetail> _dataReceteList;
        /// <summary>
        /// Checkbox edits in gridViewReceteListView are written into these objects, and btnUpdate
        /// reads IsSelected from here rather than from the grid.
        /// </summary>
        List<SelectedReceteListView> _dataReceteListView;

        /// <summary>
        /// Data source for both loads; built once from the current session.
        /// </summary>
        mdl_341 _mdl;

        public frm341ReceteListesi()
        {
            InitializeComponent();

            _tl = new BririLix.Sistem.Tools();

            _mdl = new mdl_341(Oturum.o, Oturum.o.session);

            // Reçete List Form

            _dataReceteList = new List<ReceteWithDetail>();

            // Columns are generated from the bound list's element type, so this works while the
            // list is still empty.
            gridControlReceteList.DataSource = _dataReceteList;
            gridViewReceteList.PopulateColumns();

            // Makes every generated column read-only; the button columns added below come after
            // this loop and keep their default editability, so their buttons still respond.
            for (int i = 0; i < gridViewReceteList.Columns.Count; i++)
            {
                gridViewReceteList.Columns[i].OptionsColumn.AllowEdit = false;
            }

            // The footer shows a row count under StokTuru; if no column with that name exists, the
            // indexer yields null and this line throws.
            gridViewReceteList.Columns["StokTuru"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewReceteList.Columns["StokTuru"].SummaryItem.DisplayFormat = "{0:n0}";

            // The text editor is hidden so the cell shows only the button glyph; a click raises
            // Btnedit_ButtonClick.
            var btnedit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnedit.ButtonClick += Btnedit_ButtonClick;
            btnedit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btnedit.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnedit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");

            DevExpress.XtraGrid.Columns.GridColumn gridColumn = gridViewReceteList.Columns.AddVisible("btnedit", "Düzenle");
            gridColumn.ColumnEdit = btnedit;
            gridColumn.Width = 15;
            // Indexes 0 and 1 put the edit and copy buttons ahead of the data columns.
            gridColumn.VisibleIndex = 0;

            var btnCopy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnCopy.ButtonClick += BtnCopy_ButtonClick;
            btnCopy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            btnCopy.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnCopy.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/edit/copy_16x16.png");

            DevExpress.XtraGrid.Columns.GridColumn gridCopy = gridViewReceteList.Columns.AddVisible("btnCopy", "Kopyala");
            gridCopy.ColumnEdit = btnCopy;
            gridCopy.Width = 15;
            gridCopy.VisibleIndex = 1;

            gridViewReceteList.BestFitColumns();

            // Reçete Toplu Değiştirme

            _dataReceteListView = new List<SelectedReceteListView>();

            // Same empty-list binding as above, for the bulk-change grid.
            gridControlReceteListView.DataSource = _dataReceteListView;
            gridViewReceteListView.PopulateColumns();

            gridViewReceteListView.Columns["StokTuru"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewReceteListView.Columns["StokTuru"].SummaryItem.DisplayFormat = "{0:n0}";

            for (int i = 0; i < gridViewReceteListView.Columns.Count; i++)
            {
                gridViewReceteListView.Columns[i].OptionsColumn.AllowEdit = false;
            }

            // Set after the loop, since the loop would otherwise turn it off again; this checkbox
            // is the only editable cell in that grid.
            gridViewReceteListView.Columns["IsSelected"].OptionsColumn.AllowEdit = true;

            gridViewReceteListView.BestFitColumns();
        }

        /// <summary>
        /// Clicking a cell button focuses its row, so the focused row is the recipe on that line.
        /// The copy path passes true and the edit path passes false; the form is shown non-modally,
        /// so this grid is not reloaded when it closes.
        /// </summary>
        private void BtnCopy_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ReceteWithDetail selected = (ReceteWithDetail)gridViewReceteList.GetFocusedRow();

            frm341ReceteAdd frm = new frm341ReceteAdd(true, selected);
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void Btnedit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ReceteWithDetail selected = (ReceteWithDetail)gridViewReceteList.GetFocusedRow();

            frm341ReceteAdd frm = new frm341ReceteAdd(false, selected);
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Clearing DataSource first makes the grid rebind even when the same list instance is
        /// assigned again.
        /// </summary>
        void RefreshGrid()
        {
            gridControlReceteList.DataSource = null;
            gridControlReceteList.DataSource = _dataReceteList;
            gridViewReceteList.BestFitColumns();
        }

        void RefreshGridListView()
        {
            gridControlReceteListView.DataSource = null;
            gridControlReceteListView.DataSource = _dataReceteListView;
            gridViewReceteListView.BestFitColumns();
        }

        /// <summary>
        /// Loads every recipe with its details and reports the elapsed time in the status bar.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);

                Stopwatch sw = new Stopwatch();
                sw.Start();

                IDataResult<List<ReceteWithDetail>> result = _mdl.GetAllReceteWithDetails();
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.Message);
                    // On failure the current list and grid are left unchanged.
                    return;
                }

                _dataReceteList = new List<ReceteWithDetail>();
                _dataReceteList = result.Data;

                sw.Stop();
                // For example, 1234 ms × 0.001 gives 1.234, shown as "1.23 sn" using the current
                // culture's separators. Here the stopwatch stops before the rebind, so only the
                // fetch is timed.
                lblToplamSure.Caption = ((decimal)sw.ElapsedMilliseconds * (decimal)(0.001)).ToString("N2") + " sn";

                RefreshGrid();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// This form is disabled while the modal import dialog is open, and the list is reloaded
        /// only if the dialog reports that it saved.
        /// </summary>
        private void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Enabled = false;
                frm341ReceteExcelImport frm = new frm341ReceteExcelImport();
                frm.WindowState = FormWindowState.Maximized;

                frm.ShowDialog();
                if (frm.DocumentSaved)
                {
                    // Null arguments are fine because the refresh handler reads neither of them.
                    btnRefresh_ItemClick(null, null);
                }
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Loads the flat detail rows for bulk change. Unlike btnRefresh, the stopwatch stops after
        /// RefreshGridListView, so the time includes filling the grid.
        /// </summary>
        private void btnRefreshDetay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);

                Stopwatch sw = new Stopwatch();
                sw.Start();

                IDataResult<List<SelectedReceteListView>> result = _mdl.GetAllReceteDetails();
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.Message);
                    return;
                }

                _dataReceteListView = new List<SelectedReceteListView>();
                _dataReceteListView = result.Data;

                RefreshGridListView();
                sw.Stop();
                lblToplamSure.Caption = ((decimal)sw.ElapsedMilliseconds * (decimal)(0.001)).ToString("N2") + " sn";

                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetSelectGridRow(true);
        }

        private void btnUnSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetSelectGridRow(false);
        }

        /// <summary>
        /// Loops over RowCount, which counts the rows the view currently shows, so rows hidden by
        /// the auto-filter keep their old IsSelected value. SetRowCellValue writes through to the
        /// bound objects.
        /// </summary>
        private void SetSelectGridRow(bool selected)
        {
            try
            {
                Loading.Show(Oturum.o, this);

                for (int i = 0; i < gridViewReceteListView.RowCount; i++)
                {
                    gridViewReceteListView.SetRowCellValue(i, gridViewReceteListView.Columns["IsSelected"], selected);
                }

                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits a checkbox change still held in the active editor, so the last click is
                // counted in IsSelected.
                gridViewReceteListView.PostEditor();

                // Checks the whole bound list, so selected rows currently hidden by a filter are
                // still included in the revision.
                if (!_dataReceteListView.Any(x => x.IsSelected))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Revize Yapılacak Satırları Seçiniz!");
                    return;
                }

                List<SelectedReceteListView> dataSelected = _dataReceteListView.Where(x => x.IsSelected).ToList();

                frm341ReceteUpdate frm = new frm341ReceteUpdate(dataSelected);
                frm.WindowState = FormWindowState.Maximized;

                frm.ShowDialog();
                // Reloads after the dialog closes, whatever result it returned.
                btnRefreshDetay_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Only the two known pages change visibility; any other page leaves the current tab as it
        /// is.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            if (ribbon.SelectedPage == ribbonPageRecete)
            {
                xtraTabPageReceteList.PageVisible = true;
                xtraTabPageReceteListView.PageVisible = false;
            }
            else if (ribbon.SelectedPage == ribbonPageReceteListView)
            {
                xtraTabPageReceteList.PageVisible = false;
                xtraTabPageReceteListView.PageVisible = true;
            }
        }

        /// <summary>
        /// Exports the bulk-change grid as displayed (WYSIWYG), with its current filter and column
        /// layout.
        /// </summary>
        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveXlsx = new SaveFileDialog();
                saveXlsx.Filter = "Excel|*.xlsx";

                if (saveXlsx.ShowDialog() == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsxExportOptionsEx advOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    advOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    advOptions.SheetName = "ÖRNEK YAZILIM";

                    // Turning off AutoWidth keeps each column's width in the sheet instead of
                    // squeezing all columns to the page width.
                    gridViewReceteListView.OptionsPrint.AutoWidth = false;
                    gridViewReceteListView.ExportToXlsx(saveXlsx.FileName, advOptions);

                    DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Opens the saved file with whatever program the system associates with
                        // .xlsx.
                        Process.Start(saveXlsx.FileName);
                    }
                }
                saveXlsx.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same export as btnxlsx_ItemClick, but for the recipe list grid.
        /// </summary>
        private void btnxlsxReceteList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveXlsx = new SaveFileDialog();
                saveXlsx.Filter = "Excel|*.xlsx";

                if (saveXlsx.ShowDialog() == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsxExportOptionsEx advOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    advOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    advOptions.SheetName = "ÖRNEK YAZILIM";

                    gridViewReceteList.OptionsPrint.AutoWidth = false;
                    gridViewReceteList.ExportToXlsx(saveXlsx.FileName, advOptions);

                    DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        Process.Start(saveXlsx.FileName);
                    }
                }
                saveXlsx.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
