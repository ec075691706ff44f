/*
 * Hosts a report grid that a parent form fills and drives. The host first calls Yerlestir, which
 * stores the form and places the host's own criteria control in the top table row above the grid.
 * The host then calls SetDataSource for each result set. Each bind restores this form's and user's
 * saved grid layout from XML, or best-fits the columns if no file exists, and then reapplies the
 * formats and the footer state. Menu and toolbar items wired in the designer toggle grid options,
 * export the grid, and save the layout. Refresh clicks and grid double-clicks are passed back to
 * the host through ListeleClick and GridviewDoubleClick.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace BririLix.UserControl
{
    public partial class UC_RaporSablon : DevExpress.XtraEditors.XtraUserControl
    {
        #region Deklarasyonlar
        /// <summary>
        /// Set only by Yerlestir. Its Tag forms part of the layout file name, and it is passed to
        /// the Excel exports. Until it is set, layout save and load fail inside their try blocks
        /// and do nothing.
        /// </summary>
        public Form _form = null;
        #endregion
        #region Constructor & Destructor
        public UC_RaporSablon()
        {
            InitializeComponent();
        }
        #endregion

        #region Events & Evant Handlers


        #region Properties

        /// <summary>
        /// Read-only pass-through of the grid's focused handle. In a DevExpress grid, negative
        /// handles are not data rows.
        /// </summary>
        public int FocusedRowHandle
        {
            get { return gridView.FocusedRowHandle; }
            
        }
        #endregion
        #region Methods
        /// <summary>
        /// Footer state last chosen through ShowFooter(). Init copies it back onto the grid after
        /// every bind, after the layout restore, so this value wins over whatever the restore left.
        /// It starts as false.
        /// </summary>
        bool _showFooter;

        public event EventHandler ListeleClick;

        public event EventHandler GridviewDoubleClick;

        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();

        /// <summary>
        /// Row 0 is switched to an absolute height equal to control.Height, so the host control
        /// gets exactly its own height. The designer keeps the grid in row 1. The control is then
        /// added at row 0, column 0, with baslik as its caption, and the saved layout is loaded;
        /// the result of that load is ignored here.
        /// </summary>
        public void Yerlestir(System.Windows.Forms.Form form, System.Windows.Forms.Control control, string baslik)
        {
            this._form = form;
            layoutControl1.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControl1.Root.OptionsTableLayoutGroup.RowDefinitions[0].SizeType = System.Windows.Forms.SizeType.Absolute;
            layoutControl1.Root.OptionsTableLayoutGroup.RowDefinitions[0].Height = control.Height;
            layoutControl1.EndUpdate();
            DevExpress.XtraLayout.LayoutControlItem li = layoutControl1.AddItem(baslik, control);
            li.OptionsTableLayoutItem.RowIndex = 0;
            li.OptionsTableLayoutItem.ColumnIndex = 0;
            GorunumYukle();
        }

        public void SetDataSource(DataTable dt)
        {
            // Setting the source to null first makes the grid drop its old binding, even when the
            // same table instance is passed again.
            gridControl.DataSource = null;
            gridControl.DataSource = dt;
            // When a saved layout file exists, its column widths are kept. Otherwise the columns
            // are best-fitted to the new data.
            bool loaded = GorunumYukle();
            if (!loaded)
            {
                gridView.BestFitColumns();
            }
            // Runs after the restore, so these display formats override any format stored in the
            // layout file.
            GridviewFormat();
            Init();
        }
        /// <summary>
        /// Unlike the DataTable overload, this one regenerates the columns explicitly and skips
        /// GridviewFormat. Dates and numbers bound through this path keep their default display.
        /// </summary>
        public void SetDataSource(object dataSource)
        {
            gridControl.DataSource = null;
            gridControl.DataSource = dataSource;
            gridView.PopulateColumns();
            bool loaded = GorunumYukle();
            if (!loaded)
            {
                gridView.BestFitColumns();
            }
            Init();
        }
        public void ShowAutoFilterRow(bool show)
        {
            gridView.OptionsView.ShowAutoFilterRow = show;
        }
        /// <summary>
        /// Only exact column types match. Nullable&lt;DateTime&gt; or integer columns are left
        /// unformatted. N2 uses the current culture's separators; for example, 1234.567 displays as
        /// 1,234.57 under an English culture.
        /// </summary>
        public void GridviewFormat()
        {
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                if (gridView.Columns[i].ColumnType == typeof(DateTime))
                {
                    gridView.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridView.Columns[i].DisplayFormat.FormatString = "dd.MM.yyyy";
                }
                else if (gridView.Columns[i].ColumnType == typeof(Decimal) ||
                         gridView.Columns[i].ColumnType == typeof(float) ||
                         gridView.Columns[i].ColumnType == typeof(Double))
                {

                    gridView.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridView.Columns[i].DisplayFormat.FormatString = "N2";
                }

            }


        }
        public object GetFocusedRowCellValue(string fieldName)
        {
            return gridView.GetFocusedRowCellValue(gridView.Columns[fieldName]);
        }
        public object GetFocusedRow()
        {
            return gridView.GetFocusedRow();
        }
        public bool IsValidRowHandle(int rowHandle)
        {
            if (gridView.FocusedRowHandle < 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shared by the menu and toolbar refresh items. With no subscriber, a click does nothing.
        /// </summary>
        private void btnlistele_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ListeleClick != null)
            {
                ListeleClick(this, e);
            }
            
        }

        private void btnchk_gorunumsakla_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            GorunumSakla();
        }

        /// <summary>
        /// The path is LayOutFolder\&lt;Tamsayi of form Tag&gt;_&lt;userid&gt;_&lt;grid
        /// name&gt;.xml. For example, Tag 12 and user 5 give 12_5_gridView.xml. Any error, such as
        /// a missing folder or a null _form, is swallowed, so a failed save is silent.
        /// </summary>
        public void GorunumSakla()
        {   // Gridlerde değiştirme yapilan formatlarin kaydedilmesini ve gerektiginde tekrar cagirilmasini saglar
            try
            {
                //gridview is ayni anda birden fazla gridview i olan formlar tarafindan cagirilacaginda izin verebilmek icin eklendi
                string _xmlFileName = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + TeldaRia.Tools.Tamsayi(_form.Tag) + "_" + TeldaRia.Utilities.Oturum.o.session.userid + "_" + gridView.Name + ".xml";
                gridView.SaveLayoutToXml(_xmlFileName);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Uses the same path as GorunumSakla. The restore is attempted even when the file is
        /// absent, and the resulting exception is caught. The return value reports whether the file
        /// existed, so it stays true even if the restore itself then fails.
        /// </summary>
        public bool GorunumYukle()
        {
            bool loaded = false;
            try
            {
                string _xmlFileName = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + TeldaRia.Tools.Tamsayi(_form.Tag) + "_" + TeldaRia.Utilities.Oturum.o.session.userid + "_" + gridView.Name + ".xml";

                if (System.IO.File.Exists(_xmlFileName))
                {
                    loaded = true;
                }

                gridView.RestoreLayoutFromXml(_xmlFileName);
            }
            catch (Exception)
            {

            }
            return loaded;
        }

        #endregion
        #endregion
        #region Queries


        #endregion

        /// <summary>
        /// Both this check item and the menu item below only show the group panel; neither path
        /// hides it again.
        /// </summary>
        private void btnchk_Group_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView.OptionsView.ShowGroupPanel = true;
        }

        private void btnmenu_kolonagoregruplama_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView.OptionsView.ShowGroupPanel = true;
        }

        private void btnmenuexcelxlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            tl.ExportToXLSX(_form, gridView);
        }

        private void btnmenuexcelxls_ItemClick(object sender, ItemClickEventArgs e)
        {
            tl.ExportToXLS(_form, gridView);
        }

        /// <summary>
        /// The menu and toolbar footer check items share the ShowFooter handler, and each mirrors
        /// its Checked state onto the other. Setting the other item's Checked raises its
        /// CheckedChanged, which re-enters this handler. While this flag is false, that re-entry
        /// skips the toggle, so the footer flips once per user click. For example, the user checks
        /// the toolbar item, the footer turns on, the menu item is set, the re-entry does nothing,
        /// and then the flag resets to true.
        /// </summary>
        private bool _flagFooter = true;
        private void ShowFooter(object sender, ItemClickEventArgs e)
        {
            var check = sender as BarCheckItem;
            if (_flagFooter)
            {
                if (check.Name == "btnMenuShowFooter")
                {
                    _flagFooter = false;
                    ShowFooter();
                    btnShortShowFooter.Checked = btnMenuShowFooter.Checked;
                }
                else if (check.Name == "btnShortShowFooter")
                {
                    _flagFooter = false;
                    ShowFooter();
                    btnMenuShowFooter.Checked = btnShortShowFooter.Checked;
                }
            }
            _flagFooter = true;
        }

        /// <summary>
        /// Toggles instead of reading Checked. It relies on the two check items staying in step
        /// with the grid's actual footer state.
        /// </summary>
        void ShowFooter()
        {
            gridView.OptionsView.ShowFooter = !gridView.OptionsView.ShowFooter;
            _showFooter = gridView.OptionsView.ShowFooter;
        }

        void Init()
        {
            gridView.OptionsView.ShowFooter = _showFooter;
        }

        private void btnMenu_yazdirma_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the print preview for the whole grid control, using its current layout.
            gridControl.ShowPrintPreview();
        }

        /// <summary>
        /// The HTML, text, CSV and PDF exports share one pattern. If the user cancels the dialog,
        /// nothing is written. AutoWidth is set to false so the exported columns keep their grid
        /// widths instead of being fitted to the page. After a successful write, the user may open
        /// the file with its associated application.
        /// </summary>
        private void btnmenuaktarhtml_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "HTML|*.html";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    gridView.OptionsPrint.AutoWidth = false;
                    gridView.ExportToHtml(saveFileDialog1.FileName);
                    DialogResult dialogResult = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        Process.Start(saveFileDialog1.FileName);
                    }
                }
                saveFileDialog1.Dispose();
            }
            catch (Exception ex)
            {
                // Before showing the full exception text, the handler re-enables this control and
                // closes the shared loading form.
                Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same dialog, export and open sequence as the HTML export, writing plain text.
        /// </summary>
        private void btnmenuaktartxt_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Text|*.txt";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    gridView.OptionsPrint.AutoWidth = false;
                    gridView.ExportToText(saveFileDialog1.FileName);
                    DialogResult dialogResult = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        Process.Start(saveFileDialog1.FileName);
                    }
                }
                saveFileDialog1.Dispose();
            }
            catch (Exception ex)
            {
                Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same sequence as the HTML export, written through ExportToCsv.
        /// </summary>
        private void btnmenuaktarcsv_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Text|*.txt";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    gridView.OptionsPrint.AutoWidth = false;
                    gridView.ExportToCsv(saveFileDialog1.FileName);
                    DialogResult dialogResult = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        Process.Start(saveFileDialog1.FileName);
                    }
                }
                saveFileDialog1.Dispose();
            }
            catch (Exception ex)
            {
                Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same sequence as the HTML export, producing a PDF file.
        /// </summary>
        private void btnmenuaktarpdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "PDF|*.pdf";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    gridView.OptionsPrint.AutoWidth = false;
                    gridView.ExportToPdf(saveFileDialog1.FileName);
                    DialogResult dialogResult = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        Process.Start(saveFileDialog1.FileName);
                    }
                }
                saveFileDialog1.Dispose();
            }
            catch (Exception ex)
            {
                Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btntumunu_ac_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The menu item and the toolbar button (btn_tumunuac) both expand every group of the
            // main view.
            gridView.ExpandAllGroups();
        }

        private void btntumunu_kapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView.CollapseAllGroups();
        }

        private void btnfiltreyikaldir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears the filter criteria only; the auto-filter row stays visible if it was shown.
            gridView.ActiveFilter.Clear();
        }

        private void btnfiltregoster_ItemClick(object sender, ItemClickEventArgs e)
        {
            // WindowsFormsSettings is application-wide, so this line affects every DevExpress
            // editor in the process, not just this grid.
            DevExpress.XtraEditors.WindowsFormsSettings.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsView.ShowAutoFilterRow = true;
        }

        private void btn_tumunuac_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView.ExpandAllGroups();
        }

        private void btn_tumunukapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView.CollapseAllGroups();
        }

        private void btnmenu_Filtresatiri_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only turns the auto-filter row on. The host can hide it again through
            // ShowAutoFilterRow(false).
            gridView.OptionsView.ShowAutoFilterRow = true;
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // Forwards the double-click to the host, which can read the clicked row through
            // GetFocusedRow or GetFocusedRowCellValue.
            if (GridviewDoubleClick != null)
            {
                GridviewDoubleClick(this, e);
            }
        }

        /// <summary>
        /// Both save-layout items call GorunumSakla, so they write to the same per-user file.
        /// </summary>
        private void btn_gorunumsakla_ItemClick(object sender, ItemClickEventArgs e)
        {
            GorunumSakla();
        }

        private void btnmenu_sadecegecerlikullanicikaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            GorunumSakla();
        }
    }
}
