namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    partial class frm244MalKabul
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm244MalKabul));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridViewPallets = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlLines = new DevExpress.XtraGrid.GridControl();
            this.gridViewLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnMalKabulFormuTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaletEtiketiYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnOnay = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaletEtiketiTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnTekrarTopluYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnTekrarTekYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnOnayYetkili = new DevExpress.XtraBars.BarButtonItem();
            this.btnYenile = new DevExpress.XtraBars.BarButtonItem();
            this.btnEkPaletEtiketiYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaletDüzeltme = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.IsEirsaliye = new BririLix.UserControl.UC_SelectYesNo();
            this.lookUpEditAracTipi = new DevExpress.XtraEditors.LookUpEdit();
            this.gridLookUpEditTeslimAlanSrmMerkezi = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridLookUpEditIslemYapanSrmMerkezi = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lookUpEditYukTipi = new DevExpress.XtraEditors.LookUpEdit();
            this.gridlookupDepo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.spinRampaNo = new DevExpress.XtraEditors.SpinEdit();
            this.dtCreateDate = new DevExpress.XtraEditors.DateEdit();
            this.dtRampaCikis = new DevExpress.XtraEditors.DateEdit();
            this.dtRampaGiris = new DevExpress.XtraEditors.DateEdit();
            this.txtCariUnvan = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCariKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtAracPlaka = new DevExpress.XtraEditors.TextEdit();
            this.txtSurucuSoyad = new DevExpress.XtraEditors.TextEdit();
            this.txtSurucuCepTel = new DevExpress.XtraEditors.TextEdit();
            this.txtSurucuAd = new DevExpress.XtraEditors.TextEdit();
            this.txtSurucuTC = new DevExpress.XtraEditors.TextEdit();
            this.txtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            this.dtBelgeTarihi = new DevExpress.XtraEditors.DateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupGrid = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockDuzetlme = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnDüzeltme = new DevExpress.XtraEditors.SimpleButton();
            this.dtSKT = new DevExpress.XtraEditors.DateEdit();
            this.txtBirim = new DevExpress.XtraEditors.TextEdit();
            this.txtLotNo = new DevExpress.XtraEditors.TextEdit();
            this.txtPartiKodu = new DevExpress.XtraEditors.TextEdit();
            this.clcMiktar = new DevExpress.XtraEditors.CalcEdit();
            this.txtStokAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtStokkodu = new DevExpress.XtraEditors.TextEdit();
            this.txtPaletBarkodu = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPallets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IsEirsaliye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAracTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditTeslimAlanSrmMerkezi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditIslemYapanSrmMerkezi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditYukTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridlookupDepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRampaNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRampaCikis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRampaCikis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRampaGiris.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRampaGiris.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAracPlaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurucuSoyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurucuCepTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurucuAd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurucuTC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockDuzetlme.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSKT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSKT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLotNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartiKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaletBarkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewPallets
            // 
            this.gridViewPallets.DetailHeight = 295;
            this.gridViewPallets.GridControl = this.gridControlLines;
            this.gridViewPallets.Name = "gridViewPallets";
            this.gridViewPallets.OptionsBehavior.Editable = false;
            this.gridViewPallets.OptionsView.ColumnAutoWidth = false;
            this.gridViewPallets.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPallets.OptionsView.ShowFooter = true;
            this.gridViewPallets.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlLines
            // 
            this.gridControlLines.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            gridLevelNode1.LevelTemplate = this.gridViewPallets;
            gridLevelNode1.RelationName = "Pallets";
            this.gridControlLines.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlLines.Location = new System.Drawing.Point(24, 230);
            this.gridControlLines.MainView = this.gridViewLines;
            this.gridControlLines.MenuManager = this.ribbon;
            this.gridControlLines.Name = "gridControlLines";
            this.gridControlLines.ShowOnlyPredefinedDetails = true;
            this.gridControlLines.Size = new System.Drawing.Size(1224, 302);
            this.gridControlLines.TabIndex = 6;
            this.gridControlLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLines,
            this.gridViewPallets});
            // 
            // gridViewLines
            // 
            this.gridViewLines.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.gridViewLines.Appearance.Row.Options.UseFont = true;
            this.gridViewLines.DetailHeight = 349;
            this.gridViewLines.FixedLineWidth = 3;
            this.gridViewLines.GridControl = this.gridControlLines;
            this.gridViewLines.Name = "gridViewLines";
            this.gridViewLines.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewLines.OptionsCustomization.AllowFilter = false;
            this.gridViewLines.OptionsCustomization.AllowGroup = false;
            this.gridViewLines.OptionsCustomization.AllowSort = false;
            this.gridViewLines.OptionsMenu.EnableColumnMenu = false;
            this.gridViewLines.OptionsView.ColumnAutoWidth = false;
            this.gridViewLines.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewLines.OptionsView.ShowGroupPanel = false;
            this.gridViewLines.OptionsView.ShowIndicator = false;
            this.gridViewLines.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewLines_MasterRowExpanded);
            this.gridViewLines.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewLines_ShowingEditor);
            this.gridViewLines.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewLines_FocusedRowChanged);
            this.gridViewLines.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewLines_CustomUnboundColumnData);
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnKaydet,
            this.btnMalKabulFormuTasarla,
            this.barButtonItem2,
            this.btnPaletEtiketiYazdir,
            this.btnOnay,
            this.btnPaletEtiketiTasarla,
            this.btnTekrarTopluYazdir,
            this.btnTekrarTekYazdir,
            this.btnOnayYetkili,
            this.btnYenile,
            this.btnEkPaletEtiketiYazdir,
            this.btnPaletDüzeltme});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ribbon.MaxItemId = 13;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 257;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1272, 162);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Caption = "Kaydet";
            this.btnKaydet.Id = 1;
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // btnMalKabulFormuTasarla
            // 
            this.btnMalKabulFormuTasarla.Caption = "Mal Kabul Formu Tasarla";
            this.btnMalKabulFormuTasarla.Id = 2;
            this.btnMalKabulFormuTasarla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMalKabulFormuTasarla.ImageOptions.SvgImage")));
            this.btnMalKabulFormuTasarla.Name = "btnMalKabulFormuTasarla";
            this.btnMalKabulFormuTasarla.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnMalKabulFormuTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMalKabulFormuTasarla_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Mal Kabul Formu Yazdır";
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btnPaletEtiketiYazdir
            // 
            this.btnPaletEtiketiYazdir.Caption = "Palet Etiketi Yazdır";
            this.btnPaletEtiketiYazdir.Enabled = false;
            this.btnPaletEtiketiYazdir.Id = 4;
            this.btnPaletEtiketiYazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPaletEtiketiYazdir.ImageOptions.SvgImage")));
            this.btnPaletEtiketiYazdir.Name = "btnPaletEtiketiYazdir";
            this.btnPaletEtiketiYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaletEtiketiYazdir_ItemClick);
            // 
            // btnOnay
            // 
            this.btnOnay.Caption = "Onayla";
            this.btnOnay.Id = 5;
            this.btnOnay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOnay.ImageOptions.SvgImage")));
            this.btnOnay.Name = "btnOnay";
            this.btnOnay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnay_ItemClick);
            // 
            // btnPaletEtiketiTasarla
            // 
            this.btnPaletEtiketiTasarla.Caption = "Palet Etiketi Tasarla";
            this.btnPaletEtiketiTasarla.Id = 6;
            this.btnPaletEtiketiTasarla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPaletEtiketiTasarla.ImageOptions.SvgImage")));
            this.btnPaletEtiketiTasarla.Name = "btnPaletEtiketiTasarla";
            this.btnPaletEtiketiTasarla.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPaletEtiketiTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaletEtiketiTasarla_ItemClick);
            // 
            // btnTekrarTopluYazdir
            // 
            this.btnTekrarTopluYazdir.Caption = "Palet Etiketi Yazdır Toplu";
            this.btnTekrarTopluYazdir.Id = 7;
            this.btnTekrarTopluYazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTekrarTopluYazdir.ImageOptions.SvgImage")));
            this.btnTekrarTopluYazdir.Name = "btnTekrarTopluYazdir";
            this.btnTekrarTopluYazdir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnTekrarTopluYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTekrarTopluYazdir_ItemClick);
            // 
            // btnTekrarTekYazdir
            // 
            this.btnTekrarTekYazdir.Caption = "Palet Etiketi Yazdır Tekli";
            this.btnTekrarTekYazdir.Id = 8;
            this.btnTekrarTekYazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTekrarTekYazdir.ImageOptions.SvgImage")));
            this.btnTekrarTekYazdir.Name = "btnTekrarTekYazdir";
            this.btnTekrarTekYazdir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnTekrarTekYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTekrarTekYazdir_ItemClick);
            // 
            // btnOnayYetkili
            // 
            this.btnOnayYetkili.Caption = "Yetkili Mal Kabul Onay";
            this.btnOnayYetkili.Id = 9;
            this.btnOnayYetkili.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOnayYetkili.ImageOptions.SvgImage")));
            this.btnOnayYetkili.Name = "btnOnayYetkili";
            this.btnOnayYetkili.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnayYetkili_ItemClick);
            // 
            // btnYenile
            // 
            this.btnYenile.Caption = "Yenile";
            this.btnYenile.Id = 10;
            this.btnYenile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYenile.ImageOptions.SvgImage")));
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYenile_ItemClick);
            // 
            // btnEkPaletEtiketiYazdir
            // 
            this.btnEkPaletEtiketiYazdir.Caption = "Ek Palet Etiketi Yazdir";
            this.btnEkPaletEtiketiYazdir.Id = 11;
            this.btnEkPaletEtiketiYazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEkPaletEtiketiYazdir.ImageOptions.SvgImage")));
            this.btnEkPaletEtiketiYazdir.Name = "btnEkPaletEtiketiYazdir";
            this.btnEkPaletEtiketiYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEkPaletEtiketiYazdir_ItemClick);
            // 
            // btnPaletDüzeltme
            // 
            this.btnPaletDüzeltme.Caption = "Palet Düzeltme ";
            this.btnPaletDüzeltme.Id = 12;
            this.btnPaletDüzeltme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPaletDüzeltme.ImageOptions.SvgImage")));
            this.btnPaletDüzeltme.Name = "btnPaletDüzeltme";
            this.btnPaletDüzeltme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaletDüzeltme_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOnay);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnOnayYetkili);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYenile);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnPaletEtiketiTasarla);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnMalKabulFormuTasarla);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnPaletEtiketiYazdir);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnTekrarTopluYazdir);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnTekrarTekYazdir);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Yazdırma İşlemleri";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnEkPaletEtiketiYazdir);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnPaletDüzeltme);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 718);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1272, 30);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.IsEirsaliye);
            this.layoutControl1.Controls.Add(this.gridControlLines);
            this.layoutControl1.Controls.Add(this.lookUpEditAracTipi);
            this.layoutControl1.Controls.Add(this.gridLookUpEditTeslimAlanSrmMerkezi);
            this.layoutControl1.Controls.Add(this.gridLookUpEditIslemYapanSrmMerkezi);
            this.layoutControl1.Controls.Add(this.lookUpEditYukTipi);
            this.layoutControl1.Controls.Add(this.gridlookupDepo);
            this.layoutControl1.Controls.Add(this.spinRampaNo);
            this.layoutControl1.Controls.Add(this.dtCreateDate);
            this.layoutControl1.Controls.Add(this.dtRampaCikis);
            this.layoutControl1.Controls.Add(this.dtRampaGiris);
            this.layoutControl1.Controls.Add(this.txtCariUnvan);
            this.layoutControl1.Controls.Add(this.txtCariKodu);
            this.layoutControl1.Controls.Add(this.txtAracPlaka);
            this.layoutControl1.Controls.Add(this.txtSurucuSoyad);
            this.layoutControl1.Controls.Add(this.txtSurucuCepTel);
            this.layoutControl1.Controls.Add(this.txtSurucuAd);
            this.layoutControl1.Controls.Add(this.txtSurucuTC);
            this.layoutControl1.Controls.Add(this.txtBelgeNo);
            this.layoutControl1.Controls.Add(this.dtBelgeTarihi);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 162);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(4657, 460, 975, 600);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1272, 556);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // IsEirsaliye
            // 
            this.IsEirsaliye.EditValue = ReelClassLibrary.ORTAK.ENUM.EvetHayir.Seciniz;
            this.IsEirsaliye.Location = new System.Drawing.Point(151, 178);
            this.IsEirsaliye.MenuManager = this.ribbon;
            this.IsEirsaliye.Name = "IsEirsaliye";
            this.IsEirsaliye.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IsEirsaliye.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Seçiniz..", ReelClassLibrary.ORTAK.ENUM.EvetHayir.Seciniz, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Hayır", ReelClassLibrary.ORTAK.ENUM.EvetHayir.Hayir, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Evet", ReelClassLibrary.ORTAK.ENUM.EvetHayir.Evet, 2)});
            this.IsEirsaliye.Properties.ReadOnly = true;
            this.IsEirsaliye.Size = new System.Drawing.Size(73, 22);
            this.IsEirsaliye.StyleController = this.layoutControl1;
            this.IsEirsaliye.TabIndex = 19;
            // 
            // lookUpEditAracTipi
            // 
            this.lookUpEditAracTipi.EnterMoveNextControl = true;
            this.lookUpEditAracTipi.Location = new System.Drawing.Point(1060, 178);
            this.lookUpEditAracTipi.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lookUpEditAracTipi.MenuManager = this.ribbon;
            this.lookUpEditAracTipi.Name = "lookUpEditAracTipi";
            this.lookUpEditAracTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAracTipi.Properties.NullText = "Araç Tipi Seçiniz..";
            this.lookUpEditAracTipi.Size = new System.Drawing.Size(128, 22);
            this.lookUpEditAracTipi.StyleController = this.layoutControl1;
            this.lookUpEditAracTipi.TabIndex = 6;
            // 
            // gridLookUpEditTeslimAlanSrmMerkezi
            // 
            this.gridLookUpEditTeslimAlanSrmMerkezi.EditValue = "";
            this.gridLookUpEditTeslimAlanSrmMerkezi.EnterMoveNextControl = true;
            this.gridLookUpEditTeslimAlanSrmMerkezi.Location = new System.Drawing.Point(584, 180);
            this.gridLookUpEditTeslimAlanSrmMerkezi.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridLookUpEditTeslimAlanSrmMerkezi.Name = "gridLookUpEditTeslimAlanSrmMerkezi";
            this.gridLookUpEditTeslimAlanSrmMerkezi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditTeslimAlanSrmMerkezi.Properties.NullText = "Teslim Alan Sorumlu Seçiniz..";
            this.gridLookUpEditTeslimAlanSrmMerkezi.Properties.PopupView = this.gridView2;
            this.gridLookUpEditTeslimAlanSrmMerkezi.Size = new System.Drawing.Size(321, 22);
            this.gridLookUpEditTeslimAlanSrmMerkezi.StyleController = this.layoutControl1;
            this.gridLookUpEditTeslimAlanSrmMerkezi.TabIndex = 23;
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 295;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridLookUpEditIslemYapanSrmMerkezi
            // 
            this.gridLookUpEditIslemYapanSrmMerkezi.EditValue = "";
            this.gridLookUpEditIslemYapanSrmMerkezi.EnterMoveNextControl = true;
            this.gridLookUpEditIslemYapanSrmMerkezi.Location = new System.Drawing.Point(584, 154);
            this.gridLookUpEditIslemYapanSrmMerkezi.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridLookUpEditIslemYapanSrmMerkezi.Name = "gridLookUpEditIslemYapanSrmMerkezi";
            this.gridLookUpEditIslemYapanSrmMerkezi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditIslemYapanSrmMerkezi.Properties.NullText = "İşlem Yapan Sorumlu Seçiniz..";
            this.gridLookUpEditIslemYapanSrmMerkezi.Properties.PopupView = this.gridView3;
            this.gridLookUpEditIslemYapanSrmMerkezi.Size = new System.Drawing.Size(321, 22);
            this.gridLookUpEditIslemYapanSrmMerkezi.StyleController = this.layoutControl1;
            this.gridLookUpEditIslemYapanSrmMerkezi.TabIndex = 24;
            // 
            // gridView3
            // 
            this.gridView3.DetailHeight = 295;
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // lookUpEditYukTipi
            // 
            this.lookUpEditYukTipi.EnterMoveNextControl = true;
            this.lookUpEditYukTipi.Location = new System.Drawing.Point(773, 75);
            this.lookUpEditYukTipi.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lookUpEditYukTipi.MenuManager = this.ribbon;
            this.lookUpEditYukTipi.Name = "lookUpEditYukTipi";
            this.lookUpEditYukTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditYukTipi.Properties.NullText = "Yük Tipi Seçiniz..";
            this.lookUpEditYukTipi.Size = new System.Drawing.Size(132, 22);
            this.lookUpEditYukTipi.StyleController = this.layoutControl1;
            this.lookUpEditYukTipi.TabIndex = 5;
            // 
            // gridlookupDepo
            // 
            this.gridlookupDepo.EditValue = "";
            this.gridlookupDepo.EnterMoveNextControl = true;
            this.gridlookupDepo.Location = new System.Drawing.Point(584, 50);
            this.gridlookupDepo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridlookupDepo.Name = "gridlookupDepo";
            this.gridlookupDepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridlookupDepo.Properties.NullText = "Depo Seçiniz..";
            this.gridlookupDepo.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridlookupDepo.Size = new System.Drawing.Size(321, 22);
            this.gridlookupDepo.StyleController = this.layoutControl1;
            this.gridlookupDepo.TabIndex = 22;
            this.gridlookupDepo.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.gridlookupDepo_QueryPopUp);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.DetailHeight = 295;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // spinRampaNo
            // 
            this.spinRampaNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRampaNo.EnterMoveNextControl = true;
            this.spinRampaNo.Location = new System.Drawing.Point(584, 75);
            this.spinRampaNo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinRampaNo.MenuManager = this.ribbon;
            this.spinRampaNo.Name = "spinRampaNo";
            this.spinRampaNo.Properties.AllowMouseWheel = false;
            this.spinRampaNo.Properties.DisplayFormat.FormatString = "N0";
            this.spinRampaNo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinRampaNo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinRampaNo.Properties.IsFloatValue = false;
            this.spinRampaNo.Properties.Mask.EditMask = "N0";
            this.spinRampaNo.Size = new System.Drawing.Size(135, 22);
            this.spinRampaNo.StyleController = this.layoutControl1;
            this.spinRampaNo.TabIndex = 5;
            this.spinRampaNo.Enter += new System.EventHandler(this.spinRampaNo_Enter);
            this.spinRampaNo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.spinRampaNo_MouseUp);
            // 
            // dtCreateDate
            // 
            this.dtCreateDate.EditValue = null;
            this.dtCreateDate.Location = new System.Drawing.Point(151, 50);
            this.dtCreateDate.Name = "dtCreateDate";
            this.dtCreateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreateDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.dtCreateDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCreateDate.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            this.dtCreateDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtCreateDate.Properties.ReadOnly = true;
            this.dtCreateDate.Size = new System.Drawing.Size(130, 22);
            this.dtCreateDate.StyleController = this.layoutControl1;
            this.dtCreateDate.TabIndex = 20;
            // 
            // dtRampaCikis
            // 
            this.dtRampaCikis.EditValue = null;
            this.dtRampaCikis.EnterMoveNextControl = true;
            this.dtRampaCikis.Location = new System.Drawing.Point(584, 128);
            this.dtRampaCikis.Name = "dtRampaCikis";
            this.dtRampaCikis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRampaCikis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRampaCikis.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.dtRampaCikis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtRampaCikis.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            this.dtRampaCikis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtRampaCikis.Size = new System.Drawing.Size(135, 22);
            this.dtRampaCikis.StyleController = this.layoutControl1;
            this.dtRampaCikis.TabIndex = 20;
            // 
            // dtRampaGiris
            // 
            this.dtRampaGiris.EditValue = null;
            this.dtRampaGiris.EnterMoveNextControl = true;
            this.dtRampaGiris.Location = new System.Drawing.Point(584, 102);
            this.dtRampaGiris.Name = "dtRampaGiris";
            this.dtRampaGiris.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRampaGiris.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRampaGiris.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            this.dtRampaGiris.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtRampaGiris.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            this.dtRampaGiris.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtRampaGiris.Size = new System.Drawing.Size(135, 22);
            this.dtRampaGiris.StyleController = this.layoutControl1;
            this.dtRampaGiris.TabIndex = 20;
            // 
            // txtCariUnvan
            // 
            this.txtCariUnvan.Location = new System.Drawing.Point(151, 153);
            this.txtCariUnvan.MenuManager = this.ribbon;
            this.txtCariUnvan.Name = "txtCariUnvan";
            this.txtCariUnvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCariUnvan.Properties.ReadOnly = true;
            this.txtCariUnvan.Size = new System.Drawing.Size(278, 22);
            this.txtCariUnvan.StyleController = this.layoutControl1;
            this.txtCariUnvan.TabIndex = 6;
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.Location = new System.Drawing.Point(151, 127);
            this.txtCariKodu.MenuManager = this.ribbon;
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCariKodu.Properties.ReadOnly = true;
            this.txtCariKodu.Size = new System.Drawing.Size(130, 22);
            this.txtCariKodu.StyleController = this.layoutControl1;
            this.txtCariKodu.TabIndex = 27;
            // 
            // txtAracPlaka
            // 
            this.txtAracPlaka.Location = new System.Drawing.Point(1060, 152);
            this.txtAracPlaka.MenuManager = this.ribbon;
            this.txtAracPlaka.Name = "txtAracPlaka";
            this.txtAracPlaka.Size = new System.Drawing.Size(128, 22);
            this.txtAracPlaka.StyleController = this.layoutControl1;
            this.txtAracPlaka.TabIndex = 8;
            // 
            // txtSurucuSoyad
            // 
            this.txtSurucuSoyad.Location = new System.Drawing.Point(1060, 100);
            this.txtSurucuSoyad.MenuManager = this.ribbon;
            this.txtSurucuSoyad.Name = "txtSurucuSoyad";
            this.txtSurucuSoyad.Size = new System.Drawing.Size(128, 22);
            this.txtSurucuSoyad.StyleController = this.layoutControl1;
            this.txtSurucuSoyad.TabIndex = 12;
            // 
            // txtSurucuCepTel
            // 
            this.txtSurucuCepTel.Location = new System.Drawing.Point(1060, 126);
            this.txtSurucuCepTel.MenuManager = this.ribbon;
            this.txtSurucuCepTel.Name = "txtSurucuCepTel";
            this.txtSurucuCepTel.Properties.MaxLength = 10;
            this.txtSurucuCepTel.Size = new System.Drawing.Size(128, 22);
            this.txtSurucuCepTel.StyleController = this.layoutControl1;
            this.txtSurucuCepTel.TabIndex = 5;
            // 
            // txtSurucuAd
            // 
            this.txtSurucuAd.Location = new System.Drawing.Point(1060, 75);
            this.txtSurucuAd.MenuManager = this.ribbon;
            this.txtSurucuAd.Name = "txtSurucuAd";
            this.txtSurucuAd.Size = new System.Drawing.Size(128, 22);
            this.txtSurucuAd.StyleController = this.layoutControl1;
            this.txtSurucuAd.TabIndex = 11;
            // 
            // txtSurucuTC
            // 
            this.txtSurucuTC.EditValue = "";
            this.txtSurucuTC.Location = new System.Drawing.Point(1060, 50);
            this.txtSurucuTC.MenuManager = this.ribbon;
            this.txtSurucuTC.Name = "txtSurucuTC";
            this.txtSurucuTC.Size = new System.Drawing.Size(128, 22);
            this.txtSurucuTC.StyleController = this.layoutControl1;
            this.txtSurucuTC.TabIndex = 21;
            // 
            // txtBelgeNo
            // 
            this.txtBelgeNo.EditValue = "";
            this.txtBelgeNo.Location = new System.Drawing.Point(151, 101);
            this.txtBelgeNo.MenuManager = this.ribbon;
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.Properties.ReadOnly = true;
            this.txtBelgeNo.Size = new System.Drawing.Size(130, 22);
            this.txtBelgeNo.StyleController = this.layoutControl1;
            this.txtBelgeNo.TabIndex = 21;
            // 
            // dtBelgeTarihi
            // 
            this.dtBelgeTarihi.EditValue = null;
            this.dtBelgeTarihi.Location = new System.Drawing.Point(151, 75);
            this.dtBelgeTarihi.Name = "dtBelgeTarihi";
            this.dtBelgeTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBelgeTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBelgeTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtBelgeTarihi.Properties.ReadOnly = true;
            this.dtBelgeTarihi.Size = new System.Drawing.Size(130, 22);
            this.dtBelgeTarihi.StyleController = this.layoutControl1;
            this.dtBelgeTarihi.TabIndex = 19;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.emptySpaceItem6,
            this.layoutControlGroupGrid});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1272, 556);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BorderColor = System.Drawing.Color.DarkGray;
            this.layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup1.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.emptySpaceItem4,
            this.layoutControlItem17,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.layoutControlItem19,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(433, 206);
            this.layoutControlGroup1.Text = "EVRAK BİLGİLERİ";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtBelgeNo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(261, 26);
            this.layoutControlItem2.Text = "İrsaliye No";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(124, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dtBelgeTarihi;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(261, 26);
            this.layoutControlItem1.Text = "İrsaliye Tarihi";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(124, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtCariKodu;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(261, 26);
            this.layoutControlItem11.Text = "Cari Kod";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(124, 16);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtCariUnvan;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 103);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(409, 25);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(409, 25);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(409, 25);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Cari Unvan";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(124, 16);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(261, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(148, 41);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.dtCreateDate;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(261, 25);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(261, 25);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(261, 25);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "İşlem Zamanı";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(124, 16);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(261, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(148, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(261, 51);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(148, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(261, 77);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(148, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.IsEirsaliye;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(204, 28);
            this.layoutControlItem19.Text = "E-İrsaliye Mi?";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(124, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(204, 128);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(205, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup2.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.layoutControlGroup2.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup2.Location = new System.Drawing.Point(909, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(283, 206);
            this.layoutControlGroup2.Text = "ARAÇ/SÜRÜCÜ BİLGİLERİ";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSurucuTC;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(259, 25);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(259, 25);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(259, 25);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Sürücü T.C. Kimlik No";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(124, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtSurucuAd;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(259, 25);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(259, 25);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(259, 25);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Sürücü Adı";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(124, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtSurucuCepTel;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(259, 26);
            this.layoutControlItem7.Text = "Sürücü Cep Telefonu";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(124, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtSurucuSoyad;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(259, 26);
            this.layoutControlItem8.Text = "Sürücü Soyadı";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(124, 16);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtAracPlaka;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(259, 26);
            this.layoutControlItem9.Text = "Araç Plakası";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(124, 16);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lookUpEditAracTipi;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(259, 28);
            this.layoutControlItem10.Text = "Araç Tipi";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(124, 16);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.BorderColor = System.Drawing.Color.LightSeaGreen;
            this.layoutControlGroup3.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup3.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.layoutControlGroup3.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup3.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup3.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.layoutControlGroup3.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.layoutControlItem20,
            this.layoutControlItem14,
            this.layoutControlItem5,
            this.layoutControlItem13,
            this.layoutControlItem18});
            this.layoutControlGroup3.Location = new System.Drawing.Point(433, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(476, 206);
            this.layoutControlGroup3.Text = "MAL KABUL BİLGİLERİ";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.dtRampaGiris;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(266, 26);
            this.layoutControlItem15.Text = "Rampa Giriş Zamanı";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(124, 16);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.dtRampaCikis;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(266, 26);
            this.layoutControlItem16.Text = "Rampa Çıkış Zamanı";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(124, 16);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(266, 52);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(186, 25);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(186, 25);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(186, 26);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(266, 78);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(186, 25);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(186, 25);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(186, 26);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.spinRampaNo;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(266, 27);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(266, 27);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(266, 27);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Rampa No";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(124, 16);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.gridlookupDepo;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(186, 25);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(452, 25);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Depo";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(124, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lookUpEditYukTipi;
            this.layoutControlItem5.Location = new System.Drawing.Point(266, 25);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(186, 27);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(186, 27);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(186, 27);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Yük Tipi";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(45, 16);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.gridLookUpEditIslemYapanSrmMerkezi;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(452, 26);
            this.layoutControlItem13.Text = "İşlem Yapan Sorumlu";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(124, 16);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.gridLookUpEditTeslimAlanSrmMerkezi;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(452, 26);
            this.layoutControlItem18.Text = "Teslim Alan Sorumlu";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(124, 16);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(1192, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(60, 206);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupGrid
            // 
            this.layoutControlGroupGrid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroupGrid.Location = new System.Drawing.Point(0, 206);
            this.layoutControlGroupGrid.Name = "layoutControlGroupGrid";
            this.layoutControlGroupGrid.Size = new System.Drawing.Size(1252, 330);
            this.layoutControlGroupGrid.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControlLines;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1228, 306);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockDuzetlme});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // dockDuzetlme
            // 
            this.dockDuzetlme.Controls.Add(this.dockPanel1_Container);
            this.dockDuzetlme.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockDuzetlme.FloatSize = new System.Drawing.Size(452, 500);
            this.dockDuzetlme.ID = new System.Guid("1bd1b864-b78e-4a9e-8de4-4cbfdef96e70");
            this.dockDuzetlme.Location = new System.Drawing.Point(0, 162);
            this.dockDuzetlme.Name = "dockDuzetlme";
            this.dockDuzetlme.OriginalSize = new System.Drawing.Size(469, 200);
            this.dockDuzetlme.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockDuzetlme.SavedIndex = 0;
            this.dockDuzetlme.Size = new System.Drawing.Size(469, 556);
            this.dockDuzetlme.Text = "Palet Düzeltme";
            this.dockDuzetlme.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl2);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 32);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(459, 520);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnDüzeltme);
            this.layoutControl2.Controls.Add(this.dtSKT);
            this.layoutControl2.Controls.Add(this.txtBirim);
            this.layoutControl2.Controls.Add(this.txtLotNo);
            this.layoutControl2.Controls.Add(this.txtPartiKodu);
            this.layoutControl2.Controls.Add(this.clcMiktar);
            this.layoutControl2.Controls.Add(this.txtStokAdi);
            this.layoutControl2.Controls.Add(this.txtStokkodu);
            this.layoutControl2.Controls.Add(this.txtPaletBarkodu);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(459, 520);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnDüzeltme
            // 
            this.btnDüzeltme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDüzeltme.ImageOptions.SvgImage")));
            this.btnDüzeltme.Location = new System.Drawing.Point(12, 464);
            this.btnDüzeltme.Name = "btnDüzeltme";
            this.btnDüzeltme.Size = new System.Drawing.Size(435, 44);
            this.btnDüzeltme.StyleController = this.layoutControl2;
            this.btnDüzeltme.TabIndex = 12;
            this.btnDüzeltme.Text = "Kaydet";
            this.btnDüzeltme.Click += new System.EventHandler(this.btnDüzeltme_Click);
            // 
            // dtSKT
            // 
            this.dtSKT.EditValue = null;
            this.dtSKT.Location = new System.Drawing.Point(12, 301);
            this.dtSKT.MenuManager = this.ribbon;
            this.dtSKT.Name = "dtSKT";
            this.dtSKT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSKT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSKT.Size = new System.Drawing.Size(435, 22);
            this.dtSKT.StyleController = this.layoutControl2;
            this.dtSKT.TabIndex = 11;
            // 
            // txtBirim
            // 
            this.txtBirim.Location = new System.Drawing.Point(231, 166);
            this.txtBirim.MenuManager = this.ribbon;
            this.txtBirim.Name = "txtBirim";
            this.txtBirim.Properties.ReadOnly = true;
            this.txtBirim.Size = new System.Drawing.Size(216, 22);
            this.txtBirim.StyleController = this.layoutControl2;
            this.txtBirim.TabIndex = 10;
            // 
            // txtLotNo
            // 
            this.txtLotNo.Location = new System.Drawing.Point(12, 256);
            this.txtLotNo.MenuManager = this.ribbon;
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(435, 22);
            this.txtLotNo.StyleController = this.layoutControl2;
            this.txtLotNo.TabIndex = 9;
            // 
            // txtPartiKodu
            // 
            this.txtPartiKodu.Location = new System.Drawing.Point(12, 211);
            this.txtPartiKodu.MenuManager = this.ribbon;
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.Size = new System.Drawing.Size(435, 22);
            this.txtPartiKodu.StyleController = this.layoutControl2;
            this.txtPartiKodu.TabIndex = 8;
            // 
            // clcMiktar
            // 
            this.clcMiktar.Location = new System.Drawing.Point(12, 166);
            this.clcMiktar.MenuManager = this.ribbon;
            this.clcMiktar.Name = "clcMiktar";
            this.clcMiktar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcMiktar.Size = new System.Drawing.Size(215, 22);
            this.clcMiktar.StyleController = this.layoutControl2;
            this.clcMiktar.TabIndex = 7;
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.Location = new System.Drawing.Point(12, 121);
            this.txtStokAdi.MenuManager = this.ribbon;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Properties.ReadOnly = true;
            this.txtStokAdi.Size = new System.Drawing.Size(435, 22);
            this.txtStokAdi.StyleController = this.layoutControl2;
            this.txtStokAdi.TabIndex = 6;
            // 
            // txtStokkodu
            // 
            this.txtStokkodu.Location = new System.Drawing.Point(12, 76);
            this.txtStokkodu.MenuManager = this.ribbon;
            this.txtStokkodu.Name = "txtStokkodu";
            this.txtStokkodu.Properties.ReadOnly = true;
            this.txtStokkodu.Size = new System.Drawing.Size(435, 22);
            this.txtStokkodu.StyleController = this.layoutControl2;
            this.txtStokkodu.TabIndex = 5;
            // 
            // txtPaletBarkodu
            // 
            this.txtPaletBarkodu.Location = new System.Drawing.Point(12, 31);
            this.txtPaletBarkodu.MenuManager = this.ribbon;
            this.txtPaletBarkodu.Name = "txtPaletBarkodu";
            this.txtPaletBarkodu.Properties.ReadOnly = true;
            this.txtPaletBarkodu.Size = new System.Drawing.Size(435, 22);
            this.txtPaletBarkodu.StyleController = this.layoutControl2;
            this.txtPaletBarkodu.TabIndex = 4;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.emptySpaceItem9,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem28,
            this.layoutControlItem27,
            this.layoutControlItem29});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(459, 520);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtPaletBarkodu;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(439, 45);
            this.layoutControlItem21.Text = "Palet Barkodu";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(78, 16);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 315);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(439, 137);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtStokkodu;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 45);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(439, 45);
            this.layoutControlItem22.Text = "Stokkodu";
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtStokAdi;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(439, 45);
            this.layoutControlItem23.Text = "Stok Adi";
            this.layoutControlItem23.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.clcMiktar;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(219, 45);
            this.layoutControlItem24.Text = "Miktar";
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtPartiKodu;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(439, 45);
            this.layoutControlItem25.Text = "Parti";
            this.layoutControlItem25.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtLotNo;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 225);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(439, 45);
            this.layoutControlItem26.Text = "Lot";
            this.layoutControlItem26.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.dtSKT;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(439, 45);
            this.layoutControlItem28.Text = "SKT";
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtBirim;
            this.layoutControlItem27.Location = new System.Drawing.Point(219, 135);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(220, 45);
            this.layoutControlItem27.Text = "Birimi";
            this.layoutControlItem27.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.btnDüzeltme;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 452);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(439, 48);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // frm244MalKabul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1272, 748);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "frm244MalKabul";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Mal Kabul";
            this.Load += new System.EventHandler(this.frm244MalKabul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPallets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IsEirsaliye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAracTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditTeslimAlanSrmMerkezi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditIslemYapanSrmMerkezi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditYukTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridlookupDepo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRampaNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRampaCikis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRampaCikis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRampaGiris.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRampaGiris.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAracPlaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurucuSoyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurucuCepTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurucuAd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurucuTC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockDuzetlme.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtSKT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSKT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLotNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartiKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokkodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaletBarkodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.DateEdit dtBelgeTarihi;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnQRCode;
        private DevExpress.XtraBars.BarButtonItem btnMalKabul;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageYurtici;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageIthalat;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtSurucuTC;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtSurucuAd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtSurucuSoyad;
        private DevExpress.XtraEditors.TextEdit txtSurucuCepTel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit txtAracPlaka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ButtonEdit txtCariKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.ButtonEdit txtCariUnvan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.DateEdit dtRampaCikis;
        private DevExpress.XtraEditors.DateEdit dtRampaGiris;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.DateEdit dtCreateDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.SpinEdit spinRampaNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.GridLookUpEdit gridlookupDepo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditYukTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditTeslimAlanSrmMerkezi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditIslemYapanSrmMerkezi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAracTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGrid;
        private DevExpress.XtraGrid.GridControl gridControlLines;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLines;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private BririLix.UserControl.UC_SelectYesNo IsEirsaliye;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarButtonItem btnMalKabulFormuTasarla;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnPaletEtiketiYazdir;
        private DevExpress.XtraBars.BarButtonItem btnOnay;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPallets;
        private DevExpress.XtraBars.BarButtonItem btnPaletEtiketiTasarla;
        private DevExpress.XtraBars.BarButtonItem btnTekrarTopluYazdir;
        private DevExpress.XtraBars.BarButtonItem btnTekrarTekYazdir;
        private DevExpress.XtraBars.BarButtonItem btnOnayYetkili;
        private DevExpress.XtraBars.BarButtonItem btnYenile;
        private DevExpress.XtraBars.BarButtonItem btnEkPaletEtiketiYazdir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnPaletDüzeltme;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockDuzetlme;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btnDüzeltme;
        private DevExpress.XtraEditors.DateEdit dtSKT;
        private DevExpress.XtraEditors.TextEdit txtBirim;
        private DevExpress.XtraEditors.TextEdit txtLotNo;
        private DevExpress.XtraEditors.TextEdit txtPartiKodu;
        private DevExpress.XtraEditors.CalcEdit clcMiktar;
        private DevExpress.XtraEditors.TextEdit txtStokAdi;
        private DevExpress.XtraEditors.TextEdit txtStokkodu;
        private DevExpress.XtraEditors.TextEdit txtPaletBarkodu;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
    }
}
