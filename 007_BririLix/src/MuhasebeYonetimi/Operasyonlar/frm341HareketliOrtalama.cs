/*
 * A window that shows two lists of mdl_341.HareketliOrtalamaOzet rows, each in a read-only grid on
 * its own tab, and lets the user reload them, run an import dialog, or export the visible grid to
 * an .xlsx file. Both grids are bound to empty lists in the constructor so their columns exist
 * before any data arrives. The Listele button asks the mdl_341 instance for both lists, one after
 * the other, and then rebinds both grids together through RefreshGrid. The import button reuses
 * that same refresh path, but only when the dialog reports a saved document.
 */
using DevExpress.Data;
using DevExpress.Printing.ExportHelpers;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using DevExpress.XtraPrinting;
using BririLix.Sistem;
using BririLix.SharedForms;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;


namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public class frm341HareketliOrtalama : RibbonForm
    {
        /// <summary>
        /// Shared helper used for the warning and error message boxes.
        /// </summary>
        private Tools _tl;
        /// <summary>
        /// Data source for both grids, built once per form from the current session.
        /// </summary>
        private mdl_341 _mdl;
        /// <summary>
        /// These two lists are what the grids display; refresh replaces them with the lists
        /// returned by the model rather than filling them in place.
        /// </summary>
        private List<mdl_341.HareketliOrtalamaOzet> _dataHareketliOrtalamaOzet;
        private List<mdl_341.HareketliOrtalamaOzet> _dataHareketliOrtalamaOzetAylik;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraGrid.GridControl gridControlHareketliOrtalamaOzet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHareketliOrtalamaOzet;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOzet;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOzetAylik;
        private DevExpress.XtraGrid.GridControl gridControlHareketliOrtalamaOzetAylik;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHareketliOrtalamaOzetAylik;
        private System.ComponentModel.IContainer components = null;
        public frm341HareketliOrtalama()
        {
            InitializeComponent();
            _tl = new Tools();
            _mdl = new mdl_341(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);


            // PopulateColumns builds the columns from the element type even though the list is
            // empty, so the named column lookups below depend on those property names existing.
            _dataHareketliOrtalamaOzet = new List<mdl_341.HareketliOrtalamaOzet>();
            gridControlHareketliOrtalamaOzet.DataSource = _dataHareketliOrtalamaOzet;
            gridViewHareketliOrtalamaOzet.PopulateColumns();
            // The count summary appears in the footer, which is switched on in
            // InitializeComponent.
            gridViewHareketliOrtalamaOzet.Columns["StokKodu"].SummaryItem.SummaryType = SummaryItemType.Count;
            gridViewHareketliOrtalamaOzet.Columns["StokKodu"].SummaryItem.DisplayFormat = "{0:n0}";
            // Yil and Ay are hidden only in this first grid; the monthly grid keeps them visible.
            gridViewHareketliOrtalamaOzet.Columns["Yil"].VisibleIndex = -1;
            gridViewHareketliOrtalamaOzet.Columns["Ay"].VisibleIndex = -1;
            gridViewHareketliOrtalamaOzet.BestFitColumns();

            _dataHareketliOrtalamaOzetAylik = new List<mdl_341.HareketliOrtalamaOzet>();
            gridControlHareketliOrtalamaOzetAylik.DataSource = _dataHareketliOrtalamaOzetAylik;
            gridViewHareketliOrtalamaOzetAylik.PopulateColumns();
            gridViewHareketliOrtalamaOzetAylik.Columns["StokKodu"].SummaryItem.SummaryType = SummaryItemType.Count;
            gridViewHareketliOrtalamaOzetAylik.Columns["StokKodu"].SummaryItem.DisplayFormat = "{0:n0}";
            gridViewHareketliOrtalamaOzetAylik.BestFitColumns();
        }
        /// <summary>
        /// The form stays disabled while the import dialog is open. The grids are reloaded only
        /// when the dialog sets DocumentSaved.
        /// </summary>
        private void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Enabled = false;
                frm341HareketliOrtalamaImport frm = new frm341HareketliOrtalamaImport();
                frm.WindowState = FormWindowState.Maximized;
                frm.ShowDialog();
                if (frm.DocumentSaved)
                {
                    // The refresh handler ignores its sender and event arguments, so passing nulls
                    // is enough.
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
        /// Setting DataSource to null first drops the old binding, so the list assigned next is
        /// bound fresh even if it is the same object. BestFitColumns then sizes the columns to the
        /// new contents.
        /// </summary>
        private void RefreshGrid()
        {
            gridControlHareketliOrtalamaOzet.DataSource = null;
            gridControlHareketliOrtalamaOzet.DataSource = _dataHareketliOrtalamaOzet;
            gridViewHareketliOrtalamaOzet.BestFitColumns();

            gridControlHareketliOrtalamaOzetAylik.DataSource = null;
            gridControlHareketliOrtalamaOzetAylik.DataSource = _dataHareketliOrtalamaOzetAylik;
            gridViewHareketliOrtalamaOzetAylik.BestFitColumns();

        }
        /// <summary>
        /// Makes two model calls in a fixed order. A failed result shows its message and returns
        /// before the later steps run. If the second call fails, the summary field already holds
        /// new data, but RefreshGrid is not reached, so neither grid shows the change.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                Stopwatch sw = new Stopwatch();
                sw.Start();
                var _r = _mdl.GetHareketliOrtalamaOzet();
                if (!_r.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, _r.Message);
                    return;
                }
                _dataHareketliOrtalamaOzet = new List<mdl_341.HareketliOrtalamaOzet>();
                _dataHareketliOrtalamaOzet = _r.Data;
                var _rO = _mdl.GetHareketliOrtalamaAylik();
                if (!_rO.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, _rO.Message);
                    return;
                }
                _dataHareketliOrtalamaOzetAylik = new List<mdl_341.HareketliOrtalamaOzet>();
                _dataHareketliOrtalamaOzetAylik = _rO.Data;
                sw.Stop();
                // Both grids are rebound only after both calls have succeeded.
                RefreshGrid();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        /// <summary>
        /// Exports only the grid on the selected tab, in WYSIWYG mode, to the file the user chose.
        /// Cancelling the dialog skips the export.
        /// </summary>
        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog xls = new SaveFileDialog();
                xls.Filter = "Excel|*.xlsx";
                if (xls.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    XlsxExportOptionsEx opt = new XlsxExportOptionsEx();
                    opt.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    opt.SheetName = "DRADEFEN ÇÖZÜM";
                    if (xtraTabControl1.SelectedTabPage == xtraTabPageOzet)
                    {
                        // Turning off AutoWidth keeps the grid's own column widths in the sheet
                        // instead of fitting them to a page.
                        gridViewHareketliOrtalamaOzet.OptionsPrint.AutoWidth = false;
                        gridViewHareketliOrtalamaOzet.ExportToXlsx(xls.FileName, opt);
                    }
                    else if (xtraTabControl1.SelectedTabPage == xtraTabPageOzetAylik)
                    {
                        gridViewHareketliOrtalamaOzetAylik.OptionsPrint.AutoWidth = false;
                        gridViewHareketliOrtalamaOzetAylik.ExportToXlsx(xls.FileName, opt);
                    }
                    DialogResult rslt = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (rslt == DialogResult.Yes)
                    {
                        // Starts the saved file's path as a process so it opens in the program the
                        // system links to .xlsx files.
                        System.Diagnostics.Process.Start(xls.FileName);
                    }
                }
                xls.Dispose();
            }
            catch (Exception ex)
            {
                // Errors here go straight to XtraMessageBox instead of through the Tools helper.
                XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Disposes only the designer component container, then lets the base form release
        /// everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout with a single ribbon page whose header is hidden, three buttons wired to
        /// the handlers above, and two tabs that each hold a grid. Both grids are non-editable,
        /// with an auto-filter row and a footer. ColumnAutoWidth is off so that BestFitColumns
        /// decides the widths.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm341HareketliOrtalama));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControlHareketliOrtalamaOzet = new DevExpress.XtraGrid.GridControl();
            this.gridViewHareketliOrtalamaOzet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageOzet = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageOzetAylik = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlHareketliOrtalamaOzetAylik = new DevExpress.XtraGrid.GridControl();
            this.gridViewHareketliOrtalamaOzetAylik = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHareketliOrtalamaOzet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHareketliOrtalamaOzet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageOzet.SuspendLayout();
            this.xtraTabPageOzetAylik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHareketliOrtalamaOzetAylik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHareketliOrtalamaOzetAylik)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnRefresh,
            this.btnImport,
            this.btnxlsx});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 4;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(936, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Listele";
            this.btnRefresh.Id = 1;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnImport
            // 
            this.btnImport.Caption = "Hareketli Ortalama Import";
            this.btnImport.Id = 2;
            this.btnImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImport.ImageOptions.SvgImage")));
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar";
            this.btnxlsx.Id = 3;
            this.btnxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxlsx.ImageOptions.SvgImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnImport);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 735);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(936, 36);
            // 
            // gridControlHareketliOrtalamaOzet
            // 
            this.gridControlHareketliOrtalamaOzet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHareketliOrtalamaOzet.Location = new System.Drawing.Point(0, 0);
            this.gridControlHareketliOrtalamaOzet.MainView = this.gridViewHareketliOrtalamaOzet;
            this.gridControlHareketliOrtalamaOzet.MenuManager = this.ribbon;
            this.gridControlHareketliOrtalamaOzet.Name = "gridControlHareketliOrtalamaOzet";
            this.gridControlHareketliOrtalamaOzet.Size = new System.Drawing.Size(934, 507);
            this.gridControlHareketliOrtalamaOzet.TabIndex = 3;
            this.gridControlHareketliOrtalamaOzet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHareketliOrtalamaOzet});
            // 
            // gridViewHareketliOrtalamaOzet
            // 
            this.gridViewHareketliOrtalamaOzet.GridControl = this.gridControlHareketliOrtalamaOzet;
            this.gridViewHareketliOrtalamaOzet.Name = "gridViewHareketliOrtalamaOzet";
            this.gridViewHareketliOrtalamaOzet.OptionsBehavior.Editable = false;
            this.gridViewHareketliOrtalamaOzet.OptionsView.ColumnAutoWidth = false;
            this.gridViewHareketliOrtalamaOzet.OptionsView.ShowAutoFilterRow = true;
            this.gridViewHareketliOrtalamaOzet.OptionsView.ShowFooter = true;
            this.gridViewHareketliOrtalamaOzet.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 193);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageOzet;
            this.xtraTabControl1.Size = new System.Drawing.Size(936, 542);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageOzet,
            this.xtraTabPageOzetAylik});
            // 
            // xtraTabPageOzet
            // 
            this.xtraTabPageOzet.Controls.Add(this.gridControlHareketliOrtalamaOzet);
            this.xtraTabPageOzet.Name = "xtraTabPageOzet";
            this.xtraTabPageOzet.Size = new System.Drawing.Size(934, 507);
            this.xtraTabPageOzet.Text = "Hareketli Ortalama Özet";
            // 
            // xtraTabPageOzetAylik
            // 
            this.xtraTabPageOzetAylik.Controls.Add(this.gridControlHareketliOrtalamaOzetAylik);
            this.xtraTabPageOzetAylik.Name = "xtraTabPageOzetAylik";
            this.xtraTabPageOzetAylik.Size = new System.Drawing.Size(934, 507);
            this.xtraTabPageOzetAylik.Text = "Hareketli Ortalama Aylık";
            // 
            // gridControlHareketliOrtalamaOzetAylik
            // 
            this.gridControlHareketliOrtalamaOzetAylik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHareketliOrtalamaOzetAylik.Location = new System.Drawing.Point(0, 0);
            this.gridControlHareketliOrtalamaOzetAylik.MainView = this.gridViewHareketliOrtalamaOzetAylik;
            this.gridControlHareketliOrtalamaOzetAylik.MenuManager = this.ribbon;
            this.gridControlHareketliOrtalamaOzetAylik.Name = "gridControlHareketliOrtalamaOzetAylik";
            this.gridControlHareketliOrtalamaOzetAylik.Size = new System.Drawing.Size(934, 507);
            this.gridControlHareketliOrtalamaOzetAylik.TabIndex = 4;
            this.gridControlHareketliOrtalamaOzetAylik.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHareketliOrtalamaOzetAylik});
            // 
            // gridViewHareketliOrtalamaOzetAylik
            // 
            this.gridViewHareketliOrtalamaOzetAylik.GridControl = this.gridControlHareketliOrtalamaOzetAylik;
            this.gridViewHareketliOrtalamaOzetAylik.Name = "gridViewHareketliOrtalamaOzetAylik";
            this.gridViewHareketliOrtalamaOzetAylik.OptionsBehavior.Editable = false;
            this.gridViewHareketliOrtalamaOzetAylik.OptionsView.ColumnAutoWidth = false;
            this.gridViewHareketliOrtalamaOzetAylik.OptionsView.ShowAutoFilterRow = true;
            this.gridViewHareketliOrtalamaOzetAylik.OptionsView.ShowFooter = true;
            this.gridViewHareketliOrtalamaOzetAylik.OptionsView.ShowGroupPanel = false;
            // 
            // frm341HareketliOrtalama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 771);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm341HareketliOrtalama";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Hareketli Ortalama Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHareketliOrtalamaOzet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHareketliOrtalamaOzet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageOzet.ResumeLayout(false);
            this.xtraTabPageOzetAylik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHareketliOrtalamaOzetAylik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHareketliOrtalamaOzetAylik)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
