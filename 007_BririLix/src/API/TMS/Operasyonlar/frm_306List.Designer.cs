namespace BririLix.API.TMS.Operasyonlar
{
    partial class frm_306List
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_306List));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnTemizle = new DevExpress.XtraBars.BarButtonItem();
            this.btnDosyaSec = new DevExpress.XtraBars.BarButtonItem();
            this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaste = new DevExpress.XtraBars.BarButtonItem();
            this.btnxls = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlakaGüncelle = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnDosyaAdblueSec = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdblueKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnDosyaHgsSec = new DevExpress.XtraBars.BarButtonItem();
            this.btnHGSKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageAkaryakit = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageAdblue = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageHGS = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageListe = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageAkaryakitYukleme = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlAkaryakitSol = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlAkaryakit = new DevExpress.XtraLayout.LayoutControl();
            this.txtAkaryakitFaturaNo = new DevExpress.XtraEditors.TextEdit();
            this.dtAkaryakitFaturaTarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtAkaryakitUnvan = new DevExpress.XtraEditors.TextEdit();
            this.txtAkaryakitVergiNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControlAkaryakit = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtXMLFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.pageAdblueYukleme = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlAdblueYukleme = new DevExpress.XtraGrid.GridControl();
            this.gridViewAdblueYukleme = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlAdblueSol = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.txtAdblueFaturaNo = new DevExpress.XtraEditors.TextEdit();
            this.dtAdblueFaturaTarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtAdblueUnvan = new DevExpress.XtraEditors.TextEdit();
            this.txtAdblueVergiNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControladblue = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtAdblueXMLFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.pageHGSYukleme = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlHGSYukleme = new DevExpress.XtraGrid.GridControl();
            this.gridViewHGSYukleme = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.clcHizmetBedeli = new DevExpress.XtraEditors.CalcEdit();
            this.txtItemSellersItemIdentification = new DevExpress.XtraEditors.TextEdit();
            this.txtHGSFaturaNo = new DevExpress.XtraEditors.TextEdit();
            this.dtHGSFaturaTarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtHGSUnvan = new DevExpress.XtraEditors.TextEdit();
            this.txtHGSVergiNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtHGSXMLFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.PageRapor = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.dtSonTarih = new DevExpress.XtraEditors.DateEdit();
            this.dtilkTarih = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridControlList = new DevExpress.XtraGrid.GridControl();
            this.gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAdblueTemizle = new DevExpress.XtraBars.BarButtonItem();
            this.btnHGSTemizle = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageAkaryakitYukleme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAkaryakitSol)).BeginInit();
            this.panelControlAkaryakitSol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAkaryakit)).BeginInit();
            this.layoutControlAkaryakit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAkaryakitFaturaNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAkaryakitFaturaTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAkaryakitFaturaTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAkaryakitUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAkaryakitVergiNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAkaryakit)).BeginInit();
            this.panelControlAkaryakit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtXMLFilePath.Properties)).BeginInit();
            this.pageAdblueYukleme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAdblueYukleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdblueYukleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAdblueSol)).BeginInit();
            this.panelControlAdblueSol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdblueFaturaNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAdblueFaturaTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAdblueFaturaTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdblueUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdblueVergiNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControladblue)).BeginInit();
            this.panelControladblue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdblueXMLFilePath.Properties)).BeginInit();
            this.pageHGSYukleme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHGSYukleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHGSYukleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clcHizmetBedeli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemSellersItemIdentification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHGSFaturaNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHGSFaturaTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHGSFaturaTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHGSUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHGSVergiNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHGSXMLFilePath.Properties)).BeginInit();
            this.PageRapor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnTemizle,
            this.btnDosyaSec,
            this.btnKaydet,
            this.btnListele,
            this.btnPaste,
            this.btnxls,
            this.btnPlakaGüncelle,
            this.btngorunumkaydet,
            this.btngorunumSil,
            this.btnDosyaAdblueSec,
            this.btnAdblueKaydet,
            this.btnDosyaHgsSec,
            this.btnHGSKaydet,
            this.btnAdblueTemizle,
            this.btnHGSTemizle});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbon.MaxItemId = 16;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageAkaryakit,
            this.ribbonPageAdblue,
            this.ribbonPageHGS,
            this.ribbonPageListe});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1579, 231);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnTemizle
            // 
            this.btnTemizle.Caption = "Temizle";
            this.btnTemizle.Id = 1;
            this.btnTemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTemizle.ImageOptions.SvgImage")));
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTemizle_ItemClick);
            // 
            // btnDosyaSec
            // 
            this.btnDosyaSec.Caption = "Dosya Seç";
            this.btnDosyaSec.Id = 2;
            this.btnDosyaSec.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDosyaSec.ImageOptions.SvgImage")));
            this.btnDosyaSec.Name = "btnDosyaSec";
            this.btnDosyaSec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDosyaSec_ItemClick);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Caption = "Kaydet";
            this.btnKaydet.Id = 3;
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 4;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnPaste
            // 
            this.btnPaste.Caption = "Yapıştır";
            this.btnPaste.Id = 5;
            this.btnPaste.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPaste.ImageOptions.SvgImage")));
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaste_ItemClick);
            // 
            // btnxls
            // 
            this.btnxls.Caption = "Excele Aktar (.xls)";
            this.btnxls.Id = 6;
            this.btnxls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxls.ImageOptions.SvgImage")));
            this.btnxls.Name = "btnxls";
            this.btnxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxls_ItemClick);
            // 
            // btnPlakaGüncelle
            // 
            this.btnPlakaGüncelle.Caption = "Plaka Güncelle";
            this.btnPlakaGüncelle.Id = 7;
            this.btnPlakaGüncelle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPlakaGüncelle.ImageOptions.SvgImage")));
            this.btnPlakaGüncelle.Name = "btnPlakaGüncelle";
            this.btnPlakaGüncelle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlakaGüncelle_ItemClick);
            // 
            // btngorunumkaydet
            // 
            this.btngorunumkaydet.Caption = "Görünüm Kaydet";
            this.btngorunumkaydet.Id = 8;
            this.btngorunumkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumkaydet.ImageOptions.SvgImage")));
            this.btngorunumkaydet.Name = "btngorunumkaydet";
            this.btngorunumkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydet_ItemClick);
            // 
            // btngorunumSil
            // 
            this.btngorunumSil.Caption = "Görünüm Sil";
            this.btngorunumSil.Id = 9;
            this.btngorunumSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumSil.ImageOptions.SvgImage")));
            this.btngorunumSil.Name = "btngorunumSil";
            this.btngorunumSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumSil_ItemClick);
            // 
            // btnDosyaAdblueSec
            // 
            this.btnDosyaAdblueSec.Caption = "Dosya Seç";
            this.btnDosyaAdblueSec.Id = 10;
            this.btnDosyaAdblueSec.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDosyaAdblueSec.ImageOptions.SvgImage")));
            this.btnDosyaAdblueSec.Name = "btnDosyaAdblueSec";
            this.btnDosyaAdblueSec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDosyaAdblueSec_ItemClick);
            // 
            // btnAdblueKaydet
            // 
            this.btnAdblueKaydet.Caption = "Kaydet";
            this.btnAdblueKaydet.Id = 11;
            this.btnAdblueKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdblueKaydet.ImageOptions.SvgImage")));
            this.btnAdblueKaydet.Name = "btnAdblueKaydet";
            this.btnAdblueKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdblueKaydet_ItemClick);
            // 
            // btnDosyaHgsSec
            // 
            this.btnDosyaHgsSec.Caption = "Dosya Seç";
            this.btnDosyaHgsSec.Id = 12;
            this.btnDosyaHgsSec.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDosyaHgsSec.ImageOptions.SvgImage")));
            this.btnDosyaHgsSec.Name = "btnDosyaHgsSec";
            this.btnDosyaHgsSec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDosyaHgsSec_ItemClick);
            // 
            // btnHGSKaydet
            // 
            this.btnHGSKaydet.Caption = "Kaydet";
            this.btnHGSKaydet.Id = 13;
            this.btnHGSKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHGSKaydet.ImageOptions.SvgImage")));
            this.btnHGSKaydet.Name = "btnHGSKaydet";
            this.btnHGSKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHGSKaydet_ItemClick);
            // 
            // ribbonPageAkaryakit
            // 
            this.ribbonPageAkaryakit.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPageAkaryakit.Name = "ribbonPageAkaryakit";
            this.ribbonPageAkaryakit.Text = "AKARYAKIT";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTemizle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDosyaSec);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPaste);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageAdblue
            // 
            this.ribbonPageAdblue.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6});
            this.ribbonPageAdblue.Name = "ribbonPageAdblue";
            this.ribbonPageAdblue.Text = "ADBLUE";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnAdblueTemizle);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnDosyaAdblueSec);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnAdblueKaydet);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "İşlemler";
            // 
            // ribbonPageHGS
            // 
            this.ribbonPageHGS.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7});
            this.ribbonPageHGS.Name = "ribbonPageHGS";
            this.ribbonPageHGS.Text = "HGS";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnHGSTemizle);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnDosyaHgsSec);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnHGSKaydet);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "İşlemler";
            // 
            // ribbonPageListe
            // 
            this.ribbonPageListe.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup2});
            this.ribbonPageListe.Name = "ribbonPageListe";
            this.ribbonPageListe.Text = "Yüklenenler Listesi";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnPlakaGüncelle);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnxls);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btngorunumkaydet);
            this.ribbonPageGroup2.ItemLinks.Add(this.btngorunumSil);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Görünüm";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 826);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1579, 36);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControl.Location = new System.Drawing.Point(328, 66);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControl.MenuManager = this.ribbon;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1249, 494);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 512;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 231);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageAkaryakitYukleme;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(1579, 595);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageAkaryakitYukleme,
            this.pageAdblueYukleme,
            this.pageHGSYukleme,
            this.PageRapor});
            // 
            // pageAkaryakitYukleme
            // 
            this.pageAkaryakitYukleme.Controls.Add(this.gridControl);
            this.pageAkaryakitYukleme.Controls.Add(this.panelControlAkaryakitSol);
            this.pageAkaryakitYukleme.Controls.Add(this.panelControlAkaryakit);
            this.pageAkaryakitYukleme.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pageAkaryakitYukleme.Name = "pageAkaryakitYukleme";
            this.pageAkaryakitYukleme.Size = new System.Drawing.Size(1577, 560);
            this.pageAkaryakitYukleme.Text = "Akaryakit Yükleme";
            // 
            // panelControlAkaryakitSol
            // 
            this.panelControlAkaryakitSol.Controls.Add(this.layoutControlAkaryakit);
            this.panelControlAkaryakitSol.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlAkaryakitSol.Location = new System.Drawing.Point(0, 66);
            this.panelControlAkaryakitSol.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlAkaryakitSol.Name = "panelControlAkaryakitSol";
            this.panelControlAkaryakitSol.Size = new System.Drawing.Size(328, 494);
            this.panelControlAkaryakitSol.TabIndex = 3;
            // 
            // layoutControlAkaryakit
            // 
            this.layoutControlAkaryakit.Controls.Add(this.txtAkaryakitFaturaNo);
            this.layoutControlAkaryakit.Controls.Add(this.dtAkaryakitFaturaTarihi);
            this.layoutControlAkaryakit.Controls.Add(this.txtAkaryakitUnvan);
            this.layoutControlAkaryakit.Controls.Add(this.txtAkaryakitVergiNo);
            this.layoutControlAkaryakit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAkaryakit.Location = new System.Drawing.Point(2, 2);
            this.layoutControlAkaryakit.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlAkaryakit.Name = "layoutControlAkaryakit";
            this.layoutControlAkaryakit.Root = this.layoutControlGroup2;
            this.layoutControlAkaryakit.Size = new System.Drawing.Size(324, 490);
            this.layoutControlAkaryakit.TabIndex = 0;
            this.layoutControlAkaryakit.Text = "layoutControl1";
            // 
            // txtAkaryakitFaturaNo
            // 
            this.txtAkaryakitFaturaNo.Location = new System.Drawing.Point(105, 124);
            this.txtAkaryakitFaturaNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtAkaryakitFaturaNo.MenuManager = this.ribbon;
            this.txtAkaryakitFaturaNo.Name = "txtAkaryakitFaturaNo";
            this.txtAkaryakitFaturaNo.Size = new System.Drawing.Size(207, 26);
            this.txtAkaryakitFaturaNo.StyleController = this.layoutControlAkaryakit;
            this.txtAkaryakitFaturaNo.TabIndex = 7;
            // 
            // dtAkaryakitFaturaTarihi
            // 
            this.dtAkaryakitFaturaTarihi.EditValue = null;
            this.dtAkaryakitFaturaTarihi.Location = new System.Drawing.Point(105, 94);
            this.dtAkaryakitFaturaTarihi.Margin = new System.Windows.Forms.Padding(4);
            this.dtAkaryakitFaturaTarihi.MenuManager = this.ribbon;
            this.dtAkaryakitFaturaTarihi.Name = "dtAkaryakitFaturaTarihi";
            this.dtAkaryakitFaturaTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAkaryakitFaturaTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAkaryakitFaturaTarihi.Size = new System.Drawing.Size(207, 26);
            this.dtAkaryakitFaturaTarihi.StyleController = this.layoutControlAkaryakit;
            this.dtAkaryakitFaturaTarihi.TabIndex = 6;
            // 
            // txtAkaryakitUnvan
            // 
            this.txtAkaryakitUnvan.Location = new System.Drawing.Point(12, 64);
            this.txtAkaryakitUnvan.Margin = new System.Windows.Forms.Padding(4);
            this.txtAkaryakitUnvan.MenuManager = this.ribbon;
            this.txtAkaryakitUnvan.Name = "txtAkaryakitUnvan";
            this.txtAkaryakitUnvan.Size = new System.Drawing.Size(300, 26);
            this.txtAkaryakitUnvan.StyleController = this.layoutControlAkaryakit;
            this.txtAkaryakitUnvan.TabIndex = 5;
            // 
            // txtAkaryakitVergiNo
            // 
            this.txtAkaryakitVergiNo.Location = new System.Drawing.Point(105, 12);
            this.txtAkaryakitVergiNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtAkaryakitVergiNo.MenuManager = this.ribbon;
            this.txtAkaryakitVergiNo.Name = "txtAkaryakitVergiNo";
            this.txtAkaryakitVergiNo.Size = new System.Drawing.Size(207, 26);
            this.txtAkaryakitVergiNo.StyleController = this.layoutControlAkaryakit;
            this.txtAkaryakitVergiNo.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(324, 490);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtAkaryakitVergiNo;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem1";
            this.layoutControlItem5.Size = new System.Drawing.Size(304, 30);
            this.layoutControlItem5.Text = "Vergi No";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(90, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 142);
            this.emptySpaceItem2.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Size = new System.Drawing.Size(304, 328);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtAkaryakitUnvan;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem6.Name = "layoutControlItem2";
            this.layoutControlItem6.Size = new System.Drawing.Size(304, 52);
            this.layoutControlItem6.Text = "Unvan";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(90, 19);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.dtAkaryakitFaturaTarihi;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem7.Name = "layoutControlItem3";
            this.layoutControlItem7.Size = new System.Drawing.Size(304, 30);
            this.layoutControlItem7.Text = "Fatura Tarihi";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(90, 19);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtAkaryakitFaturaNo;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem8.Name = "layoutControlItem4";
            this.layoutControlItem8.Size = new System.Drawing.Size(304, 30);
            this.layoutControlItem8.Text = "Fatura No";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(90, 19);
            // 
            // panelControlAkaryakit
            // 
            this.panelControlAkaryakit.Controls.Add(this.labelControl1);
            this.panelControlAkaryakit.Controls.Add(this.txtXMLFilePath);
            this.panelControlAkaryakit.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlAkaryakit.Location = new System.Drawing.Point(0, 0);
            this.panelControlAkaryakit.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlAkaryakit.Name = "panelControlAkaryakit";
            this.panelControlAkaryakit.Size = new System.Drawing.Size(1577, 66);
            this.panelControlAkaryakit.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 25);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 19);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Fatura XML Path";
            // 
            // txtXMLFilePath
            // 
            this.txtXMLFilePath.Location = new System.Drawing.Point(135, 20);
            this.txtXMLFilePath.Margin = new System.Windows.Forms.Padding(4);
            this.txtXMLFilePath.MenuManager = this.ribbon;
            this.txtXMLFilePath.Name = "txtXMLFilePath";
            this.txtXMLFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtXMLFilePath.Size = new System.Drawing.Size(537, 26);
            this.txtXMLFilePath.TabIndex = 0;
            this.txtXMLFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtXMLFilePath_ButtonClick);
            // 
            // pageAdblueYukleme
            // 
            this.pageAdblueYukleme.Controls.Add(this.gridControlAdblueYukleme);
            this.pageAdblueYukleme.Controls.Add(this.panelControlAdblueSol);
            this.pageAdblueYukleme.Controls.Add(this.panelControladblue);
            this.pageAdblueYukleme.Margin = new System.Windows.Forms.Padding(4);
            this.pageAdblueYukleme.Name = "pageAdblueYukleme";
            this.pageAdblueYukleme.Size = new System.Drawing.Size(1577, 593);
            this.pageAdblueYukleme.Text = "Adblue Yükleme";
            // 
            // gridControlAdblueYukleme
            // 
            this.gridControlAdblueYukleme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAdblueYukleme.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlAdblueYukleme.Location = new System.Drawing.Point(328, 66);
            this.gridControlAdblueYukleme.MainView = this.gridViewAdblueYukleme;
            this.gridControlAdblueYukleme.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlAdblueYukleme.MenuManager = this.ribbon;
            this.gridControlAdblueYukleme.Name = "gridControlAdblueYukleme";
            this.gridControlAdblueYukleme.Size = new System.Drawing.Size(1249, 527);
            this.gridControlAdblueYukleme.TabIndex = 0;
            this.gridControlAdblueYukleme.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAdblueYukleme});
            // 
            // gridViewAdblueYukleme
            // 
            this.gridViewAdblueYukleme.DetailHeight = 416;
            this.gridViewAdblueYukleme.GridControl = this.gridControlAdblueYukleme;
            this.gridViewAdblueYukleme.Name = "gridViewAdblueYukleme";
            this.gridViewAdblueYukleme.OptionsView.ColumnAutoWidth = false;
            this.gridViewAdblueYukleme.OptionsView.ShowAutoFilterRow = true;
            this.gridViewAdblueYukleme.OptionsView.ShowFooter = true;
            this.gridViewAdblueYukleme.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlAdblueSol
            // 
            this.panelControlAdblueSol.Controls.Add(this.layoutControl3);
            this.panelControlAdblueSol.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlAdblueSol.Location = new System.Drawing.Point(0, 66);
            this.panelControlAdblueSol.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlAdblueSol.Name = "panelControlAdblueSol";
            this.panelControlAdblueSol.Size = new System.Drawing.Size(328, 527);
            this.panelControlAdblueSol.TabIndex = 5;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.txtAdblueFaturaNo);
            this.layoutControl3.Controls.Add(this.dtAdblueFaturaTarihi);
            this.layoutControl3.Controls.Add(this.txtAdblueUnvan);
            this.layoutControl3.Controls.Add(this.txtAdblueVergiNo);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 2);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(324, 523);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl1";
            // 
            // txtAdblueFaturaNo
            // 
            this.txtAdblueFaturaNo.Location = new System.Drawing.Point(105, 124);
            this.txtAdblueFaturaNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdblueFaturaNo.MenuManager = this.ribbon;
            this.txtAdblueFaturaNo.Name = "txtAdblueFaturaNo";
            this.txtAdblueFaturaNo.Size = new System.Drawing.Size(207, 26);
            this.txtAdblueFaturaNo.StyleController = this.layoutControl3;
            this.txtAdblueFaturaNo.TabIndex = 7;
            // 
            // dtAdblueFaturaTarihi
            // 
            this.dtAdblueFaturaTarihi.EditValue = null;
            this.dtAdblueFaturaTarihi.Location = new System.Drawing.Point(105, 94);
            this.dtAdblueFaturaTarihi.Margin = new System.Windows.Forms.Padding(4);
            this.dtAdblueFaturaTarihi.MenuManager = this.ribbon;
            this.dtAdblueFaturaTarihi.Name = "dtAdblueFaturaTarihi";
            this.dtAdblueFaturaTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAdblueFaturaTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAdblueFaturaTarihi.Size = new System.Drawing.Size(207, 26);
            this.dtAdblueFaturaTarihi.StyleController = this.layoutControl3;
            this.dtAdblueFaturaTarihi.TabIndex = 6;
            // 
            // txtAdblueUnvan
            // 
            this.txtAdblueUnvan.Location = new System.Drawing.Point(12, 64);
            this.txtAdblueUnvan.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdblueUnvan.MenuManager = this.ribbon;
            this.txtAdblueUnvan.Name = "txtAdblueUnvan";
            this.txtAdblueUnvan.Size = new System.Drawing.Size(300, 26);
            this.txtAdblueUnvan.StyleController = this.layoutControl3;
            this.txtAdblueUnvan.TabIndex = 5;
            // 
            // txtAdblueVergiNo
            // 
            this.txtAdblueVergiNo.Location = new System.Drawing.Point(105, 12);
            this.txtAdblueVergiNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdblueVergiNo.MenuManager = this.ribbon;
            this.txtAdblueVergiNo.Name = "txtAdblueVergiNo";
            this.txtAdblueVergiNo.Size = new System.Drawing.Size(207, 26);
            this.txtAdblueVergiNo.StyleController = this.layoutControl3;
            this.txtAdblueVergiNo.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.emptySpaceItem3,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(324, 523);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtAdblueVergiNo;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem1";
            this.layoutControlItem9.Size = new System.Drawing.Size(304, 30);
            this.layoutControlItem9.Text = "Vergi No";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(90, 19);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 142);
            this.emptySpaceItem3.Name = "emptySpaceItem1";
            this.emptySpaceItem3.Size = new System.Drawing.Size(304, 361);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtAdblueUnvan;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem11.Name = "layoutControlItem2";
            this.layoutControlItem11.Size = new System.Drawing.Size(304, 52);
            this.layoutControlItem11.Text = "Unvan";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(90, 19);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dtAdblueFaturaTarihi;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem12.Name = "layoutControlItem3";
            this.layoutControlItem12.Size = new System.Drawing.Size(304, 30);
            this.layoutControlItem12.Text = "Fatura Tarihi";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(90, 19);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtAdblueFaturaNo;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem13.Name = "layoutControlItem4";
            this.layoutControlItem13.Size = new System.Drawing.Size(304, 30);
            this.layoutControlItem13.Text = "Fatura No";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(90, 19);
            // 
            // panelControladblue
            // 
            this.panelControladblue.Controls.Add(this.labelControl2);
            this.panelControladblue.Controls.Add(this.txtAdblueXMLFilePath);
            this.panelControladblue.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControladblue.Location = new System.Drawing.Point(0, 0);
            this.panelControladblue.Margin = new System.Windows.Forms.Padding(4);
            this.panelControladblue.Name = "panelControladblue";
            this.panelControladblue.Size = new System.Drawing.Size(1577, 66);
            this.panelControladblue.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 25);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(114, 19);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Fatura XML Path";
            // 
            // txtAdblueXMLFilePath
            // 
            this.txtAdblueXMLFilePath.Location = new System.Drawing.Point(136, 18);
            this.txtAdblueXMLFilePath.Margin = new System.Windows.Forms.Padding(4);
            this.txtAdblueXMLFilePath.MenuManager = this.ribbon;
            this.txtAdblueXMLFilePath.Name = "txtAdblueXMLFilePath";
            this.txtAdblueXMLFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAdblueXMLFilePath.Size = new System.Drawing.Size(537, 26);
            this.txtAdblueXMLFilePath.TabIndex = 0;
            this.txtAdblueXMLFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAdblueXMLFilePath_ButtonClick);
            // 
            // pageHGSYukleme
            // 
            this.pageHGSYukleme.Controls.Add(this.gridControlHGSYukleme);
            this.pageHGSYukleme.Controls.Add(this.panelControl2);
            this.pageHGSYukleme.Controls.Add(this.panelControl4);
            this.pageHGSYukleme.Margin = new System.Windows.Forms.Padding(4);
            this.pageHGSYukleme.Name = "pageHGSYukleme";
            this.pageHGSYukleme.Size = new System.Drawing.Size(1577, 593);
            this.pageHGSYukleme.Text = "Hgs Yükleme";
            // 
            // gridControlHGSYukleme
            // 
            this.gridControlHGSYukleme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHGSYukleme.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlHGSYukleme.Location = new System.Drawing.Point(496, 66);
            this.gridControlHGSYukleme.MainView = this.gridViewHGSYukleme;
            this.gridControlHGSYukleme.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlHGSYukleme.MenuManager = this.ribbon;
            this.gridControlHGSYukleme.Name = "gridControlHGSYukleme";
            this.gridControlHGSYukleme.Size = new System.Drawing.Size(1081, 527);
            this.gridControlHGSYukleme.TabIndex = 5;
            this.gridControlHGSYukleme.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHGSYukleme});
            // 
            // gridViewHGSYukleme
            // 
            this.gridViewHGSYukleme.DetailHeight = 416;
            this.gridViewHGSYukleme.GridControl = this.gridControlHGSYukleme;
            this.gridViewHGSYukleme.Name = "gridViewHGSYukleme";
            this.gridViewHGSYukleme.OptionsView.ColumnAutoWidth = false;
            this.gridViewHGSYukleme.OptionsView.ShowAutoFilterRow = true;
            this.gridViewHGSYukleme.OptionsView.ShowFooter = true;
            this.gridViewHGSYukleme.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.layoutControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(496, 527);
            this.panelControl2.TabIndex = 6;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.clcHizmetBedeli);
            this.layoutControl4.Controls.Add(this.txtItemSellersItemIdentification);
            this.layoutControl4.Controls.Add(this.txtHGSFaturaNo);
            this.layoutControl4.Controls.Add(this.dtHGSFaturaTarihi);
            this.layoutControl4.Controls.Add(this.txtHGSUnvan);
            this.layoutControl4.Controls.Add(this.txtHGSVergiNo);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(2, 2);
            this.layoutControl4.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(492, 523);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl1";
            // 
            // clcHizmetBedeli
            // 
            this.clcHizmetBedeli.Location = new System.Drawing.Point(154, 206);
            this.clcHizmetBedeli.MenuManager = this.ribbon;
            this.clcHizmetBedeli.Name = "clcHizmetBedeli";
            this.clcHizmetBedeli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcHizmetBedeli.Size = new System.Drawing.Size(326, 26);
            this.clcHizmetBedeli.StyleController = this.layoutControl4;
            this.clcHizmetBedeli.TabIndex = 8;
            // 
            // txtItemSellersItemIdentification
            // 
            this.txtItemSellersItemIdentification.EditValue = "HZM0000016";
            this.txtItemSellersItemIdentification.Location = new System.Drawing.Point(12, 176);
            this.txtItemSellersItemIdentification.Margin = new System.Windows.Forms.Padding(4);
            this.txtItemSellersItemIdentification.MenuManager = this.ribbon;
            this.txtItemSellersItemIdentification.Name = "txtItemSellersItemIdentification";
            this.txtItemSellersItemIdentification.Size = new System.Drawing.Size(468, 26);
            this.txtItemSellersItemIdentification.StyleController = this.layoutControl4;
            this.txtItemSellersItemIdentification.TabIndex = 8;
            // 
            // txtHGSFaturaNo
            // 
            this.txtHGSFaturaNo.Location = new System.Drawing.Point(154, 124);
            this.txtHGSFaturaNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtHGSFaturaNo.MenuManager = this.ribbon;
            this.txtHGSFaturaNo.Name = "txtHGSFaturaNo";
            this.txtHGSFaturaNo.Size = new System.Drawing.Size(326, 26);
            this.txtHGSFaturaNo.StyleController = this.layoutControl4;
            this.txtHGSFaturaNo.TabIndex = 7;
            // 
            // dtHGSFaturaTarihi
            // 
            this.dtHGSFaturaTarihi.EditValue = null;
            this.dtHGSFaturaTarihi.Location = new System.Drawing.Point(154, 94);
            this.dtHGSFaturaTarihi.Margin = new System.Windows.Forms.Padding(4);
            this.dtHGSFaturaTarihi.MenuManager = this.ribbon;
            this.dtHGSFaturaTarihi.Name = "dtHGSFaturaTarihi";
            this.dtHGSFaturaTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtHGSFaturaTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtHGSFaturaTarihi.Size = new System.Drawing.Size(326, 26);
            this.dtHGSFaturaTarihi.StyleController = this.layoutControl4;
            this.dtHGSFaturaTarihi.TabIndex = 6;
            // 
            // txtHGSUnvan
            // 
            this.txtHGSUnvan.Location = new System.Drawing.Point(12, 64);
            this.txtHGSUnvan.Margin = new System.Windows.Forms.Padding(4);
            this.txtHGSUnvan.MenuManager = this.ribbon;
            this.txtHGSUnvan.Name = "txtHGSUnvan";
            this.txtHGSUnvan.Size = new System.Drawing.Size(468, 26);
            this.txtHGSUnvan.StyleController = this.layoutControl4;
            this.txtHGSUnvan.TabIndex = 5;
            // 
            // txtHGSVergiNo
            // 
            this.txtHGSVergiNo.Location = new System.Drawing.Point(154, 12);
            this.txtHGSVergiNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtHGSVergiNo.MenuManager = this.ribbon;
            this.txtHGSVergiNo.Name = "txtHGSVergiNo";
            this.txtHGSVergiNo.Size = new System.Drawing.Size(326, 26);
            this.txtHGSVergiNo.StyleController = this.layoutControl4;
            this.txtHGSVergiNo.TabIndex = 4;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(492, 523);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtHGSVergiNo;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem1";
            this.layoutControlItem10.Size = new System.Drawing.Size(472, 30);
            this.layoutControlItem10.Text = "Vergi No";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(139, 19);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtHGSUnvan;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem14.Name = "layoutControlItem2";
            this.layoutControlItem14.Size = new System.Drawing.Size(472, 52);
            this.layoutControlItem14.Text = "Unvan";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(139, 19);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.dtHGSFaturaTarihi;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem15.Name = "layoutControlItem3";
            this.layoutControlItem15.Size = new System.Drawing.Size(472, 30);
            this.layoutControlItem15.Text = "Fatura Tarihi";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(139, 19);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtHGSFaturaNo;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem16.Name = "layoutControlItem4";
            this.layoutControlItem16.Size = new System.Drawing.Size(472, 30);
            this.layoutControlItem16.Text = "Fatura No";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(139, 19);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtItemSellersItemIdentification;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(472, 52);
            this.layoutControlItem17.Text = "Hizmet Bedeli Alanı";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(139, 19);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.clcHizmetBedeli;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 194);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(472, 309);
            this.layoutControlItem18.Text = "Hizmet Bedeli Tutar";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(139, 19);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.txtHGSXMLFilePath);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1577, 66);
            this.panelControl4.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 25);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(114, 19);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Fatura XML Path";
            // 
            // txtHGSXMLFilePath
            // 
            this.txtHGSXMLFilePath.Location = new System.Drawing.Point(150, 22);
            this.txtHGSXMLFilePath.Margin = new System.Windows.Forms.Padding(4);
            this.txtHGSXMLFilePath.MenuManager = this.ribbon;
            this.txtHGSXMLFilePath.Name = "txtHGSXMLFilePath";
            this.txtHGSXMLFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtHGSXMLFilePath.Size = new System.Drawing.Size(537, 26);
            this.txtHGSXMLFilePath.TabIndex = 0;
            this.txtHGSXMLFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtHGSXMLFilePath_ButtonClick);
            // 
            // PageRapor
            // 
            this.PageRapor.Controls.Add(this.layoutControl1);
            this.PageRapor.Margin = new System.Windows.Forms.Padding(4);
            this.PageRapor.Name = "PageRapor";
            this.PageRapor.Size = new System.Drawing.Size(1577, 593);
            this.PageRapor.Text = "Yüklenmis Akaryakitlar";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.gridControlList);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1577, 593);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl2);
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1573, 42);
            this.panelControl1.TabIndex = 5;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.dtSonTarih);
            this.layoutControl2.Controls.Add(this.dtilkTarih);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1569, 38);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.EditValue = null;
            this.dtSonTarih.Location = new System.Drawing.Point(434, 2);
            this.dtSonTarih.Margin = new System.Windows.Forms.Padding(4);
            this.dtSonTarih.MenuManager = this.ribbon;
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Size = new System.Drawing.Size(278, 26);
            this.dtSonTarih.StyleController = this.layoutControl2;
            this.dtSonTarih.TabIndex = 5;
            // 
            // dtilkTarih
            // 
            this.dtilkTarih.EditValue = null;
            this.dtilkTarih.Location = new System.Drawing.Point(74, 2);
            this.dtilkTarih.Margin = new System.Windows.Forms.Padding(4);
            this.dtilkTarih.MenuManager = this.ribbon;
            this.dtilkTarih.Name = "dtilkTarih";
            this.dtilkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtilkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtilkTarih.Size = new System.Drawing.Size(284, 26);
            this.dtilkTarih.StyleController = this.layoutControl2;
            this.dtilkTarih.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1569, 38);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.dtilkTarih;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(360, 38);
            this.layoutControlItem3.Text = "İlk Tarih";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(69, 19);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dtSonTarih;
            this.layoutControlItem4.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(354, 38);
            this.layoutControlItem4.Text = "Son Tarih";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(69, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(714, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(855, 38);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // gridControlList
            // 
            this.gridControlList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlList.Location = new System.Drawing.Point(2, 48);
            this.gridControlList.MainView = this.gridViewList;
            this.gridControlList.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlList.MenuManager = this.ribbon;
            this.gridControlList.Name = "gridControlList";
            this.gridControlList.Size = new System.Drawing.Size(1573, 543);
            this.gridControlList.TabIndex = 4;
            this.gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewList});
            // 
            // gridViewList
            // 
            this.gridViewList.DetailHeight = 416;
            this.gridViewList.GridControl = this.gridControlList;
            this.gridViewList.Name = "gridViewList";
            this.gridViewList.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridViewList.OptionsView.ColumnAutoWidth = false;
            this.gridViewList.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewList.OptionsView.ShowAutoFilterRow = true;
            this.gridViewList.OptionsView.ShowFooter = true;
            this.gridViewList.OptionsView.ShowGroupPanel = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1577, 593);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlList;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1577, 547);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1577, 46);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // btnAdblueTemizle
            // 
            this.btnAdblueTemizle.Caption = "Temizle";
            this.btnAdblueTemizle.Id = 14;
            this.btnAdblueTemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdblueTemizle.ImageOptions.SvgImage")));
            this.btnAdblueTemizle.Name = "btnAdblueTemizle";
            this.btnAdblueTemizle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdblueTemizle_ItemClick);
            // 
            // btnHGSTemizle
            // 
            this.btnHGSTemizle.Caption = "Temizle";
            this.btnHGSTemizle.Id = 15;
            this.btnHGSTemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHGSTemizle.ImageOptions.SvgImage")));
            this.btnHGSTemizle.Name = "btnHGSTemizle";
            this.btnHGSTemizle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHGSTemizle_ItemClick);
            // 
            // frm_306List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1579, 862);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frm_306List";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_306List";
            this.Load += new System.EventHandler(this.frm_306List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageAkaryakitYukleme.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAkaryakitSol)).EndInit();
            this.panelControlAkaryakitSol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAkaryakit)).EndInit();
            this.layoutControlAkaryakit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAkaryakitFaturaNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAkaryakitFaturaTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAkaryakitFaturaTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAkaryakitUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAkaryakitVergiNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAkaryakit)).EndInit();
            this.panelControlAkaryakit.ResumeLayout(false);
            this.panelControlAkaryakit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtXMLFilePath.Properties)).EndInit();
            this.pageAdblueYukleme.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAdblueYukleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdblueYukleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAdblueSol)).EndInit();
            this.panelControlAdblueSol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAdblueFaturaNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAdblueFaturaTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAdblueFaturaTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdblueUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdblueVergiNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControladblue)).EndInit();
            this.panelControladblue.ResumeLayout(false);
            this.panelControladblue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdblueXMLFilePath.Properties)).EndInit();
            this.pageHGSYukleme.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHGSYukleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHGSYukleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clcHizmetBedeli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemSellersItemIdentification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHGSFaturaNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHGSFaturaTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHGSFaturaTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHGSUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHGSVergiNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHGSXMLFilePath.Properties)).EndInit();
            this.PageRapor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageAkaryakit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnTemizle;
        private DevExpress.XtraBars.BarButtonItem btnDosyaSec;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageAkaryakitYukleme;
        private DevExpress.XtraBars.BarButtonItem btnPaste;
        private DevExpress.XtraTab.XtraTabPage PageRapor;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.DateEdit dtilkTarih;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem btnxls;
        private DevExpress.XtraBars.BarButtonItem btnPlakaGüncelle;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.BarButtonItem btngorunumSil;
        private DevExpress.XtraEditors.PanelControl panelControlAkaryakit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtXMLFilePath;
        private DevExpress.XtraEditors.PanelControl panelControlAkaryakitSol;
        private DevExpress.XtraLayout.LayoutControl layoutControlAkaryakit;
        private DevExpress.XtraEditors.TextEdit txtAkaryakitFaturaNo;
        private DevExpress.XtraEditors.DateEdit dtAkaryakitFaturaTarihi;
        private DevExpress.XtraEditors.TextEdit txtAkaryakitUnvan;
        private DevExpress.XtraEditors.TextEdit txtAkaryakitVergiNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraTab.XtraTabPage pageAdblueYukleme;
        private DevExpress.XtraTab.XtraTabPage pageHGSYukleme;
        private DevExpress.XtraBars.BarButtonItem btnDosyaAdblueSec;
        private DevExpress.XtraEditors.PanelControl panelControladblue;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit txtAdblueXMLFilePath;
        private DevExpress.XtraGrid.GridControl gridControlAdblueYukleme;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAdblueYukleme;
        private DevExpress.XtraGrid.GridControl gridControlHGSYukleme;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHGSYukleme;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit txtHGSXMLFilePath;
        private DevExpress.XtraBars.BarButtonItem btnAdblueKaydet;
        private DevExpress.XtraBars.BarButtonItem btnDosyaHgsSec;
        private DevExpress.XtraBars.BarButtonItem btnHGSKaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageAdblue;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraEditors.PanelControl panelControlAdblueSol;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit txtAdblueFaturaNo;
        private DevExpress.XtraEditors.DateEdit dtAdblueFaturaTarihi;
        private DevExpress.XtraEditors.TextEdit txtAdblueUnvan;
        private DevExpress.XtraEditors.TextEdit txtAdblueVergiNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHGS;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.TextEdit txtHGSFaturaNo;
        private DevExpress.XtraEditors.DateEdit dtHGSFaturaTarihi;
        private DevExpress.XtraEditors.TextEdit txtHGSUnvan;
        private DevExpress.XtraEditors.TextEdit txtHGSVergiNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageListe;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.TextEdit txtItemSellersItemIdentification;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CalcEdit clcHizmetBedeli;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraBars.BarButtonItem btnAdblueTemizle;
        private DevExpress.XtraBars.BarButtonItem btnHGSTemizle;
    }
}
