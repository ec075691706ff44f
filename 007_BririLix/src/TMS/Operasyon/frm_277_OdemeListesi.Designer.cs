using System.ComponentModel;

namespace BririLix.TMS.Operasyon
{
    partial class frm_277_OdemeListesi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_277_OdemeListesi));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnOnayla = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnMikroAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnYenile = new DevExpress.XtraBars.BarButtonItem();
            this.btnSiparisGeriCek = new DevExpress.XtraBars.BarButtonItem();
            this.btnFaturaIptali = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatinAlmaGeriAl = new DevExpress.XtraBars.BarButtonItem();
            this.btnSiparisListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnTümünüSec = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAcikSiparisler = new DevExpress.XtraBars.BarButtonItem();
            this.btnAcikSiparisMikroyaAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnAcikSiparisSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnAcikSiparislerXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnSiparisFaturalastir26 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControlInvoices = new DevExpress.XtraGrid.GridControl();
            this.gridViewInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtEndDate = new BririLix.UserControl.UC_DateEdit();
            this.dtStartDate = new BririLix.UserControl.UC_DateEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlAcikSiparisler = new DevExpress.XtraGrid.GridControl();
            this.gridViewAcikSiparisler = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAcikSiparisler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAcikSiparisler)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnRefresh,
            this.btnOnayla,
            this.btnShowInvoice,
            this.btnxlsx,
            this.btnMikroAktar,
            this.btnYenile,
            this.btnSiparisGeriCek,
            this.btnFaturaIptali,
            this.btnSatinAlmaGeriAl,
            this.btnSiparisListele,
            this.btnTümünüSec,
            this.btnxlsx2,
            this.btnAcikSiparisler,
            this.btnAcikSiparisMikroyaAktar,
            this.btnAcikSiparisSelectAll,
            this.btnAcikSiparislerXlsx,
            this.btnSiparisFaturalastir26});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 19;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(1004, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Listele";
            this.btnRefresh.Id = 1;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnOnayla
            // 
            this.btnOnayla.Caption = "Onay";
            this.btnOnayla.Id = 2;
            this.btnOnayla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOnayla.ImageOptions.SvgImage")));
            this.btnOnayla.Name = "btnOnayla";
            this.btnOnayla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnayla_ItemClick);
            // 
            // btnShowInvoice
            // 
            this.btnShowInvoice.Caption = "Faturayı Göster";
            this.btnShowInvoice.Id = 3;
            this.btnShowInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnShowInvoice.ImageOptions.SvgImage")));
            this.btnShowInvoice.Name = "btnShowInvoice";
            this.btnShowInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowInvoice_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar";
            this.btnxlsx.Id = 4;
            this.btnxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxlsx.ImageOptions.SvgImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // btnMikroAktar
            // 
            this.btnMikroAktar.Caption = "Mikro\'ya Aktar";
            this.btnMikroAktar.Id = 5;
            this.btnMikroAktar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMikroAktar.ImageOptions.SvgImage")));
            this.btnMikroAktar.Name = "btnMikroAktar";
            this.btnMikroAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMikroAktar_ItemClick);
            // 
            // btnYenile
            // 
            this.btnYenile.Caption = "Listele";
            this.btnYenile.Id = 6;
            this.btnYenile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYenile.ImageOptions.SvgImage")));
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYenile_ItemClick);
            // 
            // btnSiparisGeriCek
            // 
            this.btnSiparisGeriCek.Caption = "Siparişi Geri Çek";
            this.btnSiparisGeriCek.Id = 7;
            this.btnSiparisGeriCek.Name = "btnSiparisGeriCek";
            this.btnSiparisGeriCek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiparisGeriCek_ItemClick);
            // 
            // btnFaturaIptali
            // 
            this.btnFaturaIptali.Caption = "Fatura İptali";
            this.btnFaturaIptali.Id = 8;
            this.btnFaturaIptali.Name = "btnFaturaIptali";
            this.btnFaturaIptali.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnFaturaIptali.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFaturaIptali_ItemClick);
            // 
            // btnSatinAlmaGeriAl
            // 
            this.btnSatinAlmaGeriAl.Caption = "Sipariş Geri Al";
            this.btnSatinAlmaGeriAl.Id = 9;
            this.btnSatinAlmaGeriAl.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSatinAlmaGeriAl.ImageOptions.SvgImage")));
            this.btnSatinAlmaGeriAl.Name = "btnSatinAlmaGeriAl";
            this.btnSatinAlmaGeriAl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatinAlmaGeriAl_ItemClick);
            // 
            // btnSiparisListele
            // 
            this.btnSiparisListele.Caption = "Listele";
            this.btnSiparisListele.Id = 10;
            this.btnSiparisListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSiparisListele.ImageOptions.SvgImage")));
            this.btnSiparisListele.Name = "btnSiparisListele";
            this.btnSiparisListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiparisListele_ItemClick);
            // 
            // btnTümünüSec
            // 
            this.btnTümünüSec.Caption = "Tümünü Seç";
            this.btnTümünüSec.Id = 11;
            this.btnTümünüSec.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTümünüSec.ImageOptions.SvgImage")));
            this.btnTümünüSec.Name = "btnTümünüSec";
            this.btnTümünüSec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnxlsx2
            // 
            this.btnxlsx2.Caption = "Excel";
            this.btnxlsx2.Id = 12;
            this.btnxlsx2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxlsx2.ImageOptions.SvgImage")));
            this.btnxlsx2.Name = "btnxlsx2";
            this.btnxlsx2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx2_ItemClick);
            // 
            // btnAcikSiparisler
            // 
            this.btnAcikSiparisler.Caption = "Listele";
            this.btnAcikSiparisler.Id = 13;
            this.btnAcikSiparisler.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAcikSiparisler.ImageOptions.SvgImage")));
            this.btnAcikSiparisler.Name = "btnAcikSiparisler";
            this.btnAcikSiparisler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAcikSiparisler_ItemClick);
            // 
            // btnAcikSiparisMikroyaAktar
            // 
            this.btnAcikSiparisMikroyaAktar.Caption = "Mikroya Aktar";
            this.btnAcikSiparisMikroyaAktar.Id = 14;
            this.btnAcikSiparisMikroyaAktar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAcikSiparisMikroyaAktar.ImageOptions.SvgImage")));
            this.btnAcikSiparisMikroyaAktar.Name = "btnAcikSiparisMikroyaAktar";
            this.btnAcikSiparisMikroyaAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAcikSiparisMikroyaAktar_ItemClick);
            // 
            // btnAcikSiparisSelectAll
            // 
            this.btnAcikSiparisSelectAll.Caption = "Tümünü Seç";
            this.btnAcikSiparisSelectAll.Id = 15;
            this.btnAcikSiparisSelectAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAcikSiparisSelectAll.ImageOptions.SvgImage")));
            this.btnAcikSiparisSelectAll.Name = "btnAcikSiparisSelectAll";
            this.btnAcikSiparisSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAcikSiparisSelectAll_ItemClick);
            // 
            // btnAcikSiparislerXlsx
            // 
            this.btnAcikSiparislerXlsx.Caption = "Excele Aktar (.xlsx)";
            this.btnAcikSiparislerXlsx.Id = 16;
            this.btnAcikSiparislerXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAcikSiparislerXlsx.ImageOptions.SvgImage")));
            this.btnAcikSiparislerXlsx.Name = "btnAcikSiparislerXlsx";
            this.btnAcikSiparislerXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAcikSiparislerXlsx_ItemClick);
            // 
            // btnSiparisFaturalastir26
            // 
            this.btnSiparisFaturalastir26.Caption = "Açık Siparişleri Faturalaştır";
            this.btnSiparisFaturalastir26.Id = 17;
            this.btnSiparisFaturalastir26.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSiparisFaturalastir26.ImageOptions.SvgImage")));
            this.btnSiparisFaturalastir26.Name = "btnSiparisFaturalastir26";
            this.btnSiparisFaturalastir26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiparisFaturalastir26_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOnayla);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShowInvoice);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFaturaIptali);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnYenile);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnMikroAktar);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSatinAlmaGeriAl);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTümünüSec);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnxlsx2);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Mikro Kayıt İşlemleri";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSiparisGeriCek);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Fatura İptali";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSiparisListele);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Sipariş";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnAcikSiparisler);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnAcikSiparisMikroyaAktar);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnAcikSiparisSelectAll);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnAcikSiparislerXlsx);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnSiparisFaturalastir26);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "RENVELIN";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 558);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1004, 24);
            // 
            // gridControlInvoices
            // 
            this.gridControlInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInvoices.Location = new System.Drawing.Point(0, 0);
            this.gridControlInvoices.MainView = this.gridViewInvoices;
            this.gridControlInvoices.MenuManager = this.ribbon;
            this.gridControlInvoices.Name = "gridControlInvoices";
            this.gridControlInvoices.Size = new System.Drawing.Size(1002, 323);
            this.gridControlInvoices.TabIndex = 2;
            this.gridControlInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInvoices});
            // 
            // gridViewInvoices
            // 
            this.gridViewInvoices.FixedLineWidth = 1;
            this.gridViewInvoices.GridControl = this.gridControlInvoices;
            this.gridViewInvoices.Name = "gridViewInvoices";
            this.gridViewInvoices.OptionsView.ColumnAutoWidth = false;
            this.gridViewInvoices.OptionsView.ShowAutoFilterRow = true;
            this.gridViewInvoices.OptionsView.ShowFooter = true;
            this.gridViewInvoices.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dtEndDate);
            this.panelControl1.Controls.Add(this.dtStartDate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 158);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1004, 52);
            this.panelControl1.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(208, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Son Tarih";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "İlk Tarih";
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Location = new System.Drawing.Point(262, 18);
            this.dtEndDate.MenuManager = this.ribbon;
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtEndDate.Properties.Appearance.Options.UseFont = true;
            this.dtEndDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtEndDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEndDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtEndDate.Size = new System.Drawing.Size(100, 20);
            this.dtEndDate.TabIndex = 1;
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.Location = new System.Drawing.Point(66, 18);
            this.dtStartDate.MenuManager = this.ribbon;
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtStartDate.Properties.Appearance.Options.UseFont = true;
            this.dtStartDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtStartDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtStartDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtStartDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtStartDate.Size = new System.Drawing.Size(100, 20);
            this.dtStartDate.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 210);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1004, 348);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControlInvoices);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1002, 323);
            this.xtraTabPage1.Text = "Ödeme Listesi";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1002, 322);
            this.xtraTabPage2.Text = "Ödeme Listesi Mikro";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbon;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1002, 322);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.FixedLineWidth = 1;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_ShowingEditor);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gridControlAcikSiparisler);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1002, 323);
            this.xtraTabPage3.Text = "RENVELIN Aktarılacak Siparişler";
            // 
            // gridControlAcikSiparisler
            // 
            this.gridControlAcikSiparisler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAcikSiparisler.Location = new System.Drawing.Point(0, 0);
            this.gridControlAcikSiparisler.MainView = this.gridViewAcikSiparisler;
            this.gridControlAcikSiparisler.MenuManager = this.ribbon;
            this.gridControlAcikSiparisler.Name = "gridControlAcikSiparisler";
            this.gridControlAcikSiparisler.Size = new System.Drawing.Size(1002, 323);
            this.gridControlAcikSiparisler.TabIndex = 1;
            this.gridControlAcikSiparisler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAcikSiparisler});
            // 
            // gridViewAcikSiparisler
            // 
            this.gridViewAcikSiparisler.FixedLineWidth = 1;
            this.gridViewAcikSiparisler.GridControl = this.gridControlAcikSiparisler;
            this.gridViewAcikSiparisler.Name = "gridViewAcikSiparisler";
            this.gridViewAcikSiparisler.OptionsView.ShowAutoFilterRow = true;
            this.gridViewAcikSiparisler.OptionsView.ShowFooter = true;
            this.gridViewAcikSiparisler.OptionsView.ShowGroupPanel = false;
            this.gridViewAcikSiparisler.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewAcikSiparisler_RowCellStyle);
            this.gridViewAcikSiparisler.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewAcikSiparisler_ShowingEditor);
            // 
            // frm_277_OdemeListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 582);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_277_OdemeListesi";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_277_OdemeListesi";
            this.Load += new System.EventHandler(this.frm_277_OdemeListesi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAcikSiparisler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAcikSiparisler)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraGrid.GridControl gridControlInvoices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoices;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private UserControl.UC_DateEdit dtEndDate;
        private UserControl.UC_DateEdit dtStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarButtonItem btnOnayla;
        private DevExpress.XtraBars.BarButtonItem btnShowInvoice;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarButtonItem btnMikroAktar;
        private DevExpress.XtraBars.BarButtonItem btnYenile;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnSiparisGeriCek;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraBars.BarButtonItem btnFaturaIptali;
        private DevExpress.XtraBars.BarButtonItem btnSatinAlmaGeriAl;
        private DevExpress.XtraBars.BarButtonItem btnSiparisListele;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnTümünüSec;
        private DevExpress.XtraBars.BarButtonItem btnxlsx2;

        private DevExpress.XtraGrid.GridControl gridControlAcikSiparisler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAcikSiparisler;
        private DevExpress.XtraBars.BarButtonItem btnAcikSiparisler;
        private DevExpress.XtraBars.BarButtonItem btnAcikSiparisMikroyaAktar;
        private DevExpress.XtraBars.BarButtonItem btnAcikSiparisSelectAll;
        private DevExpress.XtraBars.BarButtonItem btnAcikSiparislerXlsx;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnSiparisFaturalastir26;
    }
}
