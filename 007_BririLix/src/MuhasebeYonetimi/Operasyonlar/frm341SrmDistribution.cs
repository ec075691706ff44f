/*
 * Lets the user view and edit distribution values for one year and month, laid out with one row
 * per distribution key and one column per responsibility center. The constructor loads every key
 * and center once through _mdl_341 and builds _dtDistribution with a hidden key Id column, a
 * read-only key name column, and one decimal column per center code. Refresh fills that table from
 * the saved records for the chosen period. Save turns each editable cell back into a
 * key/center/value record and sends the list with the period. Paste copies tab-separated clipboard
 * text into the focused row.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using BririLix.Sistem;
using BririLix.SharedForms;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;
using TeldaRia;
using Tools = TeldaRia.Tools;
using Utilities = TeldaRia.Utilities;

#endregion

namespace BririLix.MuhasebeYonetimi.Operasyonlar;

public class frm341SrmDistribution : DevExpress.XtraBars.Ribbon.RibbonForm
{
    /// <summary>
    /// Names of the two fixed columns. The save and paste code depends on them being the first two
    /// columns, and save skips them by name.
    /// </summary>
    public static class DistributionColumnName
    {
        public static string Id = "#";
        public static string DagitimAnahtarlari = "Dağıtım Anahtarları";
    }

    #region Form Define

    /// <summary>
    /// Helper used here only for the warning, error and confirmation dialogs.
    /// </summary>
    private readonly Sistem.Tools _tl;
    /// <summary>
    /// Grid data source. Its columns are built once in the constructor. Refresh and New clear and
    /// refill its rows but keep its columns.
    /// </summary>
    private DataTable _dtDistribution;
    private readonly mdl_341 _mdl_341;

    /// <summary>
    /// Filled once in the constructor. Refresh creates one row for each entry, in list order.
    /// </summary>
    private List<mdl_341.DistributionKey> _dataDistributionKeys;
    /// <summary>
    /// Filled once in the constructor. Each center code is also the name of its table column, and
    /// save uses this list to check those names.
    /// </summary>
    private List<mdl_341.ResponsibilityCenter> _dataResponsibilityCenters;

    #endregion

    #region New

    public frm341SrmDistribution()
    {
        // Must run first because every later step in the constructor uses the grid controls it
        // creates.
        InitializeComponent();
        _mdl_341 = new mdl_341(Utilities.Oturum.o, Utilities.Oturum.o.session);
        _tl = new Sistem.Tools();

        _dtDistribution = new DataTable();
        _dataDistributionKeys = new List<mdl_341.DistributionKey>();
        _dataResponsibilityCenters = new List<mdl_341.ResponsibilityCenter>();

        var selectResult = _mdl_341.GetAllDistributions();
        // On a failed load the constructor returns early, so the table has no columns and the grid
        // is never bound.
        if (!selectResult.Basarili)
        {
            _tl.ShowWarningMessage(this, Text, selectResult.Sonuc);
            return;
        }

        _dataDistributionKeys = JsonConvert.DeserializeObject<List<mdl_341.DistributionKey>>(selectResult.Sonuc);

        selectResult = _mdl_341.GetAllResponsibilityCenters();
        if (!selectResult.Basarili)
        {
            _tl.ShowWarningMessage(this, Text, selectResult.Sonuc);
            return;
        }

        _dataResponsibilityCenters = JsonConvert.DeserializeObject<List<mdl_341.ResponsibilityCenter>>(selectResult.Sonuc);

        //Initial Table
        var dc = new DataColumn();
        dc.DataType = Type.GetType("System.Int32");
        dc.ColumnName = DistributionColumnName.Id;
        _dtDistribution.Columns.Add(dc);

        dc = new DataColumn();
        dc.DataType = Type.GetType("System.String");
        dc.ColumnName = DistributionColumnName.DagitimAnahtarlari;
        _dtDistribution.Columns.Add(dc);

        // Sorting by code fixes the left-to-right column order. Because the code is the column
        // name, two centers with the same code would make Columns.Add throw.
        foreach (var item in _dataResponsibilityCenters.OrderBy(x => x.ResponsibilityCenterCode))
        {
            dc = new DataColumn();
            dc.DataType = Type.GetType("System.Decimal");
            dc.Caption = item.ResponsibilityCenterCode + "-" + item.ResponsibilityCenterName;
            dc.ColumnName = item.ResponsibilityCenterCode ?? "";
            _dtDistribution.Columns.Add(dc);
        }


        // Clearing the data source before reassigning it forces the grid to rebind.
        // PopulateColumns then creates one grid column per table column.
        gridControlDistribution.DataSource = null;
        gridControlDistribution.DataSource = _dtDistribution;
        gridViewDistribution.PopulateColumns();

        // A VisibleIndex of -1 hides the Id column but keeps it in the table, so save can still
        // read each row's key Id.
        gridViewDistribution.Columns[DistributionColumnName.Id].VisibleIndex = -1;
        gridViewDistribution.Columns[DistributionColumnName.Id].OptionsColumn.AllowEdit = false;
        // With Id and name locked, only the center value columns can be edited.
        gridViewDistribution.Columns[DistributionColumnName.DagitimAnahtarlari].OptionsColumn.AllowEdit = false;
        RefreshColumnWidth();
    }

    private void RefreshColumnWidth()
    {
        // Every column is first set to 90 pixels, then the name column is widened to 210. This
        // only takes effect because ColumnAutoWidth is turned off in InitializeComponent.
        for (var i = 0; i < gridViewDistribution.Columns.Count; i++) gridViewDistribution.Columns[i].Width = 90;
        gridViewDistribution.Columns[DistributionColumnName.DagitimAnahtarlari].Width = 210;
    }

    #endregion


    #region Form Functions

    private void frm341SrmDistribution_Load(object sender, EventArgs e)
    {
        txtYear.Text = DateTime.Now.Year.ToString();
        // The month list comes from the Months enum. Index 0 is selected, and FormValidation
        // rejects the Seçiniz value.
        cmbMonth.Properties.Items.AddEnum<Reel.Entities.Enums.Months>();
        cmbMonth.SelectedIndex = 0;
        cmbMonth.Select();
    }

    private bool FormValidation()
    {
        // Enumerable.Range(1899, 9999) yields 9999 numbers starting at 1899, so the year is
        // accepted from 1899 through 11897. For example, 2024 passes and 1800 fails.
        if (!Enumerable.Range(1899, 9999).Contains(Tools.Tamsayi(txtYear.Text)))
        {
            _tl.ShowWarningMessage(this, Text, "Geçerli Yıl Giriniz!");
            txtYear.SelectAll();
            return false;
        }

        if ((Reel.Entities.Enums.Months)cmbMonth.EditValue == Reel.Entities.Enums.Months.Seçiniz)
        {
            _tl.ShowWarningMessage(this, Text, "Dönem Seçiniz!");
            cmbMonth.Focus();
            return false;
        }

        return true;
    }

    #endregion


    #region Button

    private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            if (!FormValidation()) return;

            Loading.Show(Utilities.Oturum.o, this);


            // The selected enum value is converted to an integer and sent as the month number
            // together with the year.
            var selectResult = _mdl_341.DagitimListele(Tools.Tamsayi(txtYear.Text), Tools.Tamsayi(cmbMonth.EditValue));
            if (!selectResult.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, selectResult.Sonuc);
                return;
            }

            var dataDistributions = JsonConvert.DeserializeObject<List<mdl_341.DistributionResponsibility>>(selectResult.Sonuc);

            // The rows are rebuilt from the full key list, so every key gets a row even when the
            // period has no saved data for it.
            _dtDistribution.Rows.Clear();

            foreach (var item in _dataDistributionKeys)
            {
                var newRow = _dtDistribution.NewRow();


                newRow[DistributionColumnName.Id] = item.Id;
                newRow[DistributionColumnName.DagitimAnahtarlari] = item.Name;

                foreach (var srm in _dataResponsibilityCenters.OrderBy(x => x.ResponsibilityCenterCode))
                {
                    // Sum over no matches is 0, so empty cells show zero. If key 3 has two records
                    // for center A with values 10 and 5, the cell shows 15.
                    var value = dataDistributions.Where(x => x.DistributionKeyId == item.Id && x.ResponsibilityCenterCode == srm.ResponsibilityCenterCode)
                        .Sum(x => x.Value);
                    newRow[srm.ResponsibilityCenterCode] = value;
                }

                _dtDistribution.Rows.Add(newRow);
            }
            
            // Rebinding makes the grid pick up the rebuilt rows.
            gridControlDistribution.DataSource = null;
            gridControlDistribution.DataSource = _dtDistribution;

            RefreshColumnWidth();

          
            Loading.Close();
        }
        catch (Exception ex)
        {
            _tl.ShowErrorMessage(this, Text, ex.ToString());
        }
    }

    private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            if (!FormValidation()) return;
            Loading.ShowSavingMessage(Utilities.Oturum.o, this);
            // Commits any cell still being edited into the DataTable, so the value just typed is
            // included when the rows are read below.
            gridViewDistribution.PostEditor();

            var saveRequest = new List<mdl_341.DistributionResponsibility>();

            for (var i = 0; i < _dtDistribution.Rows.Count; i++)
            {
                // The key Id comes from the hidden column filled by refresh.
                var dagitimAnahtariId = Tools.Tamsayi(_dtDistribution.Rows[i][DistributionColumnName.Id]);
                for (var j = 0; j < _dtDistribution.Columns.Count; j++)
                {
                    if (_dtDistribution.Columns[j].ColumnName == DistributionColumnName.Id) continue;
                    if (_dtDistribution.Columns[j].ColumnName == DistributionColumnName.DagitimAnahtarlari) continue;


                    var value = Tools.getdeci(_dtDistribution.Rows[i][_dtDistribution.Columns[j].ColumnName]);
                    var srm = Tools.getstring(_dtDistribution.Columns[j].ColumnName);

                    // Negative values are dropped, but zeros are kept. This means the zeros filled
                    // in by refresh are sent back on save.
                    if (value < 0) continue;
                    // Only columns whose name matches a loaded center code become records.
                    var findSrm = _dataResponsibilityCenters.Find(x => x.ResponsibilityCenterCode == srm);
                    if (findSrm == null) continue;
                    var addItem = new mdl_341.DistributionResponsibility();
                    addItem.DistributionKeyId = dagitimAnahtariId;
                    addItem.ResponsibilityCenterCode = srm;
                    addItem.Value = value;

                    saveRequest.Add(addItem);
                }
            }

            if (saveRequest.Count == 0)
            {
                _tl.ShowWarningMessage(this, Text, "Kayıt Edilecek Veri Bulunmamaktadır!");
                return;
            }

            // The period is read from the form at save time, not from the period last listed.
            var saveModel = new mdl_341.DistributionResponsibilityUpsertRequest();
            saveModel.SelectedMonth = Tools.Tamsayi(cmbMonth.EditValue);
            saveModel.SelectedYear = Tools.Tamsayi(txtYear.Text);
            saveModel.DistributionResponsibilities = saveRequest;

            var saveResult = _mdl_341.DagitimKaydet(saveModel);

            if (!saveResult.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, saveResult.Sonuc);
                return;
            }

            _tl.ShowAddMessage(this, Text, 0);
        }
        catch (Exception ex)
        {
            _tl.ShowErrorMessage(this, Text, ex.ToString());
        }
    }

    private void btnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Clears the rows but keeps the per-center columns built in the constructor.
        btnSave.Enabled = true;
        txtYear.Text = DateTime.Now.Year.ToString();
        cmbMonth.SelectedIndex = 0;
        _dtDistribution.Rows.Clear();
        gridControlDistribution.DataSource = _dtDistribution;
        cmbMonth.Focus();
    }

    private void btnPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
            // A negative handle means no data row is focused, so there is nowhere to paste.
            if (gridViewDistribution.FocusedRowHandle < 0)
            {
                _tl.ShowWarningMessage(this, Text, InformationMessage.SelectRowForEdit);

                return;
            }

            btnPaste.Enabled = false;
            Loading.Show(Utilities.Oturum.o, this);

            // MemoEdit splits the clipboard text into lines. Empty lines are skipped.
            var memoEdit = new MemoEdit { Text = Clipboard.GetText() };
            foreach (var line in memoEdit.Lines)
            {
                if (string.IsNullOrEmpty(line))
                    continue;

                var fields = line.Split('\t');

                //İlk iki kolon dağıtım anahtarı Id ve Dağıtım Anahtarları da olduğu için 2'den başlatıldı
                for (var i = 2; i < gridViewDistribution.Columns.Count; i++)
                {
                    // Field x goes to grid column x+2. For example, "10\t20" puts 10 in column 2
                    // and 20 in column 3. Grid columns beyond the last field are left unchanged,
                    // and fields beyond the last column are ignored.
                    var x = i - 2;
                    if (x > fields.Length - 1) continue;
                    gridViewDistribution.SetFocusedRowCellValue(gridViewDistribution.Columns[i], fields[x]);
                }
            }

            
            btnPaste.Enabled = true;
            Loading.Close();
        }
        catch (Exception ex)
        {
            btnPaste.Enabled = true;
            _tl.ShowErrorMessage(this, Text, ex.ToString());
        }
    }

    #endregion


    #region Designer

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
    private PanelControl panelControl;
    private LabelControl labelControl2;
    private LabelControl labelControl1;
    private TextEdit txtYear;
    private ImageComboBoxEdit cmbMonth;
    private DevExpress.XtraGrid.GridControl gridControlDistribution;
    private GridView gridViewDistribution;
    private DevExpress.XtraBars.BarButtonItem btnNew;
    private DevExpress.XtraBars.BarButtonItem btnSave;
    private DevExpress.XtraBars.BarButtonItem btnRefresh;
    private DevExpress.XtraBars.BarButtonItem btnPaste;

    /// <summary>
    /// Disposes the designer components container before the base form cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the ribbon with New (Ctrl+N), Save (Ctrl+S), List (F5) and Paste buttons, a top panel
    /// for year and month, and a grid filling the rest of the form with a footer and without auto
    /// column width. It also wires the Load handler.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(frm341SrmDistribution));
        ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
        btnNew = new DevExpress.XtraBars.BarButtonItem();
        btnSave = new DevExpress.XtraBars.BarButtonItem();
        btnRefresh = new DevExpress.XtraBars.BarButtonItem();
        btnPaste = new DevExpress.XtraBars.BarButtonItem();
        ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
        panelControl = new PanelControl();
        labelControl2 = new LabelControl();
        labelControl1 = new LabelControl();
        txtYear = new TextEdit();
        cmbMonth = new ImageComboBoxEdit();
        gridControlDistribution = new DevExpress.XtraGrid.GridControl();
        gridViewDistribution = new GridView();
        ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)panelControl).BeginInit();
        panelControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtYear.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cmbMonth.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControlDistribution).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridViewDistribution).BeginInit();
        SuspendLayout();
        // ribbon
        ribbon.AllowMinimizeRibbon = false;
        ribbon.ExpandCollapseItem.Id = 0;
        ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[]
        {
            ribbon.ExpandCollapseItem, ribbon.SearchEditItem, btnNew, btnSave, btnRefresh, btnPaste
        });
        ribbon.Location = new System.Drawing.Point(0, 0);
        ribbon.MaxItemId = 5;
        ribbon.Name = "ribbon";
        ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
        ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
        ribbon.ShowToolbarCustomizeItem = false;
        ribbon.Size = new System.Drawing.Size(708, 132);
        ribbon.StatusBar = ribbonStatusBar;
        ribbon.Toolbar.ShowCustomizeItem = false;
        // btnNew
        btnNew.Caption = "Yeni";
        btnNew.Id = 1;
        btnNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnNew.ImageOptions.SvgImage");
        btnNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Control | Keys.N);
        btnNew.Name = "btnNew";
        btnNew.ItemClick += btnNew_ItemClick;
        // btnSave
        btnSave.Caption = "Kaydet";
        btnSave.Id = 2;
        btnSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
        btnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Control | Keys.S);
        btnSave.Name = "btnSave";
        btnSave.ItemClick += btnSave_ItemClick;
        // btnRefresh
        btnRefresh.Caption = "Listele";
        btnRefresh.Id = 3;
        btnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefresh.ImageOptions.SvgImage");
        btnRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.F5);
        btnRefresh.Name = "btnRefresh";
        btnRefresh.ItemClick += btnRefresh_ItemClick;
        // btnPaste
        btnPaste.Caption = "Yapıştır";
        btnPaste.Id = 4;
        btnPaste.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPaste.ImageOptions.SvgImage");
        btnPaste.Name = "btnPaste";
        btnPaste.ItemClick += btnPaste_ItemClick;
        // ribbonPage1
        ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
        ribbonPage1.Name = "ribbonPage1";
        // ribbonPageGroup1
        ribbonPageGroup1.ItemLinks.Add(btnNew);
        ribbonPageGroup1.ItemLinks.Add(btnRefresh);
        ribbonPageGroup1.ItemLinks.Add(btnSave);
        ribbonPageGroup1.ItemLinks.Add(btnPaste);
        ribbonPageGroup1.Name = "ribbonPageGroup1";
        ribbonPageGroup1.Text = "İşlemler";
        // ribbonStatusBar
        ribbonStatusBar.Location = new System.Drawing.Point(0, 449);
        ribbonStatusBar.Name = "ribbonStatusBar";
        ribbonStatusBar.Ribbon = ribbon;
        ribbonStatusBar.Size = new System.Drawing.Size(708, 24);
        // panelControl
        panelControl.Controls.Add(labelControl2);
        panelControl.Controls.Add(labelControl1);
        panelControl.Controls.Add(txtYear);
        panelControl.Controls.Add(cmbMonth);
        panelControl.Dock = DockStyle.Top;
        panelControl.Location = new System.Drawing.Point(0, 132);
        panelControl.Name = "panelControl";
        panelControl.Size = new System.Drawing.Size(708, 73);
        panelControl.TabIndex = 3;
        // labelControl2
        labelControl2.Location = new System.Drawing.Point(5, 41);
        labelControl2.Name = "labelControl2";
        labelControl2.Size = new System.Drawing.Size(33, 13);
        labelControl2.TabIndex = 8;
        labelControl2.Text = "Dönem";
        // labelControl1
        labelControl1.Location = new System.Drawing.Point(5, 16);
        labelControl1.Name = "labelControl1";
        labelControl1.Size = new System.Drawing.Size(10, 13);
        labelControl1.TabIndex = 7;
        labelControl1.Text = "Yıl";
        // txtYear
        txtYear.EditValue = "";
        txtYear.Location = new System.Drawing.Point(80, 13);
        txtYear.MenuManager = ribbon;
        txtYear.Name = "txtYear";
        txtYear.Properties.Appearance.Options.UseTextOptions = true;
        txtYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        txtYear.Size = new System.Drawing.Size(100, 20);
        txtYear.TabIndex = 6;
        // cmbMonth
        cmbMonth.Location = new System.Drawing.Point(80, 38);
        cmbMonth.Margin = new Padding(3, 2, 3, 2);
        cmbMonth.Name = "cmbMonth";
        cmbMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        cmbMonth.Size = new System.Drawing.Size(100, 20);
        cmbMonth.TabIndex = 5;
        // gridControlDistribution
        gridControlDistribution.Dock = DockStyle.Fill;
        gridControlDistribution.Location = new System.Drawing.Point(0, 205);
        gridControlDistribution.MainView = gridViewDistribution;
        gridControlDistribution.MenuManager = ribbon;
        gridControlDistribution.Name = "gridControlDistribution";
        gridControlDistribution.Size = new System.Drawing.Size(708, 244);
        gridControlDistribution.TabIndex = 4;
        gridControlDistribution.ViewCollection.AddRange(new BaseView[] { gridViewDistribution });
        // gridViewDistribution
        gridViewDistribution.Appearance.HeaderPanel.Options.UseTextOptions = true;
        gridViewDistribution.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        gridViewDistribution.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        gridViewDistribution.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        gridViewDistribution.GridControl = gridControlDistribution;
        gridViewDistribution.Name = "gridViewDistribution";
        gridViewDistribution.OptionsView.ColumnAutoWidth = false;
        gridViewDistribution.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
        gridViewDistribution.OptionsView.ShowFooter = true;
        gridViewDistribution.OptionsView.ShowGroupPanel = false;
        // frm341SrmDistribution
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(708, 473);
        Controls.Add(gridControlDistribution);
        Controls.Add(panelControl);
        Controls.Add(ribbonStatusBar);
        Controls.Add(ribbon);
        Name = "frm341SrmDistribution";
        Ribbon = ribbon;
        StatusBar = ribbonStatusBar;
        Text = "SM Dağıtım Anahtarı Ekle";
        Load += frm341SrmDistribution_Load;
        ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
        ((System.ComponentModel.ISupportInitialize)panelControl).EndInit();
        panelControl.ResumeLayout(false);
        panelControl.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txtYear.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cmbMonth.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControlDistribution).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridViewDistribution).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
