namespace BririLix.WMS.Operasyon
{
    partial class frm_395_PaletLokasyonVirman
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_395_PaletLokasyonVirman));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnYeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnYenile = new DevExpress.XtraBars.BarButtonItem();
            this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnHepsi = new DevExpress.XtraBars.BarButtonItem();
            this.btnHicBiri = new DevExpress.XtraBars.BarButtonItem();
            this.btnTersi = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaletBoz = new DevExpress.XtraBars.BarButtonItem();
            this.btnBirimDegistir = new DevExpress.XtraBars.BarButtonItem();
            this.btnBarkodDegistir = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaletBlokaj = new DevExpress.XtraBars.BarButtonItem();
            this.btnBlokajKaldırma = new DevExpress.XtraBars.BarButtonItem();
            this.btnSonKullanimTarihiEkle = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlList = new DevExpress.XtraGrid.GridControl();
            this.gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.dtSonKullanimTarihi = new DevExpress.XtraEditors.DateEdit();
            this.lookupBirimler = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtBarkod = new DevExpress.XtraEditors.TextEdit();
            this.btnYeniStokAdı = new DevExpress.XtraEditors.ButtonEdit();
            this.btnYeniStokkodu = new DevExpress.XtraEditors.ButtonEdit();
            this.btnStokAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.btnStokkodu = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtParti = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtLotNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnPartiDeğiştir = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonKullanimTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonKullanimTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBirimler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnYeniStokAdı.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnYeniStokkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStokAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStokkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLotNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnYeni,
            this.btnYenile,
            this.btnKaydet,
            this.btnHepsi,
            this.btnHicBiri,
            this.btnTersi,
            this.btnPaletBoz,
            this.btnBirimDegistir,
            this.btnBarkodDegistir,
            this.btnPaletBlokaj,
            this.btnBlokajKaldırma,
            this.btnSonKullanimTarihiEkle,
            this.btnPartiDeğiştir});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 15;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(1052, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnYeni
            // 
            this.btnYeni.Caption = "Yeni";
            this.btnYeni.Id = 1;
            this.btnYeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYeni.ImageOptions.SvgImage")));
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYeni_ItemClick);
            // 
            // btnYenile
            // 
            this.btnYenile.Caption = "Yenile";
            this.btnYenile.Id = 2;
            this.btnYenile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYenile.ImageOptions.SvgImage")));
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYenile_ItemClick);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Caption = "Kaydet";
            this.btnKaydet.Id = 3;
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // btnHepsi
            // 
            this.btnHepsi.Caption = "Hepsi";
            this.btnHepsi.Id = 4;
            this.btnHepsi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHepsi.ImageOptions.SvgImage")));
            this.btnHepsi.Name = "btnHepsi";
            this.btnHepsi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHepsi_ItemClick);
            // 
            // btnHicBiri
            // 
            this.btnHicBiri.Caption = "Hiç Biri";
            this.btnHicBiri.Id = 5;
            this.btnHicBiri.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHicBiri.ImageOptions.SvgImage")));
            this.btnHicBiri.Name = "btnHicBiri";
            this.btnHicBiri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHicBiri_ItemClick);
            // 
            // btnTersi
            // 
            this.btnTersi.Caption = "Tersi";
            this.btnTersi.Id = 6;
            this.btnTersi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTersi.ImageOptions.SvgImage")));
            this.btnTersi.Name = "btnTersi";
            this.btnTersi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTersi_ItemClick);
            // 
            // btnPaletBoz
            // 
            this.btnPaletBoz.Caption = "Palet Boz";
            this.btnPaletBoz.Id = 7;
            this.btnPaletBoz.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPaletBoz.ImageOptions.SvgImage")));
            this.btnPaletBoz.Name = "btnPaletBoz";
            this.btnPaletBoz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaletBoz_ItemClick);
            // 
            // btnBirimDegistir
            // 
            this.btnBirimDegistir.Caption = "Birim Değiştir";
            this.btnBirimDegistir.Id = 8;
            this.btnBirimDegistir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBirimDegistir.ImageOptions.SvgImage")));
            this.btnBirimDegistir.Name = "btnBirimDegistir";
            this.btnBirimDegistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBirimDegistir_ItemClick);
            // 
            // btnBarkodDegistir
            // 
            this.btnBarkodDegistir.Caption = "Barkod Degistir";
            this.btnBarkodDegistir.Id = 9;
            this.btnBarkodDegistir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBarkodDegistir.ImageOptions.SvgImage")));
            this.btnBarkodDegistir.Name = "btnBarkodDegistir";
            this.btnBarkodDegistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBarkodDegistir_ItemClick);
            // 
            // btnPaletBlokaj
            // 
            this.btnPaletBlokaj.Caption = "Palet Blokaj";
            this.btnPaletBlokaj.Id = 11;
            this.btnPaletBlokaj.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPaletBlokaj.ImageOptions.SvgImage")));
            this.btnPaletBlokaj.Name = "btnPaletBlokaj";
            this.btnPaletBlokaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaletBlokaj_ItemClick);
            // 
            // btnBlokajKaldırma
            // 
            this.btnBlokajKaldırma.Caption = "Blokaj Kaldirma";
            this.btnBlokajKaldırma.Id = 12;
            this.btnBlokajKaldırma.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBlokajKaldırma.ImageOptions.SvgImage")));
            this.btnBlokajKaldırma.Name = "btnBlokajKaldırma";
            this.btnBlokajKaldırma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBlokajKaldırma_ItemClick);
            // 
            // btnSonKullanimTarihiEkle
            // 
            this.btnSonKullanimTarihiEkle.Caption = "Son KullanimTarihi  Ekle";
            this.btnSonKullanimTarihiEkle.Id = 13;
            this.btnSonKullanimTarihiEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSonKullanimTarihiEkle.ImageOptions.SvgImage")));
            this.btnSonKullanimTarihiEkle.Name = "btnSonKullanimTarihiEkle";
            this.btnSonKullanimTarihiEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSonKullanimTarihiEkle_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYenile);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKaydet);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnHepsi);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnHicBiri);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTersi);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnPaletBoz);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Visible = false;
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnBirimDegistir);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnBarkodDegistir);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnPaletBlokaj);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnBlokajKaldırma);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSonKullanimTarihiEkle);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnPartiDeğiştir);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Palet Detay Değiştir";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 705);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1052, 30);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 193);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1052, 512);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.layoutControl3);
            this.panelControl2.Location = new System.Drawing.Point(12, 233);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1028, 267);
            this.panelControl2.TabIndex = 5;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.gridControlList);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(1024, 263);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // gridControlList
            // 
            this.gridControlList.Location = new System.Drawing.Point(2, 2);
            this.gridControlList.MainView = this.gridViewList;
            this.gridControlList.MenuManager = this.ribbon;
            this.gridControlList.Name = "gridControlList";
            this.gridControlList.Size = new System.Drawing.Size(1020, 259);
            this.gridControlList.TabIndex = 4;
            this.gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewList});
            // 
            // gridViewList
            // 
            this.gridViewList.GridControl = this.gridControlList;
            this.gridViewList.Name = "gridViewList";
            this.gridViewList.OptionsView.ColumnAutoWidth = false;
            this.gridViewList.OptionsView.ShowAutoFilterRow = true;
            this.gridViewList.OptionsView.ShowFooter = true;
            this.gridViewList.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1024, 263);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.gridControlList;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1024, 263);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl2);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1028, 217);
            this.panelControl1.TabIndex = 4;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtLotNo);
            this.layoutControl2.Controls.Add(this.txtParti);
            this.layoutControl2.Controls.Add(this.dtSonKullanimTarihi);
            this.layoutControl2.Controls.Add(this.lookupBirimler);
            this.layoutControl2.Controls.Add(this.txtBarkod);
            this.layoutControl2.Controls.Add(this.btnYeniStokAdı);
            this.layoutControl2.Controls.Add(this.btnYeniStokkodu);
            this.layoutControl2.Controls.Add(this.btnStokAdi);
            this.layoutControl2.Controls.Add(this.btnStokkodu);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1024, 213);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // dtSonKullanimTarihi
            // 
            this.dtSonKullanimTarihi.EditValue = null;
            this.dtSonKullanimTarihi.Location = new System.Drawing.Point(120, 158);
            this.dtSonKullanimTarihi.MenuManager = this.ribbon;
            this.dtSonKullanimTarihi.Name = "dtSonKullanimTarihi";
            this.dtSonKullanimTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonKullanimTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonKullanimTarihi.Size = new System.Drawing.Size(370, 22);
            this.dtSonKullanimTarihi.StyleController = this.layoutControl2;
            this.dtSonKullanimTarihi.TabIndex = 10;
            // 
            // lookupBirimler
            // 
            this.lookupBirimler.Location = new System.Drawing.Point(120, 132);
            this.lookupBirimler.MenuManager = this.ribbon;
            this.lookupBirimler.Name = "lookupBirimler";
            this.lookupBirimler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupBirimler.Properties.PopupView = this.gridLookUpEdit1View;
            this.lookupBirimler.Size = new System.Drawing.Size(370, 22);
            this.lookupBirimler.StyleController = this.layoutControl2;
            this.lookupBirimler.TabIndex = 9;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtBarkod
            // 
            this.txtBarkod.Location = new System.Drawing.Point(120, 106);
            this.txtBarkod.MenuManager = this.ribbon;
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(370, 22);
            this.txtBarkod.StyleController = this.layoutControl2;
            this.txtBarkod.TabIndex = 8;
            // 
            // btnYeniStokAdı
            // 
            this.btnYeniStokAdı.Location = new System.Drawing.Point(120, 80);
            this.btnYeniStokAdı.MenuManager = this.ribbon;
            this.btnYeniStokAdı.Name = "btnYeniStokAdı";
            this.btnYeniStokAdı.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnYeniStokAdı.Size = new System.Drawing.Size(370, 22);
            this.btnYeniStokAdı.StyleController = this.layoutControl2;
            this.btnYeniStokAdı.TabIndex = 7;
            this.btnYeniStokAdı.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnYeniStokAdı_ButtonClick);
            // 
            // btnYeniStokkodu
            // 
            this.btnYeniStokkodu.Location = new System.Drawing.Point(120, 54);
            this.btnYeniStokkodu.MenuManager = this.ribbon;
            this.btnYeniStokkodu.Name = "btnYeniStokkodu";
            this.btnYeniStokkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnYeniStokkodu.Size = new System.Drawing.Size(370, 22);
            this.btnYeniStokkodu.StyleController = this.layoutControl2;
            this.btnYeniStokkodu.TabIndex = 6;
            this.btnYeniStokkodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnYeniStokkodu_ButtonClick);
            this.btnYeniStokkodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnYeniStokkodu_KeyDown);
            // 
            // btnStokAdi
            // 
            this.btnStokAdi.Location = new System.Drawing.Point(120, 28);
            this.btnStokAdi.MenuManager = this.ribbon;
            this.btnStokAdi.Name = "btnStokAdi";
            this.btnStokAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnStokAdi.Size = new System.Drawing.Size(370, 22);
            this.btnStokAdi.StyleController = this.layoutControl2;
            this.btnStokAdi.TabIndex = 5;
            this.btnStokAdi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnStokAdi_ButtonClick);
            // 
            // btnStokkodu
            // 
            this.btnStokkodu.Location = new System.Drawing.Point(120, 2);
            this.btnStokkodu.MenuManager = this.ribbon;
            this.btnStokkodu.Name = "btnStokkodu";
            this.btnStokkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnStokkodu.Size = new System.Drawing.Size(370, 22);
            this.btnStokkodu.StyleController = this.layoutControl2;
            this.btnStokkodu.TabIndex = 4;
            this.btnStokkodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnStokkodu_ButtonClick);
            this.btnStokkodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnStokkodu_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem2,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1003, 218);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnStokkodu;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(492, 26);
            this.layoutControlItem3.Text = "Stok Kodu";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(115, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 208);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(492, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnStokAdi;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(492, 26);
            this.layoutControlItem4.Text = "Stok Adı";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(115, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnYeniStokkodu;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(492, 26);
            this.layoutControlItem5.Text = "Yeni Stok Kodu";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(115, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnYeniStokAdı;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(492, 26);
            this.layoutControlItem6.Text = "Yeni Stok Adı";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(115, 16);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(492, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(511, 218);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtBarkod;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(492, 26);
            this.layoutControlItem8.Text = "Barkod ";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(115, 16);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lookupBirimler;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(492, 26);
            this.layoutControlItem9.Text = "Birim";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(115, 16);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dtSonKullanimTarihi;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(492, 26);
            this.layoutControlItem10.Text = "Son Kullanim Tarihi ";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(115, 16);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1052, 512);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1032, 221);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 221);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1032, 271);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // txtParti
            // 
            this.txtParti.Location = new System.Drawing.Point(120, 184);
            this.txtParti.MenuManager = this.ribbon;
            this.txtParti.Name = "txtParti";
            this.txtParti.Size = new System.Drawing.Size(124, 22);
            this.txtParti.StyleController = this.layoutControl2;
            this.txtParti.TabIndex = 11;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtParti;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(246, 26);
            this.layoutControlItem11.Text = "Parti";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(115, 16);
            // 
            // txtLotNo
            // 
            this.txtLotNo.Location = new System.Drawing.Point(366, 184);
            this.txtLotNo.MenuManager = this.ribbon;
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(124, 22);
            this.txtLotNo.StyleController = this.layoutControl2;
            this.txtLotNo.TabIndex = 12;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtLotNo;
            this.layoutControlItem12.Location = new System.Drawing.Point(246, 182);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(246, 26);
            this.layoutControlItem12.Text = "Lot";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(115, 16);
            // 
            // btnPartiDeğiştir
            // 
            this.btnPartiDeğiştir.Caption = "Parti Lot Değiştir";
            this.btnPartiDeğiştir.Id = 14;
            this.btnPartiDeğiştir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPartiDeğiştir.ImageOptions.SvgImage")));
            this.btnPartiDeğiştir.Name = "btnPartiDeğiştir";
            this.btnPartiDeğiştir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPartiDeğiştir_ItemClick);
            // 
            // frm_395_PaletLokasyonVirman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 735);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_395_PaletLokasyonVirman";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_395_PaletLokasyonVirman";
            this.Load += new System.EventHandler(this.frm_395_PaletLokasyonVirman_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtSonKullanimTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonKullanimTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBirimler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnYeniStokAdı.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnYeniStokkodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStokAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStokkodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLotNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnYeni;
        private DevExpress.XtraBars.BarButtonItem btnYenile;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraBars.BarButtonItem btnHepsi;
        private DevExpress.XtraBars.BarButtonItem btnHicBiri;
        private DevExpress.XtraBars.BarButtonItem btnTersi;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ButtonEdit btnYeniStokAdı;
        private DevExpress.XtraEditors.ButtonEdit btnYeniStokkodu;
        private DevExpress.XtraEditors.ButtonEdit btnStokAdi;
        private DevExpress.XtraEditors.ButtonEdit btnStokkodu;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnPaletBoz;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnBirimDegistir;
        private DevExpress.XtraBars.BarButtonItem btnBarkodDegistir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraEditors.TextEdit txtBarkod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.GridLookUpEdit lookupBirimler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.BarButtonItem btnPaletBlokaj;
        private DevExpress.XtraBars.BarButtonItem btnBlokajKaldırma;
        private DevExpress.XtraBars.BarButtonItem btnSonKullanimTarihiEkle;
        private DevExpress.XtraEditors.DateEdit dtSonKullanimTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit txtLotNo;
        private DevExpress.XtraEditors.TextEdit txtParti;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraBars.BarButtonItem btnPartiDeğiştir;
    }
}
