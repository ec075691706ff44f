namespace BririLix.TMS.Evraklar
{
    partial class frm_168_Detay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_168_Detay));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnDevam = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatirEkle = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatirSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeliveryAddressAdd = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.txtIrsaliyeNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtMusteriBelgeNo = new DevExpress.XtraEditors.TextEdit();
            this.txtMusteriSiparisNo = new DevExpress.XtraEditors.TextEdit();
            this.gridControlIrsaliye = new DevExpress.XtraGrid.GridControl();
            this.gridViewIrsaliye = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtTeslimNoktasi = new DevExpress.XtraEditors.TextEdit();
            this.txtYuklemeNoktasi = new DevExpress.XtraEditors.TextEdit();
            this.gridLookupVehicleType = new BririLix.API.Modules.GridLookupCommon();
            this.txtTeslimYeri = new DevExpress.XtraEditors.TextEdit();
            this.btnTeslimAlanFirma = new BririLix.API.Modules.ButtonEditCommon();
            this.txtAliciSiparisNo = new DevExpress.XtraEditors.TextEdit();
            this.btnAliciFirma = new BririLix.API.Modules.ButtonEditCommon();
            this.btnYuklemeYeri = new BririLix.API.Modules.ButtonEditCommon();
            this.btnYuklemeFirmasi = new BririLix.API.Modules.ButtonEditCommon();
            this.txtGonderenSiparisNo = new DevExpress.XtraEditors.TextEdit();
            this.clcMalDegeri = new DevExpress.XtraEditors.CalcEdit();
            this.gridLookUpEdit11 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlUrunler = new DevExpress.XtraEditors.GroupControl();
            this.gridControlDetay = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIrsaliyeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriBelgeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriSiparisNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIrsaliye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIrsaliye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeslimNoktasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYuklemeNoktasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeslimYeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliciSiparisNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGonderenSiparisNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMalDegeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUrunler)).BeginInit();
            this.groupControlUrunler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 654);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(938, 24);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnDevam,
            this.btnSatirEkle,
            this.btnSatirSil,
            this.btnDeliveryAddressAdd});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbon.MaxItemId = 5;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 283;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(938, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnDevam
            // 
            this.btnDevam.Caption = "Ekle";
            this.btnDevam.Id = 1;
            this.btnDevam.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDevam.ImageOptions.SvgImage")));
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDevam_ItemClick);
            // 
            // btnSatirEkle
            // 
            this.btnSatirEkle.Caption = "Ürün Ekle";
            this.btnSatirEkle.Id = 2;
            this.btnSatirEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSatirEkle.ImageOptions.SvgImage")));
            this.btnSatirEkle.Name = "btnSatirEkle";
            this.btnSatirEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatirEkle_ItemClick);
            // 
            // btnSatirSil
            // 
            this.btnSatirSil.Caption = "Ürün Satır Sil";
            this.btnSatirSil.Id = 3;
            this.btnSatirSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSatirSil.ImageOptions.SvgImage")));
            this.btnSatirSil.Name = "btnSatirSil";
            this.btnSatirSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatirSil_ItemClick);
            // 
            // btnDeliveryAddressAdd
            // 
            this.btnDeliveryAddressAdd.Caption = "Yükleme/Teslimat Adresi Kayıt";
            this.btnDeliveryAddressAdd.Id = 4;
            this.btnDeliveryAddressAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeliveryAddressAdd.ImageOptions.SvgImage")));
            this.btnDeliveryAddressAdd.Name = "btnDeliveryAddressAdd";
            this.btnDeliveryAddressAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeliveryAddressAdd_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDevam);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSatirEkle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSatirSil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDeliveryAddressAdd);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.layoutControl3);
            this.layoutControl1.Controls.Add(this.layoutControl2);
            this.layoutControl1.Location = new System.Drawing.Point(75, 145);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(938, 522);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.txtAciklama);
            this.layoutControl3.Controls.Add(this.txtIrsaliyeNo);
            this.layoutControl3.Controls.Add(this.txtMusteriBelgeNo);
            this.layoutControl3.Controls.Add(this.txtMusteriSiparisNo);
            this.layoutControl3.Controls.Add(this.gridControlIrsaliye);
            this.layoutControl3.Controls.Add(this.txtTeslimNoktasi);
            this.layoutControl3.Controls.Add(this.txtYuklemeNoktasi);
            this.layoutControl3.Controls.Add(this.gridLookupVehicleType);
            this.layoutControl3.Controls.Add(this.txtTeslimYeri);
            this.layoutControl3.Controls.Add(this.btnTeslimAlanFirma);
            this.layoutControl3.Controls.Add(this.txtAliciSiparisNo);
            this.layoutControl3.Controls.Add(this.btnAliciFirma);
            this.layoutControl3.Controls.Add(this.btnYuklemeYeri);
            this.layoutControl3.Controls.Add(this.btnYuklemeFirmasi);
            this.layoutControl3.Controls.Add(this.txtGonderenSiparisNo);
            this.layoutControl3.Controls.Add(this.clcMalDegeri);
            this.layoutControl3.Controls.Add(this.gridLookUpEdit11);
            this.layoutControl3.Location = new System.Drawing.Point(4, 4);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(930, 215);
            this.layoutControl3.TabIndex = 5;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(479, 180);
            this.txtAciklama.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAciklama.MenuManager = this.ribbon;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(132, 20);
            this.txtAciklama.StyleController = this.layoutControl3;
            this.txtAciklama.TabIndex = 47;
            // 
            // txtIrsaliyeNo
            // 
            this.txtIrsaliyeNo.Location = new System.Drawing.Point(680, 20);
            this.txtIrsaliyeNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIrsaliyeNo.MenuManager = this.ribbon;
            this.txtIrsaliyeNo.Name = "txtIrsaliyeNo";
            this.txtIrsaliyeNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.txtIrsaliyeNo.Properties.MaxLength = 16;
            this.txtIrsaliyeNo.Size = new System.Drawing.Size(246, 20);
            this.txtIrsaliyeNo.StyleController = this.layoutControl3;
            this.txtIrsaliyeNo.TabIndex = 46;
            this.txtIrsaliyeNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtIrsaliyeNo_ButtonClick);
            this.txtIrsaliyeNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIrsaliyeNo_KeyDown);
            // 
            // txtMusteriBelgeNo
            // 
            this.txtMusteriBelgeNo.Location = new System.Drawing.Point(511, 20);
            this.txtMusteriBelgeNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMusteriBelgeNo.MenuManager = this.ribbon;
            this.txtMusteriBelgeNo.Name = "txtMusteriBelgeNo";
            this.txtMusteriBelgeNo.Size = new System.Drawing.Size(165, 20);
            this.txtMusteriBelgeNo.StyleController = this.layoutControl3;
            this.txtMusteriBelgeNo.TabIndex = 45;
            // 
            // txtMusteriSiparisNo
            // 
            this.txtMusteriSiparisNo.Location = new System.Drawing.Point(343, 20);
            this.txtMusteriSiparisNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMusteriSiparisNo.MenuManager = this.ribbon;
            this.txtMusteriSiparisNo.Name = "txtMusteriSiparisNo";
            this.txtMusteriSiparisNo.Size = new System.Drawing.Size(164, 20);
            this.txtMusteriSiparisNo.StyleController = this.layoutControl3;
            this.txtMusteriSiparisNo.TabIndex = 44;
            // 
            // gridControlIrsaliye
            // 
            this.gridControlIrsaliye.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlIrsaliye.Location = new System.Drawing.Point(680, 44);
            this.gridControlIrsaliye.MainView = this.gridViewIrsaliye;
            this.gridControlIrsaliye.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlIrsaliye.MenuManager = this.ribbon;
            this.gridControlIrsaliye.Name = "gridControlIrsaliye";
            this.gridControlIrsaliye.Size = new System.Drawing.Size(246, 167);
            this.gridControlIrsaliye.TabIndex = 41;
            this.gridControlIrsaliye.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIrsaliye});
            // 
            // gridViewIrsaliye
            // 
            this.gridViewIrsaliye.DetailHeight = 284;
            this.gridViewIrsaliye.GridControl = this.gridControlIrsaliye;
            this.gridViewIrsaliye.Name = "gridViewIrsaliye";
            this.gridViewIrsaliye.OptionsView.ShowGroupPanel = false;
            // 
            // txtTeslimNoktasi
            // 
            this.txtTeslimNoktasi.Location = new System.Drawing.Point(343, 140);
            this.txtTeslimNoktasi.MenuManager = this.ribbon;
            this.txtTeslimNoktasi.Name = "txtTeslimNoktasi";
            this.txtTeslimNoktasi.Size = new System.Drawing.Size(132, 20);
            this.txtTeslimNoktasi.StyleController = this.layoutControl3;
            this.txtTeslimNoktasi.TabIndex = 16;
            // 
            // txtYuklemeNoktasi
            // 
            this.txtYuklemeNoktasi.Enabled = false;
            this.txtYuklemeNoktasi.Location = new System.Drawing.Point(343, 60);
            this.txtYuklemeNoktasi.MenuManager = this.ribbon;
            this.txtYuklemeNoktasi.Name = "txtYuklemeNoktasi";
            this.txtYuklemeNoktasi.Size = new System.Drawing.Size(132, 20);
            this.txtYuklemeNoktasi.StyleController = this.layoutControl3;
            this.txtYuklemeNoktasi.TabIndex = 15;
            // 
            // gridLookupVehicleType
            // 
            this.gridLookupVehicleType.Location = new System.Drawing.Point(4, 180);
            this.gridLookupVehicleType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLookupVehicleType.Name = "gridLookupVehicleType";
            this.gridLookupVehicleType.Size = new System.Drawing.Size(335, 20);
            this.gridLookupVehicleType.TabIndex = 14;
            // 
            // txtTeslimYeri
            // 
            this.txtTeslimYeri.Location = new System.Drawing.Point(479, 140);
            this.txtTeslimYeri.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTeslimYeri.MenuManager = this.ribbon;
            this.txtTeslimYeri.Name = "txtTeslimYeri";
            this.txtTeslimYeri.Size = new System.Drawing.Size(197, 20);
            this.txtTeslimYeri.StyleController = this.layoutControl3;
            this.txtTeslimYeri.TabIndex = 11;
            // 
            // btnTeslimAlanFirma
            // 
            this.btnTeslimAlanFirma.Location = new System.Drawing.Point(4, 140);
            this.btnTeslimAlanFirma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTeslimAlanFirma.Name = "btnTeslimAlanFirma";
            this.btnTeslimAlanFirma.Size = new System.Drawing.Size(335, 20);
            this.btnTeslimAlanFirma.TabIndex = 10;
            // 
            // txtAliciSiparisNo
            // 
            this.txtAliciSiparisNo.Location = new System.Drawing.Point(343, 100);
            this.txtAliciSiparisNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAliciSiparisNo.MenuManager = this.ribbon;
            this.txtAliciSiparisNo.Name = "txtAliciSiparisNo";
            this.txtAliciSiparisNo.Size = new System.Drawing.Size(333, 20);
            this.txtAliciSiparisNo.StyleController = this.layoutControl3;
            this.txtAliciSiparisNo.TabIndex = 9;
            // 
            // btnAliciFirma
            // 
            this.btnAliciFirma.Location = new System.Drawing.Point(4, 100);
            this.btnAliciFirma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAliciFirma.Name = "btnAliciFirma";
            this.btnAliciFirma.Size = new System.Drawing.Size(335, 20);
            this.btnAliciFirma.TabIndex = 8;
            // 
            // btnYuklemeYeri
            // 
            this.btnYuklemeYeri.Location = new System.Drawing.Point(479, 60);
            this.btnYuklemeYeri.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnYuklemeYeri.Name = "btnYuklemeYeri";
            this.btnYuklemeYeri.Size = new System.Drawing.Size(197, 20);
            this.btnYuklemeYeri.TabIndex = 7;
            // 
            // btnYuklemeFirmasi
            // 
            this.btnYuklemeFirmasi.Location = new System.Drawing.Point(4, 60);
            this.btnYuklemeFirmasi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnYuklemeFirmasi.Name = "btnYuklemeFirmasi";
            this.btnYuklemeFirmasi.Size = new System.Drawing.Size(335, 20);
            this.btnYuklemeFirmasi.TabIndex = 6;
            // 
            // txtGonderenSiparisNo
            // 
            this.txtGonderenSiparisNo.Location = new System.Drawing.Point(4, 20);
            this.txtGonderenSiparisNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtGonderenSiparisNo.MenuManager = this.ribbon;
            this.txtGonderenSiparisNo.Name = "txtGonderenSiparisNo";
            this.txtGonderenSiparisNo.Size = new System.Drawing.Size(335, 20);
            this.txtGonderenSiparisNo.StyleController = this.layoutControl3;
            this.txtGonderenSiparisNo.TabIndex = 4;
            // 
            // clcMalDegeri
            // 
            this.clcMalDegeri.Location = new System.Drawing.Point(343, 180);
            this.clcMalDegeri.Name = "clcMalDegeri";
            this.clcMalDegeri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcMalDegeri.Size = new System.Drawing.Size(132, 20);
            this.clcMalDegeri.StyleController = this.layoutControl3;
            this.clcMalDegeri.TabIndex = 39;
            // 
            // gridLookUpEdit11
            // 
            this.gridLookUpEdit11.Location = new System.Drawing.Point(615, 180);
            this.gridLookUpEdit11.Name = "gridLookUpEdit11";
            this.gridLookUpEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit11.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEdit11.Size = new System.Drawing.Size(51, 20);
            this.gridLookUpEdit11.StyleController = this.layoutControl3;
            this.gridLookUpEdit11.TabIndex = 40;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem5,
            this.layoutControlItem7,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.emptySpaceItem1,
            this.layoutControlItem17,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem5,
            this.layoutControlItem18});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(930, 215);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtGonderenSiparisNo;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(339, 40);
            this.layoutControlItem4.Text = "Gönderen Sipariş No";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnYuklemeFirmasi;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(339, 40);
            this.layoutControlItem6.Text = "Yükleme Firması";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnAliciFirma;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(339, 40);
            this.layoutControlItem8.Text = "Alıcı Firma";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtAliciSiparisNo;
            this.layoutControlItem9.Location = new System.Drawing.Point(339, 80);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(337, 40);
            this.layoutControlItem9.Text = "Alıcı Sipariş No";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnTeslimAlanFirma;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(339, 40);
            this.layoutControlItem10.Text = "Teslim Alan Firma";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(129, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(475, 200);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(201, 11);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnYuklemeYeri;
            this.layoutControlItem7.Location = new System.Drawing.Point(475, 40);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(201, 40);
            this.layoutControlItem7.Text = "Yükleme Yeri";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.gridLookupVehicleType;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(339, 51);
            this.layoutControlItem12.Text = "İstenilen Araç Tipi";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtTeslimYeri;
            this.layoutControlItem11.Location = new System.Drawing.Point(475, 120);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(201, 40);
            this.layoutControlItem11.Text = "Teslim Yeri";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtYuklemeNoktasi;
            this.layoutControlItem13.Location = new System.Drawing.Point(339, 40);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(136, 40);
            this.layoutControlItem13.Text = "Yükleme Noktası";
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtTeslimNoktasi;
            this.layoutControlItem14.Location = new System.Drawing.Point(339, 120);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(136, 40);
            this.layoutControlItem14.Text = "Teslim Noktası";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.clcMalDegeri;
            this.layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem15.CustomizationFormText = "Mal Değeri";
            this.layoutControlItem15.Location = new System.Drawing.Point(339, 160);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(136, 51);
            this.layoutControlItem15.Text = "Mal Değeri";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem15.TextToControlDistance = 3;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.gridLookUpEdit11;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem16.CustomizationFormText = "Döviz";
            this.layoutControlItem16.Location = new System.Drawing.Point(611, 160);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(55, 40);
            this.layoutControlItem16.Text = "Döviz";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(10, 13);
            this.layoutControlItem16.TextToControlDistance = 3;
            this.layoutControlItem16.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(666, 160);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.gridControlIrsaliye;
            this.layoutControlItem17.Location = new System.Drawing.Point(676, 40);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(250, 171);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtMusteriSiparisNo;
            this.layoutControlItem20.Location = new System.Drawing.Point(339, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(168, 40);
            this.layoutControlItem20.Text = "Müşteri Siparis No";
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtMusteriBelgeNo;
            this.layoutControlItem21.Location = new System.Drawing.Point(507, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(169, 40);
            this.layoutControlItem21.Text = "Müşteri Sevk No / Belge No";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtIrsaliyeNo;
            this.layoutControlItem5.Location = new System.Drawing.Point(676, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(250, 40);
            this.layoutControlItem5.Text = "İrsaliye No";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtAciklama;
            this.layoutControlItem18.Location = new System.Drawing.Point(475, 160);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(136, 40);
            this.layoutControlItem18.Text = "Acıklama";
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.groupControlUrunler);
            this.layoutControl2.Location = new System.Drawing.Point(4, 223);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(930, 295);
            this.layoutControl2.TabIndex = 4;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // groupControlUrunler
            // 
            this.groupControlUrunler.Controls.Add(this.gridControlDetay);
            this.groupControlUrunler.Location = new System.Drawing.Point(4, 4);
            this.groupControlUrunler.Name = "groupControlUrunler";
            this.groupControlUrunler.Size = new System.Drawing.Size(922, 287);
            this.groupControlUrunler.TabIndex = 4;
            this.groupControlUrunler.Text = "YÜK DETAY";
            // 
            // gridControlDetay
            // 
            this.gridControlDetay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDetay.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlDetay.Location = new System.Drawing.Point(2, 23);
            this.gridControlDetay.MainView = this.gridViewDetay;
            this.gridControlDetay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlDetay.MenuManager = this.ribbon;
            this.gridControlDetay.Name = "gridControlDetay";
            this.gridControlDetay.Size = new System.Drawing.Size(918, 262);
            this.gridControlDetay.TabIndex = 4;
            this.gridControlDetay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetay});
            // 
            // gridViewDetay
            // 
            this.gridViewDetay.DetailHeight = 284;
            this.gridViewDetay.GridControl = this.gridControlDetay;
            this.gridViewDetay.Name = "gridViewDetay";
            this.gridViewDetay.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewDetay.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(930, 295);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControlUrunler;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(926, 291);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.Root.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 219D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 100D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2});
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(938, 522);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 219);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem1.Size = new System.Drawing.Size(934, 299);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.layoutControl3;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(934, 219);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // frm_168_Detay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 678);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frm_168_Detay";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Yük Ekle";
            this.Load += new System.EventHandler(this.frm_168_Detay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIrsaliyeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriBelgeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriSiparisNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIrsaliye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIrsaliye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeslimNoktasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYuklemeNoktasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeslimYeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliciSiparisNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGonderenSiparisNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMalDegeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUrunler)).EndInit();
            this.groupControlUrunler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gridControlDetay;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetay;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit txtTeslimYeri;
        private BririLix.API.Modules.ButtonEditCommon btnTeslimAlanFirma;
        private DevExpress.XtraEditors.TextEdit txtAliciSiparisNo;
        private BririLix.API.Modules.ButtonEditCommon btnAliciFirma;
        private BririLix.API.Modules.ButtonEditCommon btnYuklemeYeri;
        private BririLix.API.Modules.ButtonEditCommon btnYuklemeFirmasi;
        private DevExpress.XtraEditors.TextEdit txtGonderenSiparisNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private BririLix.API.Modules.GridLookupCommon gridLookupVehicleType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit txtTeslimNoktasi;
        private DevExpress.XtraEditors.TextEdit txtYuklemeNoktasi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.GroupControl groupControlUrunler;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CalcEdit clcMalDegeri;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit11;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl gridControlIrsaliye;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIrsaliye;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit txtMusteriBelgeNo;
        private DevExpress.XtraEditors.TextEdit txtMusteriSiparisNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.ButtonEdit txtIrsaliyeNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem btnDevam;
        private DevExpress.XtraBars.BarButtonItem btnSatirEkle;
        private DevExpress.XtraBars.BarButtonItem btnSatirSil;
        private DevExpress.XtraBars.BarButtonItem btnDeliveryAddressAdd;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    }
}
