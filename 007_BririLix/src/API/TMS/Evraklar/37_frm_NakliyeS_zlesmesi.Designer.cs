namespace BririLix.API.TMS.Evraklar
{
    partial class frm_237_NakliyeSözlesmesi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_237_NakliyeSözlesmesi));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            this.gridViewLineDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlNoktalar = new DevExpress.XtraGrid.GridControl();
            this.gridViewNoktalar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatirEkle = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatirSil = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.groupControlSiparisBilgileri = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlIsemriBilgileri = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlMusteri = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnAracSatirSil = new DevExpress.XtraEditors.SimpleButton();
            this.gridLookupAracTipi = new BririLix.API.Modules.GridLookupCommon();
            this.gridControlAracTipFiyati = new DevExpress.XtraGrid.GridControl();
            this.gridViewAracTipFiyati = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytAracTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControlEvrak = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlIsemriLeft = new DevExpress.XtraLayout.LayoutControl();
            this.gridLookupProje = new BririLix.API.Modules.GridLookupCommon();
            this.gridLookupFirma = new BririLix.API.Modules.GridLookupCommon();
            this.dtbitis = new DevExpress.XtraEditors.DateEdit();
            this.dtBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.txtSozlesmeAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroupIsemriLeft = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLineDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNoktalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNoktalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSiparisBilgileri)).BeginInit();
            this.groupControlSiparisBilgileri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIsemriBilgileri)).BeginInit();
            this.layoutControlIsemriBilgileri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMusteri)).BeginInit();
            this.groupControlMusteri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAracTipFiyati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAracTipFiyati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytAracTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEvrak)).BeginInit();
            this.groupControlEvrak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIsemriLeft)).BeginInit();
            this.layoutControlIsemriLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtbitis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangic.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSozlesmeAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupIsemriLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewLineDetails
            // 
            this.gridViewLineDetails.DetailHeight = 431;
            this.gridViewLineDetails.GridControl = this.gridControlNoktalar;
            this.gridViewLineDetails.Name = "gridViewLineDetails";
            this.gridViewLineDetails.OptionsBehavior.Editable = false;
            this.gridViewLineDetails.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlNoktalar
            // 
            this.gridControlNoktalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNoktalar.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlNoktalar.Location = new System.Drawing.Point(0, 471);
            this.gridControlNoktalar.MainView = this.gridViewNoktalar;
            this.gridControlNoktalar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlNoktalar.MenuManager = this.ribbon;
            this.gridControlNoktalar.Name = "gridControlNoktalar";
            this.gridControlNoktalar.Size = new System.Drawing.Size(1223, 231);
            this.gridControlNoktalar.TabIndex = 5;
            this.gridControlNoktalar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNoktalar,
            this.gridViewLineDetails});
            // 
            // gridViewNoktalar
            // 
            this.gridViewNoktalar.DetailHeight = 431;
            this.gridViewNoktalar.GridControl = this.gridControlNoktalar;
            this.gridViewNoktalar.Name = "gridViewNoktalar";
            this.gridViewNoktalar.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewNoktalar.OptionsView.ColumnAutoWidth = false;
            this.gridViewNoktalar.OptionsView.ShowGroupPanel = false;
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnClear,
            this.btnKaydet,
            this.btnSatirEkle,
            this.btnSatirSil});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 9;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1223, 162);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // btnClear
            // 
            this.btnClear.Caption = "Yeni Kayıt";
            this.btnClear.Id = 1;
            this.btnClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClear.ImageOptions.SvgImage")));
            this.btnClear.Name = "btnClear";
            this.btnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClear_ItemClick);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Caption = "Kaydet";
            this.btnKaydet.Id = 2;
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // btnSatirEkle
            // 
            this.btnSatirEkle.Caption = "Satir Ekle";
            this.btnSatirEkle.Id = 7;
            this.btnSatirEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSatirEkle.ImageOptions.SvgImage")));
            this.btnSatirEkle.Name = "btnSatirEkle";
            this.btnSatirEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatirEkle_ItemClick);
            // 
            // btnSatirSil
            // 
            this.btnSatirSil.Caption = "Satir Sil";
            this.btnSatirSil.Id = 8;
            this.btnSatirSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSatirSil.ImageOptions.SvgImage")));
            this.btnSatirSil.Name = "btnSatirSil";
            this.btnSatirSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatirSil_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnClear);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSatirEkle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSatirSil);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 702);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1223, 30);
            // 
            // groupControlSiparisBilgileri
            // 
            this.groupControlSiparisBilgileri.Controls.Add(this.layoutControlIsemriBilgileri);
            this.groupControlSiparisBilgileri.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlSiparisBilgileri.Location = new System.Drawing.Point(0, 162);
            this.groupControlSiparisBilgileri.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControlSiparisBilgileri.Name = "groupControlSiparisBilgileri";
            this.groupControlSiparisBilgileri.Size = new System.Drawing.Size(1223, 309);
            this.groupControlSiparisBilgileri.TabIndex = 8;
            this.groupControlSiparisBilgileri.Text = "Sözleşme Bilgileri";
            // 
            // layoutControlIsemriBilgileri
            // 
            this.layoutControlIsemriBilgileri.Controls.Add(this.groupControlMusteri);
            this.layoutControlIsemriBilgileri.Controls.Add(this.groupControlEvrak);
            this.layoutControlIsemriBilgileri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlIsemriBilgileri.Location = new System.Drawing.Point(2, 28);
            this.layoutControlIsemriBilgileri.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControlIsemriBilgileri.Name = "layoutControlIsemriBilgileri";
            this.layoutControlIsemriBilgileri.Root = this.Root;
            this.layoutControlIsemriBilgileri.Size = new System.Drawing.Size(1219, 279);
            this.layoutControlIsemriBilgileri.TabIndex = 0;
            this.layoutControlIsemriBilgileri.Text = "layoutControl1";
            // 
            // groupControlMusteri
            // 
            this.groupControlMusteri.Controls.Add(this.layoutControl1);
            this.groupControlMusteri.Location = new System.Drawing.Point(611, 2);
            this.groupControlMusteri.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControlMusteri.Name = "groupControlMusteri";
            this.groupControlMusteri.ShowCaption = false;
            this.groupControlMusteri.Size = new System.Drawing.Size(606, 275);
            this.groupControlMusteri.TabIndex = 5;
            this.groupControlMusteri.Text = "groupControl2";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnAracSatirSil);
            this.layoutControl1.Controls.Add(this.gridLookupAracTipi);
            this.layoutControl1.Controls.Add(this.gridControlAracTipFiyati);
            this.layoutControl1.Controls.Add(this.btnEkle);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(602, 271);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnAracSatirSil
            // 
            this.btnAracSatirSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAracSatirSil.ImageOptions.SvgImage")));
            this.btnAracSatirSil.Location = new System.Drawing.Point(277, 34);
            this.btnAracSatirSil.Name = "btnAracSatirSil";
            this.btnAracSatirSil.Size = new System.Drawing.Size(148, 44);
            this.btnAracSatirSil.StyleController = this.layoutControl1;
            this.btnAracSatirSil.TabIndex = 18;
            this.btnAracSatirSil.Text = "Satir Sil";
            this.btnAracSatirSil.Click += new System.EventHandler(this.btnAracSatirSil_Click);
            // 
            // gridLookupAracTipi
            // 
            this.gridLookupAracTipi.Location = new System.Drawing.Point(62, 8);
            this.gridLookupAracTipi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLookupAracTipi.Name = "gridLookupAracTipi";
            this.gridLookupAracTipi.Size = new System.Drawing.Size(532, 22);
            this.gridLookupAracTipi.TabIndex = 5;
            // 
            // gridControlAracTipFiyati
            // 
            this.gridControlAracTipFiyati.Location = new System.Drawing.Point(8, 82);
            this.gridControlAracTipFiyati.MainView = this.gridViewAracTipFiyati;
            this.gridControlAracTipFiyati.MenuManager = this.ribbon;
            this.gridControlAracTipFiyati.Name = "gridControlAracTipFiyati";
            this.gridControlAracTipFiyati.Size = new System.Drawing.Size(586, 181);
            this.gridControlAracTipFiyati.TabIndex = 4;
            this.gridControlAracTipFiyati.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAracTipFiyati});
            // 
            // gridViewAracTipFiyati
            // 
            this.gridViewAracTipFiyati.GridControl = this.gridControlAracTipFiyati;
            this.gridViewAracTipFiyati.Name = "gridViewAracTipFiyati";
            this.gridViewAracTipFiyati.OptionsView.ShowGroupPanel = false;
            // 
            // btnEkle
            // 
            this.btnEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEkle.ImageOptions.SvgImage")));
            this.btnEkle.Location = new System.Drawing.Point(429, 34);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(165, 44);
            this.btnEkle.StyleController = this.layoutControl1;
            this.btnEkle.TabIndex = 17;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.lytAracTipi,
            this.layoutControlItem11,
            this.layoutControlItem14,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup1.Size = new System.Drawing.Size(602, 271);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControlAracTipFiyati;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(590, 185);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // lytAracTipi
            // 
            this.lytAracTipi.Control = this.gridLookupAracTipi;
            this.lytAracTipi.Location = new System.Drawing.Point(0, 0);
            this.lytAracTipi.Name = "lytAracTipi";
            this.lytAracTipi.Size = new System.Drawing.Size(590, 26);
            this.lytAracTipi.Text = "Araç Tipi";
            this.lytAracTipi.TextSize = new System.Drawing.Size(51, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnEkle;
            this.layoutControlItem11.Location = new System.Drawing.Point(421, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(169, 48);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnAracSatirSil;
            this.layoutControlItem14.Location = new System.Drawing.Point(269, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(152, 48);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(269, 48);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupControlEvrak
            // 
            this.groupControlEvrak.Controls.Add(this.layoutControlIsemriLeft);
            this.groupControlEvrak.Location = new System.Drawing.Point(2, 2);
            this.groupControlEvrak.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControlEvrak.Name = "groupControlEvrak";
            this.groupControlEvrak.ShowCaption = false;
            this.groupControlEvrak.Size = new System.Drawing.Size(605, 275);
            this.groupControlEvrak.TabIndex = 4;
            this.groupControlEvrak.Text = "groupControl1";
            // 
            // layoutControlIsemriLeft
            // 
            this.layoutControlIsemriLeft.Controls.Add(this.gridLookupProje);
            this.layoutControlIsemriLeft.Controls.Add(this.gridLookupFirma);
            this.layoutControlIsemriLeft.Controls.Add(this.dtbitis);
            this.layoutControlIsemriLeft.Controls.Add(this.dtBaslangic);
            this.layoutControlIsemriLeft.Controls.Add(this.txtSozlesmeAdi);
            this.layoutControlIsemriLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlIsemriLeft.Location = new System.Drawing.Point(2, 2);
            this.layoutControlIsemriLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControlIsemriLeft.Name = "layoutControlIsemriLeft";
            this.layoutControlIsemriLeft.Root = this.layoutControlGroupIsemriLeft;
            this.layoutControlIsemriLeft.Size = new System.Drawing.Size(601, 271);
            this.layoutControlIsemriLeft.TabIndex = 0;
            this.layoutControlIsemriLeft.Text = "layoutControl1";
            // 
            // gridLookupProje
            // 
            this.gridLookupProje.Location = new System.Drawing.Point(8, 117);
            this.gridLookupProje.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLookupProje.Name = "gridLookupProje";
            this.gridLookupProje.Size = new System.Drawing.Size(585, 22);
            this.gridLookupProje.TabIndex = 19;
            // 
            // gridLookupFirma
            // 
            this.gridLookupFirma.Location = new System.Drawing.Point(8, 72);
            this.gridLookupFirma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLookupFirma.Name = "gridLookupFirma";
            this.gridLookupFirma.Size = new System.Drawing.Size(585, 22);
            this.gridLookupFirma.TabIndex = 18;
            this.gridLookupFirma.EditValueChanged += new System.EventHandler(this.gridLookupFirma_EditValueChanged);
            // 
            // dtbitis
            // 
            this.dtbitis.EditValue = null;
            this.dtbitis.Location = new System.Drawing.Point(334, 143);
            this.dtbitis.MenuManager = this.ribbon;
            this.dtbitis.Name = "dtbitis";
            this.dtbitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtbitis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtbitis.Size = new System.Drawing.Size(259, 22);
            this.dtbitis.StyleController = this.layoutControlIsemriLeft;
            this.dtbitis.TabIndex = 15;
            // 
            // dtBaslangic
            // 
            this.dtBaslangic.EditValue = null;
            this.dtBaslangic.Location = new System.Drawing.Point(88, 143);
            this.dtBaslangic.MenuManager = this.ribbon;
            this.dtBaslangic.Name = "dtBaslangic";
            this.dtBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBaslangic.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBaslangic.Size = new System.Drawing.Size(162, 22);
            this.dtBaslangic.StyleController = this.layoutControlIsemriLeft;
            this.dtBaslangic.TabIndex = 14;
            // 
            // txtSozlesmeAdi
            // 
            this.txtSozlesmeAdi.Location = new System.Drawing.Point(8, 27);
            this.txtSozlesmeAdi.MenuManager = this.ribbon;
            this.txtSozlesmeAdi.Name = "txtSozlesmeAdi";
            this.txtSozlesmeAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSozlesmeAdi.Size = new System.Drawing.Size(585, 22);
            this.txtSozlesmeAdi.StyleController = this.layoutControlIsemriLeft;
            this.txtSozlesmeAdi.TabIndex = 11;
            // 
            // layoutControlGroupIsemriLeft
            // 
            this.layoutControlGroupIsemriLeft.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupIsemriLeft.GroupBordersVisible = false;
            this.layoutControlGroupIsemriLeft.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem3,
            this.layoutControlItem6});
            this.layoutControlGroupIsemriLeft.Name = "layoutControlGroupIsemriLeft";
            this.layoutControlGroupIsemriLeft.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroupIsemriLeft.Size = new System.Drawing.Size(601, 271);
            this.layoutControlGroupIsemriLeft.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtSozlesmeAdi;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(589, 45);
            this.layoutControlItem4.Text = "Sözleşme Adi";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(77, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dtBaslangic;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(246, 124);
            this.layoutControlItem8.Text = "Başlangic";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(77, 16);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.dtbitis;
            this.layoutControlItem9.Location = new System.Drawing.Point(246, 135);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(343, 124);
            this.layoutControlItem9.Text = "Bitiş";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(77, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridLookupFirma;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 45);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(589, 45);
            this.layoutControlItem3.Text = "Firma";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(77, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridLookupProje;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(589, 45);
            this.layoutControlItem6.Text = "Proje";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(77, 16);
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
            columnDefinition1.Width = 50D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 50D;
            this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1219, 279);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControlEvrak;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(609, 279);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControlMusteri;
            this.layoutControlItem2.Location = new System.Drawing.Point(609, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(610, 279);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // frm_237_NakliyeSözlesmesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1223, 732);
            this.Controls.Add(this.gridControlNoktalar);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.groupControlSiparisBilgileri);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_237_NakliyeSözlesmesi";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_237_NakliyeSözlesmesi";
            this.Load += new System.EventHandler(this.frm_237_NakliyeSözlesmesi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLineDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNoktalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNoktalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSiparisBilgileri)).EndInit();
            this.groupControlSiparisBilgileri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIsemriBilgileri)).EndInit();
            this.layoutControlIsemriBilgileri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMusteri)).EndInit();
            this.groupControlMusteri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAracTipFiyati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAracTipFiyati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytAracTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEvrak)).EndInit();
            this.groupControlEvrak.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIsemriLeft)).EndInit();
            this.layoutControlIsemriLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtbitis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangic.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSozlesmeAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupIsemriLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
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
        private DevExpress.XtraBars.BarButtonItem btnClear;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraGrid.GridControl gridControlNoktalar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNoktalar;
        private DevExpress.XtraEditors.GroupControl groupControlSiparisBilgileri;
        private DevExpress.XtraLayout.LayoutControl layoutControlIsemriBilgileri;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.GroupControl groupControlMusteri;
        private DevExpress.XtraEditors.GroupControl groupControlEvrak;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControlIsemriLeft;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupIsemriLeft;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLineDetails;
        private DevExpress.XtraGrid.GridControl gridControlAracTipFiyati;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAracTipFiyati;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.DateEdit dtbitis;
        private DevExpress.XtraEditors.DateEdit dtBaslangic;
        private DevExpress.XtraEditors.ButtonEdit txtSozlesmeAdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnAracSatirSil;
        private BririLix.API.Modules.GridLookupCommon gridLookupAracTipi;
        private DevExpress.XtraLayout.LayoutControlItem lytAracTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private BririLix.API.Modules.GridLookupCommon gridLookupFirma;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private BririLix.API.Modules.GridLookupCommon gridLookupProje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.BarButtonItem btnSatirEkle;
        private DevExpress.XtraBars.BarButtonItem btnSatirSil;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
