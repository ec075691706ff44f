namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    partial class frm_244_YurticiMalKabul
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_244_YurticiMalKabul));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirekle = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnserino = new DevExpress.XtraBars.BarButtonItem();
            this.btnpaste = new DevExpress.XtraBars.BarButtonItem();
            this.lblID = new DevExpress.XtraBars.BarHeaderItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlEvrak = new DevExpress.XtraGrid.GridControl();
            this.gridViewEvrak = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSorumlulukMerkezi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjeAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStokIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProformaMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeslimMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKabulMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEksikMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clcEksikMiktar = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.timeCikis = new DevExpress.XtraEditors.TimeEdit();
            this.txtAracTipi = new DevExpress.XtraEditors.ButtonEdit();
            this.txtYükTipi = new DevExpress.XtraEditors.ButtonEdit();
            this.txtRampa = new DevExpress.XtraEditors.ButtonEdit();
            this.timeGiris = new DevExpress.XtraEditors.TimeEdit();
            this.txtCepTel = new DevExpress.XtraEditors.ButtonEdit();
            this.txtSurucuAdSoyad = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTcVkn = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPlaka = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDepoAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.IsEirsaliye = new BririLix.UserControl.UC_SelectYesNo();
            this.txtPlasiyerAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.txtSrmAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.txtPlasiyer = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDepoNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtSrmKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.dtEvrakTarihi = new DevExpress.XtraEditors.DateEdit();
            this.dtBelgeTarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtCariUnvan = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCariKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            this.txtSira = new DevExpress.XtraEditors.ButtonEdit();
            this.txtSeri = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lytCariUnvan = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytEirsaliye = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytBelgeNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytMatbuSeri = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytMatbuSira = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytCariKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEvrak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEvrak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcEksikMiktar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeCikis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAracTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYükTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRampa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeGiris.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCepTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurucuAdSoyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTcVkn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEirsaliye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlasiyerAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSrmAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlasiyer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSrmKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEvrakTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEvrakTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCariUnvan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytEirsaliye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBelgeNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytMatbuSeri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytMatbuSira)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCariKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnyeni,
            this.btnkaydet,
            this.btnsatirekle,
            this.btnsatirsil,
            this.btnserino,
            this.btnpaste,
            this.lblID});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 15;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1868, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "Yeni";
            this.btnyeni.Id = 5;
            this.btnyeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyeni.ImageOptions.SvgImage")));
            this.btnyeni.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 6;
            this.btnkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkaydet.ImageOptions.SvgImage")));
            this.btnkaydet.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnsatirekle
            // 
            this.btnsatirekle.Caption = "Satır Ekle";
            this.btnsatirekle.Id = 7;
            this.btnsatirekle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatirekle.ImageOptions.SvgImage")));
            this.btnsatirekle.Name = "btnsatirekle";
            this.btnsatirekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirekle_ItemClick);
            // 
            // btnsatirsil
            // 
            this.btnsatirsil.Caption = "Satır Sil";
            this.btnsatirsil.Id = 8;
            this.btnsatirsil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatirsil.ImageOptions.SvgImage")));
            this.btnsatirsil.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Q));
            this.btnsatirsil.Name = "btnsatirsil";
            this.btnsatirsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirsil_ItemClick);
            // 
            // btnserino
            // 
            this.btnserino.Caption = "Seri No Oluştur";
            this.btnserino.Id = 11;
            this.btnserino.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnserino.ImageOptions.SvgImage")));
            this.btnserino.Name = "btnserino";
            // 
            // btnpaste
            // 
            this.btnpaste.Id = 13;
            this.btnpaste.Name = "btnpaste";
            // 
            // lblID
            // 
            this.lblID.Id = 14;
            this.lblID.Name = "lblID";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Evrak İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirekle);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirsil);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Satır İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lblID);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 853);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1868, 36);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlEvrak);
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.Location = new System.Drawing.Point(0, 193);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 291, 812, 500);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1868, 661);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlEvrak
            // 
            this.gridControlEvrak.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.gridControlEvrak.Location = new System.Drawing.Point(12, 274);
            this.gridControlEvrak.MainView = this.gridViewEvrak;
            this.gridControlEvrak.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControlEvrak.MenuManager = this.ribbon;
            this.gridControlEvrak.Name = "gridControlEvrak";
            this.gridControlEvrak.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.clcEksikMiktar});
            this.gridControlEvrak.Size = new System.Drawing.Size(1844, 375);
            this.gridControlEvrak.TabIndex = 4;
            this.gridControlEvrak.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEvrak});
            // 
            // gridViewEvrak
            // 
            this.gridViewEvrak.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNumber,
            this.colSorumlulukMerkezi,
            this.colProjeKodu,
            this.colProjeAdi,
            this.colStokKodu,
            this.colStokIsmi,
            this.colProformaMiktar,
            this.colTeslimMiktari,
            this.colMiktar,
            this.colKabulMiktar,
            this.colEksikMiktar});
            this.gridViewEvrak.DetailHeight = 415;
            this.gridViewEvrak.FixedLineWidth = 3;
            this.gridViewEvrak.GridControl = this.gridControlEvrak;
            this.gridViewEvrak.Name = "gridViewEvrak";
            this.gridViewEvrak.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewEvrak.OptionsCustomization.AllowFilter = false;
            this.gridViewEvrak.OptionsCustomization.AllowGroup = false;
            this.gridViewEvrak.OptionsCustomization.AllowSort = false;
            this.gridViewEvrak.OptionsMenu.EnableColumnMenu = false;
            this.gridViewEvrak.OptionsView.ColumnAutoWidth = false;
            this.gridViewEvrak.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewEvrak.OptionsView.ShowGroupPanel = false;
            this.gridViewEvrak.OptionsView.ShowIndicator = false;
            this.gridViewEvrak.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewEvrak_CellValueChanged);
            // 
            // colRowNumber
            // 
            this.colRowNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colRowNumber.AppearanceHeader.Options.UseFont = true;
            this.colRowNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNumber.Caption = "#";
            this.colRowNumber.FieldName = "RowNumber";
            this.colRowNumber.MinWidth = 30;
            this.colRowNumber.Name = "colRowNumber";
            this.colRowNumber.OptionsColumn.AllowEdit = false;
            this.colRowNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNumber.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colRowNumber.Visible = true;
            this.colRowNumber.VisibleIndex = 0;
            this.colRowNumber.Width = 36;
            // 
            // colSorumlulukMerkezi
            // 
            this.colSorumlulukMerkezi.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colSorumlulukMerkezi.AppearanceHeader.Options.UseFont = true;
            this.colSorumlulukMerkezi.AppearanceHeader.Options.UseTextOptions = true;
            this.colSorumlulukMerkezi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSorumlulukMerkezi.Caption = "SORUMLULUK MERKEZİ";
            this.colSorumlulukMerkezi.MinWidth = 30;
            this.colSorumlulukMerkezi.Name = "colSorumlulukMerkezi";
            this.colSorumlulukMerkezi.OptionsColumn.AllowSize = false;
            this.colSorumlulukMerkezi.Visible = true;
            this.colSorumlulukMerkezi.VisibleIndex = 1;
            this.colSorumlulukMerkezi.Width = 225;
            // 
            // colProjeKodu
            // 
            this.colProjeKodu.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colProjeKodu.AppearanceHeader.Options.UseFont = true;
            this.colProjeKodu.AppearanceHeader.Options.UseTextOptions = true;
            this.colProjeKodu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProjeKodu.Caption = "PROJE KODU";
            this.colProjeKodu.MinWidth = 30;
            this.colProjeKodu.Name = "colProjeKodu";
            this.colProjeKodu.OptionsColumn.AllowSize = false;
            this.colProjeKodu.Visible = true;
            this.colProjeKodu.VisibleIndex = 2;
            this.colProjeKodu.Width = 105;
            // 
            // colProjeAdi
            // 
            this.colProjeAdi.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colProjeAdi.AppearanceHeader.Options.UseFont = true;
            this.colProjeAdi.AppearanceHeader.Options.UseTextOptions = true;
            this.colProjeAdi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProjeAdi.Caption = "PROJE ADI";
            this.colProjeAdi.MinWidth = 300;
            this.colProjeAdi.Name = "colProjeAdi";
            this.colProjeAdi.OptionsColumn.AllowEdit = false;
            this.colProjeAdi.Visible = true;
            this.colProjeAdi.VisibleIndex = 3;
            this.colProjeAdi.Width = 375;
            // 
            // colStokKodu
            // 
            this.colStokKodu.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colStokKodu.AppearanceHeader.Options.UseFont = true;
            this.colStokKodu.AppearanceHeader.Options.UseTextOptions = true;
            this.colStokKodu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStokKodu.Caption = "STOK KODU";
            this.colStokKodu.FieldName = "StokKodu";
            this.colStokKodu.MinWidth = 30;
            this.colStokKodu.Name = "colStokKodu";
            this.colStokKodu.OptionsColumn.AllowEdit = false;
            this.colStokKodu.OptionsColumn.AllowSize = false;
            this.colStokKodu.Visible = true;
            this.colStokKodu.VisibleIndex = 4;
            this.colStokKodu.Width = 105;
            // 
            // colStokIsmi
            // 
            this.colStokIsmi.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colStokIsmi.AppearanceHeader.Options.UseFont = true;
            this.colStokIsmi.AppearanceHeader.Options.UseTextOptions = true;
            this.colStokIsmi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStokIsmi.Caption = "STOK İSMİ";
            this.colStokIsmi.FieldName = "StokIsmi";
            this.colStokIsmi.MinWidth = 300;
            this.colStokIsmi.Name = "colStokIsmi";
            this.colStokIsmi.OptionsColumn.AllowEdit = false;
            this.colStokIsmi.Visible = true;
            this.colStokIsmi.VisibleIndex = 5;
            this.colStokIsmi.Width = 375;
            // 
            // colProformaMiktar
            // 
            this.colProformaMiktar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colProformaMiktar.AppearanceHeader.Options.UseFont = true;
            this.colProformaMiktar.AppearanceHeader.Options.UseTextOptions = true;
            this.colProformaMiktar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProformaMiktar.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProformaMiktar.Caption = "PRO. SİPARİŞ MİKTAR-1";
            this.colProformaMiktar.FieldName = "ProformaMiktar";
            this.colProformaMiktar.MinWidth = 30;
            this.colProformaMiktar.Name = "colProformaMiktar";
            this.colProformaMiktar.OptionsColumn.AllowEdit = false;
            this.colProformaMiktar.OptionsColumn.AllowSize = false;
            this.colProformaMiktar.Visible = true;
            this.colProformaMiktar.VisibleIndex = 6;
            this.colProformaMiktar.Width = 120;
            // 
            // colTeslimMiktari
            // 
            this.colTeslimMiktari.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colTeslimMiktari.AppearanceHeader.Options.UseFont = true;
            this.colTeslimMiktari.AppearanceHeader.Options.UseTextOptions = true;
            this.colTeslimMiktari.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeslimMiktari.Caption = "ÖNCEKİ TESLİM MİKTAR-1";
            this.colTeslimMiktari.FieldName = "TeslimMiktari";
            this.colTeslimMiktari.MinWidth = 30;
            this.colTeslimMiktari.Name = "colTeslimMiktari";
            this.colTeslimMiktari.OptionsColumn.AllowEdit = false;
            this.colTeslimMiktari.OptionsColumn.AllowSize = false;
            this.colTeslimMiktari.Visible = true;
            this.colTeslimMiktari.VisibleIndex = 7;
            this.colTeslimMiktari.Width = 120;
            // 
            // colMiktar
            // 
            this.colMiktar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colMiktar.AppearanceHeader.Options.UseFont = true;
            this.colMiktar.AppearanceHeader.Options.UseTextOptions = true;
            this.colMiktar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMiktar.Caption = "İRSALİYE MİKTAR-1";
            this.colMiktar.FieldName = "Miktar";
            this.colMiktar.MinWidth = 30;
            this.colMiktar.Name = "colMiktar";
            this.colMiktar.OptionsColumn.AllowSize = false;
            this.colMiktar.Visible = true;
            this.colMiktar.VisibleIndex = 8;
            this.colMiktar.Width = 120;
            // 
            // colKabulMiktar
            // 
            this.colKabulMiktar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colKabulMiktar.AppearanceHeader.Options.UseFont = true;
            this.colKabulMiktar.AppearanceHeader.Options.UseTextOptions = true;
            this.colKabulMiktar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKabulMiktar.Caption = "KABUL MİKTAR-1";
            this.colKabulMiktar.FieldName = "KabulMiktar";
            this.colKabulMiktar.MinWidth = 30;
            this.colKabulMiktar.Name = "colKabulMiktar";
            this.colKabulMiktar.Visible = true;
            this.colKabulMiktar.VisibleIndex = 9;
            this.colKabulMiktar.Width = 112;
            // 
            // colEksikMiktar
            // 
            this.colEksikMiktar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colEksikMiktar.AppearanceHeader.Options.UseFont = true;
            this.colEksikMiktar.AppearanceHeader.Options.UseTextOptions = true;
            this.colEksikMiktar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEksikMiktar.Caption = "EKSİK MİKTAR-1";
            this.colEksikMiktar.ColumnEdit = this.clcEksikMiktar;
            this.colEksikMiktar.FieldName = "EksikMiktar";
            this.colEksikMiktar.MinWidth = 30;
            this.colEksikMiktar.Name = "colEksikMiktar";
            this.colEksikMiktar.OptionsColumn.AllowSize = false;
            this.colEksikMiktar.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colEksikMiktar.Visible = true;
            this.colEksikMiktar.VisibleIndex = 10;
            this.colEksikMiktar.Width = 112;
            // 
            // clcEksikMiktar
            // 
            this.clcEksikMiktar.AutoHeight = false;
            this.clcEksikMiktar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.clcEksikMiktar.Name = "clcEksikMiktar";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.textEdit2);
            this.layoutControl2.Controls.Add(this.textEdit1);
            this.layoutControl2.Controls.Add(this.timeCikis);
            this.layoutControl2.Controls.Add(this.txtAracTipi);
            this.layoutControl2.Controls.Add(this.txtYükTipi);
            this.layoutControl2.Controls.Add(this.txtRampa);
            this.layoutControl2.Controls.Add(this.timeGiris);
            this.layoutControl2.Controls.Add(this.txtCepTel);
            this.layoutControl2.Controls.Add(this.txtSurucuAdSoyad);
            this.layoutControl2.Controls.Add(this.txtTcVkn);
            this.layoutControl2.Controls.Add(this.txtPlaka);
            this.layoutControl2.Controls.Add(this.txtDepoAdi);
            this.layoutControl2.Controls.Add(this.IsEirsaliye);
            this.layoutControl2.Controls.Add(this.txtPlasiyerAdi);
            this.layoutControl2.Controls.Add(this.txtSrmAdi);
            this.layoutControl2.Controls.Add(this.txtPlasiyer);
            this.layoutControl2.Controls.Add(this.txtDepoNo);
            this.layoutControl2.Controls.Add(this.txtSrmKodu);
            this.layoutControl2.Controls.Add(this.dtEvrakTarihi);
            this.layoutControl2.Controls.Add(this.dtBelgeTarihi);
            this.layoutControl2.Controls.Add(this.txtCariUnvan);
            this.layoutControl2.Controls.Add(this.txtCariKodu);
            this.layoutControl2.Controls.Add(this.txtBelgeNo);
            this.layoutControl2.Controls.Add(this.txtSira);
            this.layoutControl2.Controls.Add(this.txtSeri);
            this.layoutControl2.Location = new System.Drawing.Point(12, 12);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 48, 812, 500);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1844, 258);
            this.layoutControl2.TabIndex = 5;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(269, 156);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textEdit2.MenuManager = this.ribbon;
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(267, 26);
            this.textEdit2.StyleController = this.layoutControl2;
            this.textEdit2.TabIndex = 31;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(136, 156);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textEdit1.MenuManager = this.ribbon;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(129, 26);
            this.textEdit1.StyleController = this.layoutControl2;
            this.textEdit1.TabIndex = 30;
            // 
            // timeCikis
            // 
            this.timeCikis.EditValue = new System.DateTime(2022, 9, 14, 0, 0, 0, 0);
            this.timeCikis.Location = new System.Drawing.Point(1588, 34);
            this.timeCikis.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.timeCikis.MenuManager = this.ribbon;
            this.timeCikis.Name = "timeCikis";
            this.timeCikis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeCikis.Size = new System.Drawing.Size(254, 28);
            this.timeCikis.StyleController = this.layoutControl2;
            this.timeCikis.TabIndex = 29;
            // 
            // txtAracTipi
            // 
            this.txtAracTipi.Location = new System.Drawing.Point(1588, 126);
            this.txtAracTipi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtAracTipi.MenuManager = this.ribbon;
            this.txtAracTipi.Name = "txtAracTipi";
            this.txtAracTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAracTipi.Size = new System.Drawing.Size(254, 26);
            this.txtAracTipi.StyleController = this.layoutControl2;
            this.txtAracTipi.TabIndex = 28;
            // 
            // txtYükTipi
            // 
            this.txtYükTipi.Location = new System.Drawing.Point(1588, 96);
            this.txtYükTipi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtYükTipi.MenuManager = this.ribbon;
            this.txtYükTipi.Name = "txtYükTipi";
            this.txtYükTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtYükTipi.Size = new System.Drawing.Size(254, 26);
            this.txtYükTipi.StyleController = this.layoutControl2;
            this.txtYükTipi.TabIndex = 27;
            // 
            // txtRampa
            // 
            this.txtRampa.Location = new System.Drawing.Point(1588, 66);
            this.txtRampa.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtRampa.MenuManager = this.ribbon;
            this.txtRampa.Name = "txtRampa";
            this.txtRampa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtRampa.Size = new System.Drawing.Size(254, 26);
            this.txtRampa.StyleController = this.layoutControl2;
            this.txtRampa.TabIndex = 26;
            // 
            // timeGiris
            // 
            this.timeGiris.EditValue = new System.DateTime(2022, 9, 14, 0, 0, 0, 0);
            this.timeGiris.Location = new System.Drawing.Point(1588, 2);
            this.timeGiris.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.timeGiris.MenuManager = this.ribbon;
            this.timeGiris.Name = "timeGiris";
            this.timeGiris.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeGiris.Size = new System.Drawing.Size(254, 28);
            this.timeGiris.StyleController = this.layoutControl2;
            this.timeGiris.TabIndex = 24;
            // 
            // txtCepTel
            // 
            this.txtCepTel.Location = new System.Drawing.Point(1195, 96);
            this.txtCepTel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCepTel.MenuManager = this.ribbon;
            this.txtCepTel.Name = "txtCepTel";
            this.txtCepTel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCepTel.Size = new System.Drawing.Size(255, 26);
            this.txtCepTel.StyleController = this.layoutControl2;
            this.txtCepTel.TabIndex = 22;
            // 
            // txtSurucuAdSoyad
            // 
            this.txtSurucuAdSoyad.Location = new System.Drawing.Point(1195, 66);
            this.txtSurucuAdSoyad.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSurucuAdSoyad.MenuManager = this.ribbon;
            this.txtSurucuAdSoyad.Name = "txtSurucuAdSoyad";
            this.txtSurucuAdSoyad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSurucuAdSoyad.Size = new System.Drawing.Size(255, 26);
            this.txtSurucuAdSoyad.StyleController = this.layoutControl2;
            this.txtSurucuAdSoyad.TabIndex = 21;
            // 
            // txtTcVkn
            // 
            this.txtTcVkn.Location = new System.Drawing.Point(1195, 34);
            this.txtTcVkn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtTcVkn.MenuManager = this.ribbon;
            this.txtTcVkn.Name = "txtTcVkn";
            this.txtTcVkn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTcVkn.Size = new System.Drawing.Size(255, 26);
            this.txtTcVkn.StyleController = this.layoutControl2;
            this.txtTcVkn.TabIndex = 20;
            // 
            // txtPlaka
            // 
            this.txtPlaka.Location = new System.Drawing.Point(1195, 2);
            this.txtPlaka.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtPlaka.MenuManager = this.ribbon;
            this.txtPlaka.Name = "txtPlaka";
            this.txtPlaka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPlaka.Size = new System.Drawing.Size(255, 26);
            this.txtPlaka.StyleController = this.layoutControl2;
            this.txtPlaka.TabIndex = 19;
            // 
            // txtDepoAdi
            // 
            this.txtDepoAdi.Location = new System.Drawing.Point(833, 34);
            this.txtDepoAdi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtDepoAdi.MenuManager = this.ribbon;
            this.txtDepoAdi.Name = "txtDepoAdi";
            this.txtDepoAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDepoAdi.Size = new System.Drawing.Size(198, 26);
            this.txtDepoAdi.StyleController = this.layoutControl2;
            this.txtDepoAdi.TabIndex = 18;
            // 
            // IsEirsaliye
            // 
            this.IsEirsaliye.EditValue = ReelClassLibrary.ORTAK.ENUM.EvetHayir.Seçiniz;
            this.IsEirsaliye.Enabled = false;
            this.IsEirsaliye.Location = new System.Drawing.Point(136, 96);
            this.IsEirsaliye.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.IsEirsaliye.MenuManager = this.ribbon;
            this.IsEirsaliye.Name = "IsEirsaliye";
            this.IsEirsaliye.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IsEirsaliye.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Seçiniz..", ReelClassLibrary.ORTAK.ENUM.EvetHayir.Seçiniz, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Hayır", ReelClassLibrary.ORTAK.ENUM.EvetHayir.Hayır, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Evet", ReelClassLibrary.ORTAK.ENUM.EvetHayir.Evet, 2)});
            this.IsEirsaliye.Size = new System.Drawing.Size(400, 26);
            this.IsEirsaliye.StyleController = this.layoutControl2;
            this.IsEirsaliye.TabIndex = 17;
            // 
            // txtPlasiyerAdi
            // 
            this.txtPlasiyerAdi.Location = new System.Drawing.Point(809, 66);
            this.txtPlasiyerAdi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtPlasiyerAdi.MenuManager = this.ribbon;
            this.txtPlasiyerAdi.Name = "txtPlasiyerAdi";
            this.txtPlasiyerAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPlasiyerAdi.Size = new System.Drawing.Size(222, 26);
            this.txtPlasiyerAdi.StyleController = this.layoutControl2;
            this.txtPlasiyerAdi.TabIndex = 13;
            // 
            // txtSrmAdi
            // 
            this.txtSrmAdi.Enabled = false;
            this.txtSrmAdi.Location = new System.Drawing.Point(808, 2);
            this.txtSrmAdi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSrmAdi.MenuManager = this.ribbon;
            this.txtSrmAdi.Name = "txtSrmAdi";
            this.txtSrmAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtSrmAdi.Size = new System.Drawing.Size(223, 26);
            this.txtSrmAdi.StyleController = this.layoutControl2;
            this.txtSrmAdi.TabIndex = 8;
            // 
            // txtPlasiyer
            // 
            this.txtPlasiyer.Location = new System.Drawing.Point(648, 66);
            this.txtPlasiyer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtPlasiyer.MenuManager = this.ribbon;
            this.txtPlasiyer.Name = "txtPlasiyer";
            this.txtPlasiyer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPlasiyer.Size = new System.Drawing.Size(157, 26);
            this.txtPlasiyer.StyleController = this.layoutControl2;
            this.txtPlasiyer.TabIndex = 12;
            this.txtPlasiyer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPlasiyer_ButtonClick);
            // 
            // txtDepoNo
            // 
            this.txtDepoNo.Location = new System.Drawing.Point(458, 34);
            this.txtDepoNo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtDepoNo.MenuManager = this.ribbon;
            this.txtDepoNo.Name = "txtDepoNo";
            this.txtDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDepoNo.Size = new System.Drawing.Size(371, 26);
            this.txtDepoNo.StyleController = this.layoutControl2;
            this.txtDepoNo.TabIndex = 10;
            this.txtDepoNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDepoNo_ButtonClick);
            // 
            // txtSrmKodu
            // 
            this.txtSrmKodu.Enabled = false;
            this.txtSrmKodu.Location = new System.Drawing.Point(458, 2);
            this.txtSrmKodu.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSrmKodu.MenuManager = this.ribbon;
            this.txtSrmKodu.Name = "txtSrmKodu";
            this.txtSrmKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtSrmKodu.Size = new System.Drawing.Size(346, 26);
            this.txtSrmKodu.StyleController = this.layoutControl2;
            this.txtSrmKodu.TabIndex = 7;
            this.txtSrmKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSrmKodu_ButtonClick);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.EditValue = null;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(136, 2);
            this.dtEvrakTarihi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtEvrakTarihi.MenuManager = this.ribbon;
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEvrakTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEvrakTarihi.Size = new System.Drawing.Size(210, 26);
            this.dtEvrakTarihi.StyleController = this.layoutControl2;
            this.dtEvrakTarihi.TabIndex = 5;
            // 
            // dtBelgeTarihi
            // 
            this.dtBelgeTarihi.EditValue = null;
            this.dtBelgeTarihi.Location = new System.Drawing.Point(136, 186);
            this.dtBelgeTarihi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtBelgeTarihi.MenuManager = this.ribbon;
            this.dtBelgeTarihi.Name = "dtBelgeTarihi";
            this.dtBelgeTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBelgeTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBelgeTarihi.Size = new System.Drawing.Size(400, 26);
            this.dtBelgeTarihi.StyleController = this.layoutControl2;
            this.dtBelgeTarihi.TabIndex = 6;
            // 
            // txtCariUnvan
            // 
            this.txtCariUnvan.Location = new System.Drawing.Point(136, 66);
            this.txtCariUnvan.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCariUnvan.MenuManager = this.ribbon;
            this.txtCariUnvan.Name = "txtCariUnvan";
            this.txtCariUnvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCariUnvan.Size = new System.Drawing.Size(400, 26);
            this.txtCariUnvan.StyleController = this.layoutControl2;
            this.txtCariUnvan.TabIndex = 4;
            this.txtCariUnvan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCariUnvan_ButtonClick);
            this.txtCariUnvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariUnvan_KeyDown);
            // 
            // txtCariKodu
            // 
            this.txtCariKodu.Location = new System.Drawing.Point(674, 96);
            this.txtCariKodu.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCariKodu.MenuManager = this.ribbon;
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCariKodu.Size = new System.Drawing.Size(357, 26);
            this.txtCariKodu.StyleController = this.layoutControl2;
            this.txtCariKodu.TabIndex = 3;
            this.txtCariKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCariKodu_ButtonClick);
            this.txtCariKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariKodu_KeyDown);
            // 
            // txtBelgeNo
            // 
            this.txtBelgeNo.Location = new System.Drawing.Point(136, 126);
            this.txtBelgeNo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtBelgeNo.MenuManager = this.ribbon;
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.Size = new System.Drawing.Size(400, 26);
            this.txtBelgeNo.StyleController = this.layoutControl2;
            this.txtBelgeNo.TabIndex = 2;
            this.txtBelgeNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBelgeNo_KeyDown);
            // 
            // txtSira
            // 
            this.txtSira.Enabled = false;
            this.txtSira.Location = new System.Drawing.Point(220, 34);
            this.txtSira.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSira.MenuManager = this.ribbon;
            this.txtSira.Name = "txtSira";
            this.txtSira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSira.Size = new System.Drawing.Size(126, 26);
            this.txtSira.StyleController = this.layoutControl2;
            this.txtSira.TabIndex = 1;
            // 
            // txtSeri
            // 
            this.txtSeri.Location = new System.Drawing.Point(136, 34);
            this.txtSeri.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSeri.MenuManager = this.ribbon;
            this.txtSeri.Name = "txtSeri";
            this.txtSeri.Size = new System.Drawing.Size(80, 26);
            this.txtSeri.StyleController = this.layoutControl2;
            this.txtSeri.TabIndex = 0;
            this.txtSeri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSeri_KeyDown);
            this.txtSeri.Leave += new System.EventHandler(this.txtSeri_Leave);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lytCariUnvan,
            this.lytEirsaliye,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.lytBelgeNo,
            this.layoutControlItem12,
            this.layoutControlItem16,
            this.layoutControlItem14,
            this.layoutControlItem5,
            this.layoutControlItem15,
            this.layoutControlItem18,
            this.layoutControlItem20,
            this.lytMatbuSeri,
            this.lytMatbuSira,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.layoutControlItem9,
            this.layoutControlItem3,
            this.lytCariKodu,
            this.layoutControlItem4});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1844, 258);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lytCariUnvan
            // 
            this.lytCariUnvan.Control = this.txtCariUnvan;
            this.lytCariUnvan.Location = new System.Drawing.Point(0, 64);
            this.lytCariUnvan.Name = "lytCariUnvan";
            this.lytCariUnvan.Size = new System.Drawing.Size(538, 30);
            this.lytCariUnvan.Text = "Cari Unvanı";
            this.lytCariUnvan.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lytCariUnvan.TextSize = new System.Drawing.Size(129, 19);
            this.lytCariUnvan.TextToControlDistance = 5;
            // 
            // lytEirsaliye
            // 
            this.lytEirsaliye.Control = this.IsEirsaliye;
            this.lytEirsaliye.Location = new System.Drawing.Point(0, 94);
            this.lytEirsaliye.Name = "lytEirsaliye";
            this.lytEirsaliye.Size = new System.Drawing.Size(538, 30);
            this.lytEirsaliye.Text = "E-İrsaliye";
            this.lytEirsaliye.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lytEirsaliye.TextSize = new System.Drawing.Size(129, 19);
            this.lytEirsaliye.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtPlaka;
            this.layoutControlItem10.Location = new System.Drawing.Point(1033, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(419, 32);
            this.layoutControlItem10.Text = "Plaka";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtTcVkn;
            this.layoutControlItem11.CustomizationFormText = "Sürücü T.C";
            this.layoutControlItem11.Location = new System.Drawing.Point(1033, 32);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(419, 32);
            this.layoutControlItem11.Text = "Sürücü T.C. Kimlik No";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtSurucuAdSoyad;
            this.layoutControlItem17.Location = new System.Drawing.Point(1033, 64);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(419, 30);
            this.layoutControlItem17.Text = "Sürücü Ad Soyad ";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtCepTel;
            this.layoutControlItem19.Location = new System.Drawing.Point(1033, 94);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(419, 164);
            this.layoutControlItem19.Text = "GSM";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.timeGiris;
            this.layoutControlItem21.Location = new System.Drawing.Point(1452, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(392, 32);
            this.layoutControlItem21.Text = "Rampa Giriş Saati";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(129, 19);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtRampa;
            this.layoutControlItem23.Location = new System.Drawing.Point(1452, 64);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(392, 30);
            this.layoutControlItem23.Text = "Rampa";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(129, 19);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtYükTipi;
            this.layoutControlItem24.Location = new System.Drawing.Point(1452, 94);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(392, 30);
            this.layoutControlItem24.Text = "Yük Tipi";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(129, 19);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtAracTipi;
            this.layoutControlItem25.Location = new System.Drawing.Point(1452, 124);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(392, 134);
            this.layoutControlItem25.Text = "Araç Tipi";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(129, 19);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // lytBelgeNo
            // 
            this.lytBelgeNo.Control = this.txtBelgeNo;
            this.lytBelgeNo.Location = new System.Drawing.Point(0, 124);
            this.lytBelgeNo.Name = "lytBelgeNo";
            this.lytBelgeNo.Size = new System.Drawing.Size(538, 30);
            this.lytBelgeNo.Text = "Belge No";
            this.lytBelgeNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lytBelgeNo.TextSize = new System.Drawing.Size(129, 19);
            this.lytBelgeNo.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtSrmKodu;
            this.layoutControlItem12.Location = new System.Drawing.Point(348, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(458, 32);
            this.layoutControlItem12.Text = "Srm. Merkezi";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(103, 19);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtSrmAdi;
            this.layoutControlItem16.Location = new System.Drawing.Point(806, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(227, 32);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtDepoNo;
            this.layoutControlItem14.Location = new System.Drawing.Point(348, 32);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(483, 32);
            this.layoutControlItem14.Text = "Depo";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(103, 19);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtDepoAdi;
            this.layoutControlItem5.Location = new System.Drawing.Point(831, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(202, 32);
            this.layoutControlItem5.Text = "Depo Adı";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtPlasiyer;
            this.layoutControlItem15.Location = new System.Drawing.Point(538, 64);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(269, 30);
            this.layoutControlItem15.Text = "Plasiyer";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(103, 19);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtPlasiyerAdi;
            this.layoutControlItem18.Location = new System.Drawing.Point(807, 64);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(226, 30);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.timeCikis;
            this.layoutControlItem20.Location = new System.Drawing.Point(1452, 32);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(392, 32);
            this.layoutControlItem20.Text = "Rampa Cıkış Saati";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(129, 23);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // lytMatbuSeri
            // 
            this.lytMatbuSeri.Control = this.textEdit1;
            this.lytMatbuSeri.Location = new System.Drawing.Point(0, 154);
            this.lytMatbuSeri.Name = "lytMatbuSeri";
            this.lytMatbuSeri.Size = new System.Drawing.Size(267, 30);
            this.lytMatbuSeri.Text = "Matbu EvrakNo";
            this.lytMatbuSeri.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lytMatbuSeri.TextSize = new System.Drawing.Size(129, 23);
            this.lytMatbuSeri.TextToControlDistance = 5;
            // 
            // lytMatbuSira
            // 
            this.lytMatbuSira.Control = this.textEdit2;
            this.lytMatbuSira.Location = new System.Drawing.Point(267, 154);
            this.lytMatbuSira.Name = "lytMatbuSira";
            this.lytMatbuSira.Size = new System.Drawing.Size(271, 30);
            this.lytMatbuSira.TextSize = new System.Drawing.Size(0, 0);
            this.lytMatbuSira.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dtBelgeTarihi;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(538, 74);
            this.layoutControlItem8.Text = "Belge Tarihi";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(129, 19);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(538, 124);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(495, 134);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.dtEvrakTarihi;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(348, 32);
            this.layoutControlItem9.Text = "Evrak Tarihi";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(129, 19);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtSeri;
            this.layoutControlItem3.Enabled = false;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(218, 32);
            this.layoutControlItem3.Text = "Evrak No";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(129, 19);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // lytCariKodu
            // 
            this.lytCariKodu.Control = this.txtCariKodu;
            this.lytCariKodu.Location = new System.Drawing.Point(538, 94);
            this.lytCariKodu.Name = "lytCariKodu";
            this.lytCariKodu.Size = new System.Drawing.Size(495, 30);
            this.lytCariKodu.Text = "Cari Kodu";
            this.lytCariKodu.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lytCariKodu.TextSize = new System.Drawing.Size(129, 19);
            this.lytCariKodu.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSira;
            this.layoutControlItem4.Location = new System.Drawing.Point(218, 32);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(130, 32);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.Root.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 262D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 275D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2});
            this.Root.Size = new System.Drawing.Size(1868, 661);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.layoutControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1848, 262);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlEvrak;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 262);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem1.Size = new System.Drawing.Size(1848, 379);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.textEdit2;
            this.layoutControlItem26.Location = new System.Drawing.Point(208, 130);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(209, 26);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // frm_244_YurticiMalKabul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1868, 889);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frm_244_YurticiMalKabul";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_244_YurticiMalKabul";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_244_YurticiMalKabul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEvrak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEvrak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcEksikMiktar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeCikis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAracTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYükTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRampa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeGiris.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCepTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurucuAdSoyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTcVkn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEirsaliye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlasiyerAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSrmAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlasiyer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSrmKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEvrakTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEvrakTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelgeTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelgeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCariUnvan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytEirsaliye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytBelgeNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytMatbuSeri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytMatbuSira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCariKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsatirekle;
        private DevExpress.XtraBars.BarButtonItem btnsatirsil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnserino;
        private DevExpress.XtraBars.BarButtonItem btnpaste;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridControlEvrak;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEvrak;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtSeri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ButtonEdit txtSira;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private DevExpress.XtraLayout.LayoutControlItem lytBelgeNo;
        private DevExpress.XtraEditors.ButtonEdit txtCariKodu;
        private DevExpress.XtraLayout.LayoutControlItem lytCariKodu;
        private DevExpress.XtraEditors.ButtonEdit txtCariUnvan;
        private DevExpress.XtraLayout.LayoutControlItem lytCariUnvan;
        private DevExpress.XtraEditors.DateEdit dtBelgeTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.DateEdit dtEvrakTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ButtonEdit txtSrmKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.ButtonEdit txtDepoNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.ButtonEdit txtPlasiyer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.ButtonEdit txtSrmAdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.ButtonEdit txtPlasiyerAdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private BririLix.UserControl.UC_SelectYesNo IsEirsaliye;
        private DevExpress.XtraLayout.LayoutControlItem lytEirsaliye;
        private DevExpress.XtraBars.BarHeaderItem lblID;
        private DevExpress.XtraEditors.ButtonEdit txtPlaka;
        private DevExpress.XtraEditors.ButtonEdit txtDepoAdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.ButtonEdit txtAracTipi;
        private DevExpress.XtraEditors.ButtonEdit txtYükTipi;
        private DevExpress.XtraEditors.ButtonEdit txtRampa;
        private DevExpress.XtraEditors.TimeEdit timeGiris;
        private DevExpress.XtraEditors.ButtonEdit txtCepTel;
        private DevExpress.XtraEditors.ButtonEdit txtSurucuAdSoyad;
        private DevExpress.XtraEditors.ButtonEdit txtTcVkn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.TimeEdit timeCikis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lytMatbuSeri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem lytMatbuSira;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colSorumlulukMerkezi;
        private DevExpress.XtraGrid.Columns.GridColumn colProjeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colProjeAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colStokIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn colProformaMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTeslimMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colKabulMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colEksikMiktar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit clcEksikMiktar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
