namespace BririLix.DisTicaretYonetimi.Operasyonlar
{
    partial class frm_242_AntreDepo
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_242_AntreDepo));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnCikis = new DevExpress.XtraBars.BarButtonItem();
            this.btnYeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnListe = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaletEtıketiTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnYenile = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btnBosPaletSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnDosyaEkleri = new DevExpress.XtraBars.BarButtonItem();
            this.barYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddTaseronBosaltma = new DevExpress.XtraBars.BarButtonItem();
            this.btnBosaltmaEvrakTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlYuklemeListesi = new DevExpress.XtraGrid.GridControl();
            this.gridViewYuklemeListesi = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.clcKalan = new DevExpress.XtraEditors.CalcEdit();
            this.clcCıkan = new DevExpress.XtraEditors.CalcEdit();
            this.clcBrutSayisi = new DevExpress.XtraEditors.CalcEdit();
            this.clcKapSayisi = new DevExpress.XtraEditors.CalcEdit();
            this.dtBeyannameKabulTarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtBeyannameNo = new DevExpress.XtraEditors.TextEdit();
            this.dtGirisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnYazdirBosaltmaEvrak = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYuklemeListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYuklemeListesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clcKalan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcCıkan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcBrutSayisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcKapSayisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBeyannameKabulTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBeyannameKabulTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeyannameNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGirisTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGirisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnKaydet,
            this.btnCikis,
            this.btnYeni,
            this.btnListe,
            this.btnPaletEtıketiTasarla,
            this.btnYazdir,
            this.btnYenile,
            this.btnExcel,
            this.btnBosPaletSil,
            this.btnDosyaEkleri,
            this.barYazdir,
            this.btnTasarla,
            this.btnAddTaseronBosaltma,
            this.btnBosaltmaEvrakTasarla,
            this.btnYazdirBosaltmaEvrak});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbon.MaxItemId = 16;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 283;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(1023, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Caption = "Kaydet";
            this.btnKaydet.Id = 1;
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // btnCikis
            // 
            this.btnCikis.Caption = "Cikis";
            this.btnCikis.Id = 2;
            this.btnCikis.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCikis.ImageOptions.SvgImage")));
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCikis_ItemClick);
            // 
            // btnYeni
            // 
            this.btnYeni.Caption = "Yeni";
            this.btnYeni.Id = 3;
            this.btnYeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYeni.ImageOptions.SvgImage")));
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYeni_ItemClick);
            // 
            // btnListe
            // 
            this.btnListe.Caption = "Beyanname Sec";
            this.btnListe.Id = 4;
            this.btnListe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListe.ImageOptions.SvgImage")));
            this.btnListe.Name = "btnListe";
            this.btnListe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListe_ItemClick);
            // 
            // btnPaletEtıketiTasarla
            // 
            this.btnPaletEtıketiTasarla.Caption = "Palet Etiketi Tasarla";
            this.btnPaletEtıketiTasarla.Id = 5;
            this.btnPaletEtıketiTasarla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPaletEtıketiTasarla.ImageOptions.SvgImage")));
            this.btnPaletEtıketiTasarla.Name = "btnPaletEtıketiTasarla";
            this.btnPaletEtıketiTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaletEtıketiTasarla_ItemClick);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Caption = "Palet Etiketi Yazdir";
            this.btnYazdir.Id = 6;
            this.btnYazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYazdir.ImageOptions.SvgImage")));
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYazdir_ItemClick);
            // 
            // btnYenile
            // 
            this.btnYenile.Caption = "Yenile";
            this.btnYenile.Id = 7;
            this.btnYenile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYenile.ImageOptions.SvgImage")));
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYenile_ItemClick);
            // 
            // btnExcel
            // 
            this.btnExcel.Caption = "Excel ' Aktar";
            this.btnExcel.Id = 8;
            this.btnExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcel.ImageOptions.SvgImage")));
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcel_ItemClick);
            // 
            // btnBosPaletSil
            // 
            this.btnBosPaletSil.Caption = "Boş Paletleri Sil";
            this.btnBosPaletSil.Id = 9;
            this.btnBosPaletSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBosPaletSil.ImageOptions.SvgImage")));
            this.btnBosPaletSil.Name = "btnBosPaletSil";
            this.btnBosPaletSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBosPaletSil_ItemClick);
            // 
            // btnDosyaEkleri
            // 
            this.btnDosyaEkleri.Caption = "DosyaEkleri";
            this.btnDosyaEkleri.Id = 10;
            this.btnDosyaEkleri.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDosyaEkleri.ImageOptions.SvgImage")));
            this.btnDosyaEkleri.Name = "btnDosyaEkleri";
            this.btnDosyaEkleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDosyaEkleri_ItemClick);
            // 
            // barYazdir
            // 
            this.barYazdir.Caption = "Yazdir";
            this.barYazdir.Id = 11;
            this.barYazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barYazdir.ImageOptions.SvgImage")));
            this.barYazdir.Name = "barYazdir";
            this.barYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barYazdir_ItemClick);
            // 
            // btnTasarla
            // 
            this.btnTasarla.Caption = "Tasarla";
            this.btnTasarla.Id = 12;
            this.btnTasarla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTasarla.ImageOptions.SvgImage")));
            this.btnTasarla.Name = "btnTasarla";
            this.btnTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTasarla_ItemClick);
            // 
            // btnAddTaseronBosaltma
            // 
            this.btnAddTaseronBosaltma.Caption = "Boşaltma Mal Kabul Formu";
            this.btnAddTaseronBosaltma.Id = 13;
            this.btnAddTaseronBosaltma.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddTaseronBosaltma.ImageOptions.SvgImage")));
            this.btnAddTaseronBosaltma.Name = "btnAddTaseronBosaltma";
            this.btnAddTaseronBosaltma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddTaseronBosaltma_ItemClick);
            // 
            // btnBosaltmaEvrakTasarla
            // 
            this.btnBosaltmaEvrakTasarla.Caption = "Boşaltma Evrağı Tasarla";
            this.btnBosaltmaEvrakTasarla.Id = 14;
            this.btnBosaltmaEvrakTasarla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBosaltmaEvrakTasarla.ImageOptions.SvgImage")));
            this.btnBosaltmaEvrakTasarla.Name = "btnBosaltmaEvrakTasarla";
            this.btnBosaltmaEvrakTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBosaltmaEvrakTasarla_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYenile);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListe);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDosyaEkleri);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExcel);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPaletEtıketiTasarla);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYazdir);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTasarla);
            this.ribbonPageGroup1.ItemLinks.Add(this.barYazdir);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnBosPaletSil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCikis);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAddTaseronBosaltma);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnBosaltmaEvrakTasarla);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnYazdirBosaltmaEvrak);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 568);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1023, 24);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.layoutControl3);
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 158);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1023, 410);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.gridControlYuklemeListesi);
            this.layoutControl3.Location = new System.Drawing.Point(12, 134);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(999, 264);
            this.layoutControl3.TabIndex = 5;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // gridControlYuklemeListesi
            // 
            this.gridControlYuklemeListesi.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlYuklemeListesi.Location = new System.Drawing.Point(2, 2);
            this.gridControlYuklemeListesi.MainView = this.gridViewYuklemeListesi;
            this.gridControlYuklemeListesi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlYuklemeListesi.MenuManager = this.ribbon;
            this.gridControlYuklemeListesi.Name = "gridControlYuklemeListesi";
            this.gridControlYuklemeListesi.Size = new System.Drawing.Size(995, 260);
            this.gridControlYuklemeListesi.TabIndex = 4;
            this.gridControlYuklemeListesi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYuklemeListesi});
            // 
            // gridViewYuklemeListesi
            // 
            this.gridViewYuklemeListesi.DetailHeight = 284;
            this.gridViewYuklemeListesi.GridControl = this.gridControlYuklemeListesi;
            this.gridViewYuklemeListesi.Name = "gridViewYuklemeListesi";
            this.gridViewYuklemeListesi.OptionsView.ShowFooter = true;
            this.gridViewYuklemeListesi.OptionsView.ShowGroupPanel = false;
            this.gridViewYuklemeListesi.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewYuklemeListesi_CellValueChanging);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(999, 264);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlYuklemeListesi;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(999, 264);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.clcKalan);
            this.layoutControl2.Controls.Add(this.clcCıkan);
            this.layoutControl2.Controls.Add(this.clcBrutSayisi);
            this.layoutControl2.Controls.Add(this.clcKapSayisi);
            this.layoutControl2.Controls.Add(this.dtBeyannameKabulTarihi);
            this.layoutControl2.Controls.Add(this.txtBeyannameNo);
            this.layoutControl2.Controls.Add(this.dtGirisTarihi);
            this.layoutControl2.Location = new System.Drawing.Point(12, 12);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 0, 812, 500);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(999, 118);
            this.layoutControl2.TabIndex = 4;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // clcKalan
            // 
            this.clcKalan.Enabled = false;
            this.clcKalan.Location = new System.Drawing.Point(574, 79);
            this.clcKalan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.clcKalan.MenuManager = this.ribbon;
            this.clcKalan.Name = "clcKalan";
            this.clcKalan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcKalan.Size = new System.Drawing.Size(113, 20);
            this.clcKalan.StyleController = this.layoutControl2;
            this.clcKalan.TabIndex = 10;
            // 
            // clcCıkan
            // 
            this.clcCıkan.Enabled = false;
            this.clcCıkan.Location = new System.Drawing.Point(352, 79);
            this.clcCıkan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.clcCıkan.MenuManager = this.ribbon;
            this.clcCıkan.Name = "clcCıkan";
            this.clcCıkan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcCıkan.Size = new System.Drawing.Size(95, 20);
            this.clcCıkan.StyleController = this.layoutControl2;
            this.clcCıkan.TabIndex = 9;
            // 
            // clcBrutSayisi
            // 
            this.clcBrutSayisi.Location = new System.Drawing.Point(125, 98);
            this.clcBrutSayisi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.clcBrutSayisi.MenuManager = this.ribbon;
            this.clcBrutSayisi.Name = "clcBrutSayisi";
            this.clcBrutSayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcBrutSayisi.Size = new System.Drawing.Size(100, 20);
            this.clcBrutSayisi.StyleController = this.layoutControl2;
            this.clcBrutSayisi.TabIndex = 8;
            // 
            // clcKapSayisi
            // 
            this.clcKapSayisi.Location = new System.Drawing.Point(125, 74);
            this.clcKapSayisi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.clcKapSayisi.MenuManager = this.ribbon;
            this.clcKapSayisi.Name = "clcKapSayisi";
            this.clcKapSayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcKapSayisi.Size = new System.Drawing.Size(100, 20);
            this.clcKapSayisi.StyleController = this.layoutControl2;
            this.clcKapSayisi.TabIndex = 7;
            // 
            // dtBeyannameKabulTarihi
            // 
            this.dtBeyannameKabulTarihi.EditValue = null;
            this.dtBeyannameKabulTarihi.Location = new System.Drawing.Point(125, 26);
            this.dtBeyannameKabulTarihi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtBeyannameKabulTarihi.MenuManager = this.ribbon;
            this.dtBeyannameKabulTarihi.Name = "dtBeyannameKabulTarihi";
            this.dtBeyannameKabulTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBeyannameKabulTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBeyannameKabulTarihi.Size = new System.Drawing.Size(100, 20);
            this.dtBeyannameKabulTarihi.StyleController = this.layoutControl2;
            this.dtBeyannameKabulTarihi.TabIndex = 6;
            // 
            // txtBeyannameNo
            // 
            this.txtBeyannameNo.Location = new System.Drawing.Point(125, 50);
            this.txtBeyannameNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBeyannameNo.MenuManager = this.ribbon;
            this.txtBeyannameNo.Name = "txtBeyannameNo";
            this.txtBeyannameNo.Size = new System.Drawing.Size(100, 20);
            this.txtBeyannameNo.StyleController = this.layoutControl2;
            this.txtBeyannameNo.TabIndex = 5;
            // 
            // dtGirisTarihi
            // 
            this.dtGirisTarihi.EditValue = null;
            this.dtGirisTarihi.Location = new System.Drawing.Point(125, 2);
            this.dtGirisTarihi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtGirisTarihi.MenuManager = this.ribbon;
            this.dtGirisTarihi.Name = "dtGirisTarihi";
            this.dtGirisTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtGirisTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtGirisTarihi.Size = new System.Drawing.Size(100, 20);
            this.dtGirisTarihi.StyleController = this.layoutControl2;
            this.dtGirisTarihi.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.layoutControlItem9,
            this.emptySpaceItem4,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.layoutControlItem10,
            this.emptySpaceItem10,
            this.emptySpaceItem11});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(982, 130);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dtGirisTarihi;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(227, 24);
            this.layoutControlItem4.Text = "Giriş Tarihi";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(120, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(227, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtBeyannameNo;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(227, 24);
            this.layoutControlItem5.Text = "Beyanname No";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(120, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(689, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(293, 130);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dtBeyannameKabulTarihi;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(227, 24);
            this.layoutControlItem6.Text = "Beyyanname Kabul Tarihi";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(120, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.clcKapSayisi;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(227, 24);
            this.layoutControlItem7.Text = "Beyyanname Kap Sayısı";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(120, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.clcBrutSayisi;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(227, 24);
            this.layoutControlItem8.Text = "Beyyaname Brüt Kilo";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(120, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(227, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(222, 25);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(227, 101);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(222, 29);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(227, 50);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(222, 27);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.clcCıkan;
            this.layoutControlItem9.Location = new System.Drawing.Point(227, 77);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(222, 24);
            this.layoutControlItem9.Text = "Çıkan Kap Sayisi";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(120, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(449, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(240, 25);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(449, 101);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(240, 29);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(449, 50);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(240, 27);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.clcKalan;
            this.layoutControlItem10.Location = new System.Drawing.Point(449, 77);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem10.Text = "Kalan Kap Sayisi";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(120, 13);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(449, 25);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(240, 25);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(227, 25);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(222, 25);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.Root.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 122D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 148D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2});
            this.Root.Size = new System.Drawing.Size(1023, 410);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1003, 122);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.layoutControl3;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(1003, 268);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // btnYazdirBosaltmaEvrak
            // 
            this.btnYazdirBosaltmaEvrak.Caption = "Boşaltma Evrağı Yazdır";
            this.btnYazdirBosaltmaEvrak.Id = 15;
            this.btnYazdirBosaltmaEvrak.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYazdirBosaltmaEvrak.ImageOptions.SvgImage")));
            this.btnYazdirBosaltmaEvrak.Name = "btnYazdirBosaltmaEvrak";
            this.btnYazdirBosaltmaEvrak.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYazdirBosaltmaEvrak_ItemClick);
            // 
            // frm_242_AntreDepo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 592);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frm_242_AntreDepo";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Antre Depo";
            this.Load += new System.EventHandler(this.frm_242_AntreDepo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYuklemeListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYuklemeListesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clcKalan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcCıkan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcBrutSayisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcKapSayisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBeyannameKabulTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBeyannameKabulTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeyannameNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGirisTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGirisTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraGrid.GridControl gridControlYuklemeListesi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYuklemeListesi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DateEdit dtGirisTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarButtonItem btnCikis;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.BarButtonItem btnYeni;
        private DevExpress.XtraBars.BarButtonItem btnListe;
        private DevExpress.XtraEditors.TextEdit txtBeyannameNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.BarButtonItem btnPaletEtıketiTasarla;
        private DevExpress.XtraBars.BarButtonItem btnYazdir;
        private DevExpress.XtraEditors.DateEdit dtBeyannameKabulTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.BarButtonItem btnYenile;
        private DevExpress.XtraBars.BarButtonItem btnExcel;
        private DevExpress.XtraBars.BarButtonItem btnBosPaletSil;
        private DevExpress.XtraEditors.CalcEdit clcBrutSayisi;
        private DevExpress.XtraEditors.CalcEdit clcKapSayisi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.BarButtonItem btnDosyaEkleri;
        private DevExpress.XtraEditors.CalcEdit clcKalan;
        private DevExpress.XtraEditors.CalcEdit clcCıkan;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraBars.BarButtonItem barYazdir;
        private DevExpress.XtraBars.BarButtonItem btnTasarla;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnAddTaseronBosaltma;
        private DevExpress.XtraBars.BarButtonItem btnBosaltmaEvrakTasarla;
        private DevExpress.XtraBars.BarButtonItem btnYazdirBosaltmaEvrak;
    }
}
