/*
 * Lists and exports two result sets for a date range in a ribbon form, and prints or exports a
 * per-plasiyer result. The constructor builds the model, binds two empty lists to the grids and
 * wires the lookup editors. Load sets the default range and configures the lookups. Listele calls
 * PlasiyerPrimListele, whose JSON reply carries both lists, and replaces the bound lists. The two
 * export buttons write the grids to .xlsx. Tasarla and Plasiyer Prim Listesi call Yazdir with the
 * entered code and the dates, then pass the returned DataSet to the print designer or to the Excel
 * exporter.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary.Sistem.Spreadsheet;
using BririLix.Sistem;
using BririLix.Sistem.PrintOptions;
using BririLix.UserControl;
using ZallaNix.SatisYonetimi.Raporlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BririLix.SatisYonetimi.Raporlar
{
    public class frm_75_primraporu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Model built from the session; both listing (PlasiyerPrimListele) and printing (Yazdir)
        /// go through it and return a DefaultReturn.
        /// </summary>
        mdl_75_primraporu mdl;
        /// <summary>
        /// Rows for the "Data" tab grid. Listing replaces this reference with a new list, so the
        /// grid has to be rebound afterwards (see RefreshPlasiyerData).
        /// </summary>
        List<mdl_75_primraporu.Satir> data;
        /// <summary>
        /// Rows for the "Plasiyer Prim Raporu" tab grid, replaced and rebound the same way as data.
        /// </summary>
        List<mdl_75_primraporu.PrimTablosu> dataprim;
        /// <summary>
        /// Connection settings for the ERP database, handed to both lookup editors in the Load
        /// handler.
        /// </summary>
        ReelClassLibrary.Sistem.Ortak.BAGLANTI connect;
        ZallaNix.ORTAK.ARAMA search;
        ReelClassLibrary.ORTAK.KARTLAR.ARAMA filter;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageplasiyer;
        private DevExpress.XtraGrid.GridControl gridcontrolplasiyer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewplasiyer;
        private DevExpress.XtraTab.XtraTabPage pageplasiyerdata;
        private DevExpress.XtraGrid.GridControl gridcontrolplasiyerdata;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewplasiyerdata;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtsontarih;
        private DevExpress.XtraEditors.DateEdit dtilktarih;
        private DevExpress.XtraBars.BarButtonItem btndataxlsx;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private BririLix.UserControl.UC_ButtonEdit txtplasiyeradi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private BririLix.UserControl.UC_ButtonEdit txtplasiyerkodu;
        private DevExpress.XtraBars.BarButtonItem btntasarla;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnplasiyerprim;
        /// <summary>
        /// Helper used here only to show message boxes.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        private System.ComponentModel.IContainer components = null;

        public frm_75_primraporu()
        {
            InitializeComponent();
            mdl = new mdl_75_primraporu(Utilities.Oturum.o,Utilities.Oturum.o.session);
            data = new List<mdl_75_primraporu.Satir>();
            dataprim = new List<mdl_75_primraporu.PrimTablosu>();
            // Binding the empty lists before PopulateColumns lets each grid build its columns from
            // the element type before any rows exist.
            gridcontrolplasiyerdata.DataSource = data;
            gridviewplasiyerdata.PopulateColumns();
            gridcontrolplasiyer.DataSource = dataprim;
            gridviewplasiyer.PopulateColumns();

            connect = new ReelClassLibrary.Sistem.Ortak.BAGLANTI();
            connect.ConnectionString = Utilities.Oturum.o.connectionstring;
            connect.DataBase = Utilities.Oturum.o.session.erp.erpdbname;

            search = new ZallaNix.ORTAK.ARAMA();
            // Each lookup editor's selection writes both editors, so code and name stay in step
            // whichever box the user searched from.
            txtplasiyeradi.Selected += Txtplasiyeradi_Selected;
            txtplasiyerkodu.Selected += Txtplasiyerkodu_Selected;
        }

        /// <summary>
        /// Copies the picked code into the code box and its description into the name box.
        /// </summary>
        private void Txtplasiyerkodu_Selected(object sender, EventArgs e)
        {
            txtplasiyerkodu.SetText(txtplasiyerkodu.Kod);
            txtplasiyeradi.SetText(txtplasiyerkodu.Aciklama);
            
        }

        /// <summary>
        /// Same as the code box handler, but reads Kod and Aciklama from the name box's selection.
        /// </summary>
        private void Txtplasiyeradi_Selected(object sender, EventArgs e)
        {
            txtplasiyerkodu.SetText(txtplasiyeradi.Kod);
            txtplasiyeradi.SetText(txtplasiyeradi.Aciklama);
        }

        private void frm_75_primraporu_Load(object sender, EventArgs e)
        {
            // Default range is the whole previous month. The start is the first of this month
            // moved back one month, which rolls January back to December of the prior year. The
            // end is the first of this month minus one day, the last day of the previous month.
            dtilktarih.DateTime = (new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1)).AddMonths(-1);
            dtsontarih.DateTime = (new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1)).AddDays(-1);

            filter = new ReelClassLibrary.ORTAK.KARTLAR.ARAMA();
            filter.UserID = Utilities.Oturum.o.session.userid;
            filter.UserGroupID = Utilities.Oturum.o.session.userid;
            filter.MenuNo = TeldaRia.Tools.Tamsayi(this.Tag);

            // Both lookups search the PLASIYER table through the same connection, with the menu
            // number taken from the form's Tag. The code box uses KOD_BASLAMA and the name box
            // uses ACIKLAMA_ICERIR as the search type.
            txtplasiyerkodu.baglanti = connect;
            txtplasiyerkodu.UserID = Utilities.Oturum.o.session.userid;
            txtplasiyerkodu.UserGroupID = 0;
            txtplasiyerkodu.MenuNo = TeldaRia.Tools.Tamsayi(this.Tag);
            txtplasiyerkodu.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.PLASIYER;
            txtplasiyerkodu.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.KOD_BASLAMA;

            txtplasiyeradi.baglanti = connect;
            txtplasiyeradi.UserID = Utilities.Oturum.o.session.userid;
            txtplasiyeradi.UserGroupID = 0;
            txtplasiyeradi.MenuNo = TeldaRia.Tools.Tamsayi(this.Tag);
            txtplasiyeradi.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.PLASIYER;
            txtplasiyeradi.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.ACIKLAMA_ICERIR;

        }
        /// <summary>
        /// The field now points to a new list object, so DataSource is cleared first to force the
        /// grid to rebind. Columns are then fitted to the new content.
        /// </summary>
        private void RefreshPlasiyerData()
        {
            gridcontrolplasiyerdata.DataSource = null;
            gridcontrolplasiyerdata.DataSource = data;
            gridviewplasiyerdata.BestFitColumns();
        }
        /// <summary>
        /// Same rebinding as RefreshPlasiyerData, for the prim table grid and dataprim.
        /// </summary>
        private void RefreshPlasiyerTablosu()
        {
            gridcontrolplasiyer.DataSource = null;
            gridcontrolplasiyer.DataSource = dataprim;
            gridviewplasiyer.BestFitColumns();
        }

        private void btnlistele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o,this);
                // Only the date part of each editor value is sent, so any time portion is dropped
                // from the range.
                DefaultReturn dr = mdl.PlasiyerPrimListele(dtilktarih.DateTime.Date,dtsontarih.DateTime.Date);
                    // On failure Sonuc holds the message text. The loading form is closed before
                    // the message box so it does not stay over it.
                    if (dr.Basarili==false)
                    {
                    SharedForms.Loading.Close();
                    // The form is disabled while the message box is shown and re-enabled once the
                    // box is closed.
                    this.Enabled = false;
                    tl.MesajGoster(Text,dr.Sonuc,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                    // Sonuc is a JSON array of strings, each itself JSON. Element 0 holds the
                    // Satir rows and element 1 the PrimTablosu rows. A reply with fewer than two
                    // elements throws here and ends in the catch block.
                    var result = JsonConvert.DeserializeObject<List<string>>(dr.Sonuc);
                    data = JsonConvert.DeserializeObject<List<mdl_75_primraporu.Satir>>(result[0]);
                    dataprim = JsonConvert.DeserializeObject<List<mdl_75_primraporu.PrimTablosu>>(result[1]);
                    RefreshPlasiyerData();
                    RefreshPlasiyerTablosu();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // Any exception closes the loading form and shows the full exception text.
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Exports the "Data" grid as displayed to a user-chosen .xlsx file.
        /// </summary>
        private void btndataxlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var sf = new System.Windows.Forms.SaveFileDialog();
                sf.Filter = "Excel|*.xlsx";
                if (sf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var dosyayolu = "";
                    // Strips any Excel extension and appends ".XLSX". The longer patterns are
                    // removed first: "rapor.xlsx" loses ".xlsx" and becomes "rapor.XLSX". If
                    // ".xls" were removed before ".xlsx", the same name would become "raporx". The
                    // patterns are removed anywhere in the path, not only at its end.
                    dosyayolu = sf.FileName.Replace(".XLSX", "").Replace(".XLS", "").Replace(".xlsx", "").Replace(".xls", "") + ".XLSX";
                    var opt = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    // WYSIWYG exports the rows and columns as the view currently shows them.
                    opt.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    opt.SheetName = "ÖRNEK YAZILIM";
                    gridviewplasiyerdata.ExportToXlsx(dosyayolu, opt);
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // Opens the written file with the application the system associates with
                        // it.
                        Process.Start(dosyayolu);
                    }
                }
                sf.Dispose();
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as btndataxlsx, but exports the prim table grid.
        /// </summary>
        private void btnxlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var sf = new System.Windows.Forms.SaveFileDialog();
                sf.Filter = "Excel|*.xlsx";
                if (sf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var dosyayolu = "";
                    dosyayolu = sf.FileName.Replace(".XLSX", "").Replace(".XLS", "").Replace(".xlsx", "").Replace(".xls", "") + ".XLSX";
                    var opt = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    opt.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    opt.SheetName = "ÖRNEK YAZILIM";
                    gridviewplasiyer.ExportToXlsx(dosyayolu, opt);
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        Process.Start(dosyayolu);
                    }
                }
                sf.Dispose();
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btntasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintFunctions p = new PrintFunctions();
                // Sends the code box text as it is, even when empty, together with the date-only
                // range.
                DefaultReturn dr = mdl.Yazdir(txtplasiyerkodu.GetText(),dtilktarih.DateTime.Date,dtsontarih.DateTime.Date);
                    if (dr.Basarili==false)
                    {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text,dr.Sonuc,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    // On success Sonuc is a serialized DataSet. It is passed to the print designer
                    // together with the menu number taken from Tag.
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(dr.Sonuc);
                    dr = p.FormTasarla(Utilities.Oturum.o,TeldaRia.Tools.Tamsayi(this.Tag),"",ds,this);

            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnplasiyerprim_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A plasiyer code must be entered before any file dialog or model call.
                if (String.IsNullOrEmpty(txtplasiyerkodu.GetText()))
                {
                    Enabled = false;
                    tl.MesajGoster(Text, "Plasiyer Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                SaveFileDialog sf = new SaveFileDialog();
                sf.Filter = "Excel|*.xlsx";
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    // The loading form appears only after a file is chosen, so cancelling the
                    // dialog skips the model call entirely.
                    SharedForms.Loading.Show(Utilities.Oturum.o,this);
                    DefaultReturn dr = mdl.Yazdir(txtplasiyerkodu.GetText(), dtilktarih.DateTime.Date, dtsontarih.DateTime.Date);
                    if (dr.Basarili == false)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        // On this path the error text is read from hatamesaji, not from Sonuc.
                        tl.MesajGoster(Text, dr.hatamesaji, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(dr.Sonuc);
                    ExportSettings es = new ExportSettings();
                    // ExportSettings takes the file name (without extension) and the folder
                    // separately, so the chosen path is split with Path. The menu number is fixed
                    // at 75 here rather than taken from Tag.
                    es.menuno = 75;
                    es.filename = Path.GetFileNameWithoutExtension(sf.FileName);
                    es.filepath = Path.GetDirectoryName(sf.FileName);
                    es.repxformname = "PLASİYER PRİM RAPORU";
                    es.ds = ds;
                    es.winform = this;
                    es.FreezeRow = 0;
                    es.openfile = true;
                    es.FilterArea = "";
                    ExportDocuments exp = new ExportDocuments();
                    // The loading form is closed before ExportExcelXLSX runs, and openfile asks
                    // the exporter to open the result afterwards.
                    SharedForms.Loading.Close();
                    dr = exp.ExportExcelXLSX(es);
                    if (dr.Basarili == false)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, dr.hatamesaji, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                sf.Dispose();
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
        /// Disposes designer-created components before the base form cleanup.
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
        /// Builds the ribbon with its five buttons, the two-tab grid area and the top panel with
        /// the date and lookup editors. It also wires every button's ItemClick and the form's Load
        /// event, so the handlers above run only through these subscriptions.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_75_primraporu));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btndataxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btntasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnplasiyerprim = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageplasiyer = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrolplasiyer = new DevExpress.XtraGrid.GridControl();
            this.gridviewplasiyer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageplasiyerdata = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrolplasiyerdata = new DevExpress.XtraGrid.GridControl();
            this.gridviewplasiyerdata = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtplasiyeradi = new BririLix.UserControl.UC_ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtplasiyerkodu = new BririLix.UserControl.UC_ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtsontarih = new DevExpress.XtraEditors.DateEdit();
            this.dtilktarih = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageplasiyer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolplasiyer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewplasiyer)).BeginInit();
            this.pageplasiyerdata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolplasiyerdata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewplasiyerdata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsontarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsontarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilktarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilktarih.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnlistele,
            this.btndataxlsx,
            this.btnxlsx,
            this.btntasarla,
            this.btnplasiyerprim,
            this.ribbon.SearchEditItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 6;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(776, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "Listele";
            this.btnlistele.Id = 1;
            this.btnlistele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.Image")));
            this.btnlistele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.LargeImage")));
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // btndataxlsx
            // 
            this.btndataxlsx.Caption = "Datayı Aktar (.xlsx)";
            this.btndataxlsx.Id = 2;
            this.btndataxlsx.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btndataxlsx.ImageOptions.Image")));
            this.btndataxlsx.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btndataxlsx.ImageOptions.LargeImage")));
            this.btndataxlsx.Name = "btndataxlsx";
            this.btndataxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndataxlsx_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar";
            this.btnxlsx.Id = 3;
            this.btnxlsx.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnxlsx.ImageOptions.Image")));
            this.btnxlsx.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnxlsx.ImageOptions.LargeImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // btntasarla
            // 
            this.btntasarla.Caption = "Tasarla";
            this.btntasarla.Id = 4;
            this.btntasarla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntasarla.ImageOptions.Image")));
            this.btntasarla.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntasarla.ImageOptions.LargeImage")));
            this.btntasarla.Name = "btntasarla";
            this.btntasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntasarla_ItemClick);
            // 
            // btnplasiyerprim
            // 
            this.btnplasiyerprim.Caption = "Plasiyer Prim Listesi";
            this.btnplasiyerprim.Id = 5;
            this.btnplasiyerprim.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnplasiyerprim.ImageOptions.Image")));
            this.btnplasiyerprim.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnplasiyerprim.ImageOptions.LargeImage")));
            this.btnplasiyerprim.Name = "btnplasiyerprim";
            this.btnplasiyerprim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnplasiyerprim_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Plasiyer Prim";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnlistele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btndataxlsx);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btntasarla);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnplasiyerprim);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Prim Yazdır";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 476);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(776, 24);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 227);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageplasiyer;
            this.xtraTabControl1.Size = new System.Drawing.Size(776, 249);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageplasiyerdata,
            this.pageplasiyer});
            // 
            // pageplasiyer
            // 
            this.pageplasiyer.Controls.Add(this.gridcontrolplasiyer);
            this.pageplasiyer.Name = "pageplasiyer";
            this.pageplasiyer.Size = new System.Drawing.Size(774, 224);
            this.pageplasiyer.Text = "Plasiyer Prim Raporu";
            // 
            // gridcontrolplasiyer
            // 
            this.gridcontrolplasiyer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolplasiyer.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolplasiyer.MainView = this.gridviewplasiyer;
            this.gridcontrolplasiyer.MenuManager = this.ribbon;
            this.gridcontrolplasiyer.Name = "gridcontrolplasiyer";
            this.gridcontrolplasiyer.Size = new System.Drawing.Size(774, 224);
            this.gridcontrolplasiyer.TabIndex = 0;
            this.gridcontrolplasiyer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewplasiyer});
            // 
            // gridviewplasiyer
            // 
            this.gridviewplasiyer.GridControl = this.gridcontrolplasiyer;
            this.gridviewplasiyer.Name = "gridviewplasiyer";
            this.gridviewplasiyer.OptionsBehavior.Editable = false;
            this.gridviewplasiyer.OptionsView.ColumnAutoWidth = false;
            this.gridviewplasiyer.OptionsView.ShowGroupPanel = false;
            // 
            // pageplasiyerdata
            // 
            this.pageplasiyerdata.Controls.Add(this.gridcontrolplasiyerdata);
            this.pageplasiyerdata.Name = "pageplasiyerdata";
            this.pageplasiyerdata.Size = new System.Drawing.Size(774, 224);
            this.pageplasiyerdata.Text = "Data";
            // 
            // gridcontrolplasiyerdata
            // 
            this.gridcontrolplasiyerdata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolplasiyerdata.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolplasiyerdata.MainView = this.gridviewplasiyerdata;
            this.gridcontrolplasiyerdata.MenuManager = this.ribbon;
            this.gridcontrolplasiyerdata.Name = "gridcontrolplasiyerdata";
            this.gridcontrolplasiyerdata.Size = new System.Drawing.Size(774, 224);
            this.gridcontrolplasiyerdata.TabIndex = 0;
            this.gridcontrolplasiyerdata.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewplasiyerdata});
            // 
            // gridviewplasiyerdata
            // 
            this.gridviewplasiyerdata.GridControl = this.gridcontrolplasiyerdata;
            this.gridviewplasiyerdata.Name = "gridviewplasiyerdata";
            this.gridviewplasiyerdata.OptionsBehavior.Editable = false;
            this.gridviewplasiyerdata.OptionsView.ColumnAutoWidth = false;
            this.gridviewplasiyerdata.OptionsView.ShowFooter = true;
            this.gridviewplasiyerdata.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtplasiyeradi);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtplasiyerkodu);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dtsontarih);
            this.panelControl1.Controls.Add(this.dtilktarih);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 158);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(776, 69);
            this.panelControl1.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(337, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Plasiyer Adı";
            // 
            // txtplasiyeradi
            // 
            this.txtplasiyeradi.Aciklama = null;
            this.txtplasiyeradi.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.ACIKLAMA_ICERIR;
            this.txtplasiyeradi.baglanti = null;
            this.txtplasiyeradi.Kod = null;
            this.txtplasiyeradi.Location = new System.Drawing.Point(333, 31);
            this.txtplasiyeradi.MenuNo = 0;
            this.txtplasiyeradi.Name = "txtplasiyeradi";
            this.txtplasiyeradi.Size = new System.Drawing.Size(227, 20);
            this.txtplasiyeradi.TabIndex = 7;
            this.txtplasiyeradi.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.PLASIYER;
            this.txtplasiyeradi.UserGroupID = 0;
            this.txtplasiyeradi.UserID = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(228, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Plasiyer Kodu";
            // 
            // txtplasiyerkodu
            // 
            this.txtplasiyerkodu.Aciklama = null;
            this.txtplasiyerkodu.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.KOD_BASLAMA;
            this.txtplasiyerkodu.baglanti = null;
            this.txtplasiyerkodu.Kod = null;
            this.txtplasiyerkodu.Location = new System.Drawing.Point(224, 31);
            this.txtplasiyerkodu.MenuNo = 0;
            this.txtplasiyerkodu.Name = "txtplasiyerkodu";
            this.txtplasiyerkodu.Size = new System.Drawing.Size(103, 20);
            this.txtplasiyerkodu.TabIndex = 5;
            this.txtplasiyerkodu.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.PLASIYER;
            this.txtplasiyerkodu.UserGroupID = 0;
            this.txtplasiyerkodu.UserID = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(118, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Son Tarih";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "İlk Tarih";
            // 
            // dtsontarih
            // 
            this.dtsontarih.EditValue = null;
            this.dtsontarih.Location = new System.Drawing.Point(118, 31);
            this.dtsontarih.MenuManager = this.ribbon;
            this.dtsontarih.Name = "dtsontarih";
            this.dtsontarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtsontarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtsontarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtsontarih.Size = new System.Drawing.Size(100, 20);
            this.dtsontarih.TabIndex = 1;
            // 
            // dtilktarih
            // 
            this.dtilktarih.EditValue = null;
            this.dtilktarih.Location = new System.Drawing.Point(12, 31);
            this.dtilktarih.MenuManager = this.ribbon;
            this.dtilktarih.Name = "dtilktarih";
            this.dtilktarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtilktarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtilktarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtilktarih.Size = new System.Drawing.Size(100, 20);
            this.dtilktarih.TabIndex = 0;
            // 
            // frm_75_primraporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_75_primraporu";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_75_primraporu";
            this.Load += new System.EventHandler(this.frm_75_primraporu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageplasiyer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolplasiyer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewplasiyer)).EndInit();
            this.pageplasiyerdata.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolplasiyerdata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewplasiyerdata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtsontarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsontarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilktarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilktarih.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
