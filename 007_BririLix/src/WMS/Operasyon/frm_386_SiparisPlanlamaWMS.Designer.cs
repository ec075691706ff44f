namespace BririLix.WMS.Operasyon
{
    partial class frm_386_SiparisPlanlamaWms
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_386_SiparisPlanlamaWms));
            this.gridViewTeslim = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTeslimTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuzenliPaletSayisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpotPaletSayisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToplamPaletSayisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlCariler = new DevExpress.XtraGrid.GridControl();
            this.gridViewCariler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariUnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnSiparisSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemove = new DevExpress.XtraBars.BarButtonItem();
            this.btnSiparisUnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnEkSiparis = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtSonTarih = new BririLix.UserControl.UC_DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtIlkTarih = new BririLix.UserControl.UC_DateEdit();
            this.splitContainerControlLeft = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControlRight = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlSiparisler = new DevExpress.XtraGrid.GridControl();
            this.gridViewSiparisler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlVehiclePlanning = new DevExpress.XtraGrid.GridControl();
            this.gridViewVehiclePlanning = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSplitOrder = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeslim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCariler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCariler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlLeft)).BeginInit();
            this.splitContainerControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlRight)).BeginInit();
            this.splitContainerControlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSiparisler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSiparisler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehiclePlanning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehiclePlanning)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewTeslim
            // 
            this.gridViewTeslim.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewTeslim.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewTeslim.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewTeslim.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTeslimTarihi,
            this.colDuzenliPaletSayisi,
            this.colSpotPaletSayisi,
            this.colToplamPaletSayisi});
            this.gridViewTeslim.GridControl = this.gridControlCariler;
            this.gridViewTeslim.Name = "gridViewTeslim";
            this.gridViewTeslim.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewTeslim.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewTeslim.OptionsCustomization.AllowFilter = false;
            this.gridViewTeslim.OptionsCustomization.AllowGroup = false;
            this.gridViewTeslim.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTeslim.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewTeslim.OptionsCustomization.AllowSort = false;
            this.gridViewTeslim.OptionsMenu.EnableColumnMenu = false;
            this.gridViewTeslim.OptionsView.ColumnAutoWidth = false;
            this.gridViewTeslim.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTeslim.OptionsView.ShowDetailButtons = false;
            this.gridViewTeslim.OptionsView.ShowFooter = true;
            this.gridViewTeslim.OptionsView.ShowGroupPanel = false;
            this.gridViewTeslim.OptionsView.ShowIndicator = false;
            this.gridViewTeslim.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewTeslim_PopupMenuShowing);
            // 
            // colTeslimTarihi
            // 
            this.colTeslimTarihi.Caption = "Teslim Tarihi";
            this.colTeslimTarihi.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colTeslimTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTeslimTarihi.FieldName = "TeslimTarihi";
            this.colTeslimTarihi.MinWidth = 30;
            this.colTeslimTarihi.Name = "colTeslimTarihi";
            this.colTeslimTarihi.OptionsColumn.AllowEdit = false;
            this.colTeslimTarihi.Visible = true;
            this.colTeslimTarihi.VisibleIndex = 0;
            this.colTeslimTarihi.Width = 123;
            // 
            // colDuzenliPaletSayisi
            // 
            this.colDuzenliPaletSayisi.Caption = "Düzenli Palet Sayısı";
            this.colDuzenliPaletSayisi.DisplayFormat.FormatString = "N2";
            this.colDuzenliPaletSayisi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDuzenliPaletSayisi.FieldName = "DuzenliPaletSayisi";
            this.colDuzenliPaletSayisi.MinWidth = 30;
            this.colDuzenliPaletSayisi.Name = "colDuzenliPaletSayisi";
            this.colDuzenliPaletSayisi.OptionsColumn.AllowEdit = false;
            this.colDuzenliPaletSayisi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DuzenliPaletSayisi", "{0:N2}")});
            this.colDuzenliPaletSayisi.Visible = true;
            this.colDuzenliPaletSayisi.VisibleIndex = 1;
            this.colDuzenliPaletSayisi.Width = 112;
            // 
            // colSpotPaletSayisi
            // 
            this.colSpotPaletSayisi.Caption = "Spot Palet Sayısı";
            this.colSpotPaletSayisi.DisplayFormat.FormatString = "N2";
            this.colSpotPaletSayisi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpotPaletSayisi.FieldName = "SpotPaletSayisi";
            this.colSpotPaletSayisi.MinWidth = 30;
            this.colSpotPaletSayisi.Name = "colSpotPaletSayisi";
            this.colSpotPaletSayisi.OptionsColumn.AllowEdit = false;
            this.colSpotPaletSayisi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SpotPaletSayisi", "{0:N2}")});
            this.colSpotPaletSayisi.Visible = true;
            this.colSpotPaletSayisi.VisibleIndex = 2;
            this.colSpotPaletSayisi.Width = 112;
            // 
            // colToplamPaletSayisi
            // 
            this.colToplamPaletSayisi.Caption = "Toplam Palet Sayısı";
            this.colToplamPaletSayisi.DisplayFormat.FormatString = "N2";
            this.colToplamPaletSayisi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colToplamPaletSayisi.FieldName = "ToplamPaletSayisi";
            this.colToplamPaletSayisi.MinWidth = 30;
            this.colToplamPaletSayisi.Name = "colToplamPaletSayisi";
            this.colToplamPaletSayisi.OptionsColumn.AllowEdit = false;
            this.colToplamPaletSayisi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ToplamPaletSayisi", "{0:N2}")});
            this.colToplamPaletSayisi.Visible = true;
            this.colToplamPaletSayisi.VisibleIndex = 3;
            this.colToplamPaletSayisi.Width = 111;
            // 
            // gridControlCariler
            // 
            this.gridControlCariler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCariler.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = this.gridViewTeslim;
            gridLevelNode1.RelationName = "Siparisler";
            this.gridControlCariler.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlCariler.Location = new System.Drawing.Point(0, 0);
            this.gridControlCariler.MainView = this.gridViewCariler;
            this.gridControlCariler.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlCariler.MenuManager = this.ribbon;
            this.gridControlCariler.Name = "gridControlCariler";
            this.gridControlCariler.Size = new System.Drawing.Size(498, 507);
            this.gridControlCariler.TabIndex = 0;
            this.gridControlCariler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCariler,
            this.gridViewTeslim});
            // 
            // gridViewCariler
            // 
            this.gridViewCariler.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewCariler.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewCariler.GridControl = this.gridControlCariler;
            this.gridViewCariler.Name = "gridViewCariler";
            this.gridViewCariler.OptionsDetail.ShowDetailTabs = false;
            this.gridViewCariler.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCariler.OptionsView.ShowDetailButtons = false;
            this.gridViewCariler.OptionsView.ShowFooter = true;
            this.gridViewCariler.OptionsView.ShowGroupPanel = false;
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnListele,
            this.btnCariSelectAll,
            this.btnCariUnSelectAll,
            this.btnKaydet,
            this.btnAdd,
            this.btnSiparisSelectAll,
            this.btnRemove,
            this.btnSiparisUnSelectAll,
            this.btnEkSiparis,
            this.btnSplitOrder});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 17;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 424;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1416, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 1;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnCariSelectAll
            // 
            this.btnCariSelectAll.Caption = "Tümünü Seç";
            this.btnCariSelectAll.Id = 4;
            this.btnCariSelectAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCariSelectAll.ImageOptions.SvgImage")));
            this.btnCariSelectAll.Name = "btnCariSelectAll";
            this.btnCariSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTümünüSec_ItemClick);
            // 
            // btnCariUnSelectAll
            // 
            this.btnCariUnSelectAll.Caption = "Tümünü Kaldır";
            this.btnCariUnSelectAll.Id = 5;
            this.btnCariUnSelectAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCariUnSelectAll.ImageOptions.SvgImage")));
            this.btnCariUnSelectAll.Name = "btnCariUnSelectAll";
            this.btnCariUnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariUnSelectAll_ItemClick);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Caption = "Kaydet";
            this.btnKaydet.Id = 10;
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Planlamaya Ekle";
            this.btnAdd.Id = 11;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnSiparisSelectAll
            // 
            this.btnSiparisSelectAll.Caption = "Tümünü Seç";
            this.btnSiparisSelectAll.Id = 12;
            this.btnSiparisSelectAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSiparisSelectAll.ImageOptions.SvgImage")));
            this.btnSiparisSelectAll.Name = "btnSiparisSelectAll";
            this.btnSiparisSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiparisSelectAll_ItemClick);
            // 
            // btnRemove
            // 
            this.btnRemove.Caption = "Planlamadan Çıkar";
            this.btnRemove.Id = 13;
            this.btnRemove.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRemove.ImageOptions.SvgImage")));
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemove_ItemClick);
            // 
            // btnSiparisUnSelectAll
            // 
            this.btnSiparisUnSelectAll.Caption = "Tümünü Kaldır";
            this.btnSiparisUnSelectAll.Id = 14;
            this.btnSiparisUnSelectAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSiparisUnSelectAll.ImageOptions.SvgImage")));
            this.btnSiparisUnSelectAll.Name = "btnSiparisUnSelectAll";
            this.btnSiparisUnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiparisUnSelectAll_ItemClick);
            // 
            // btnEkSiparis
            // 
            this.btnEkSiparis.Caption = "Ek Sipariş Ekle";
            this.btnEkSiparis.Id = 15;
            this.btnEkSiparis.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEkSiparis.ImageOptions.SvgImage")));
            this.btnEkSiparis.Name = "btnEkSiparis";
            this.btnEkSiparis.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnEkSiparis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEkSiparis_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEkSiparis);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Evrak İşlemleri";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnCariSelectAll);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnCariUnSelectAll);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Cari İşlemler";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSiparisSelectAll);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSiparisUnSelectAll);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnRemove);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSplitOrder);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Planlama İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 748);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1416, 36);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.dtSonTarih);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dtIlkTarih);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 193);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1416, 48);
            this.panelControl1.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(296, 11);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 19);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Son Tarih";
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.EditValue = null;
            this.dtSonTarih.Location = new System.Drawing.Point(396, 8);
            this.dtSonTarih.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtSonTarih.MenuManager = this.ribbon;
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtSonTarih.Properties.Appearance.Options.UseFont = true;
            this.dtSonTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtSonTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtSonTarih.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtSonTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtSonTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtSonTarih.Size = new System.Drawing.Size(150, 28);
            this.dtSonTarih.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 11);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 19);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "İlk Tarih";
            // 
            // dtIlkTarih
            // 
            this.dtIlkTarih.EditValue = null;
            this.dtIlkTarih.Location = new System.Drawing.Point(112, 8);
            this.dtIlkTarih.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtIlkTarih.MenuManager = this.ribbon;
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtIlkTarih.Properties.Appearance.Options.UseFont = true;
            this.dtIlkTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtIlkTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtIlkTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtIlkTarih.Size = new System.Drawing.Size(150, 28);
            this.dtIlkTarih.TabIndex = 0;
            // 
            // splitContainerControlLeft
            // 
            this.splitContainerControlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlLeft.Location = new System.Drawing.Point(0, 241);
            this.splitContainerControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainerControlLeft.Name = "splitContainerControlLeft";
            this.splitContainerControlLeft.Panel1.Controls.Add(this.gridControlCariler);
            this.splitContainerControlLeft.Panel1.Text = "Panel1";
            this.splitContainerControlLeft.Panel2.Controls.Add(this.splitContainerControlRight);
            this.splitContainerControlLeft.Panel2.Text = "Panel2";
            this.splitContainerControlLeft.Size = new System.Drawing.Size(1416, 507);
            this.splitContainerControlLeft.SplitterPosition = 498;
            this.splitContainerControlLeft.TabIndex = 5;
            // 
            // splitContainerControlRight
            // 
            this.splitContainerControlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlRight.Horizontal = false;
            this.splitContainerControlRight.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainerControlRight.Name = "splitContainerControlRight";
            this.splitContainerControlRight.Panel1.Controls.Add(this.gridControlSiparisler);
            this.splitContainerControlRight.Panel1.Text = "Panel1";
            this.splitContainerControlRight.Panel2.Controls.Add(this.gridControlVehiclePlanning);
            this.splitContainerControlRight.Panel2.Text = "Panel2";
            this.splitContainerControlRight.Size = new System.Drawing.Size(903, 507);
            this.splitContainerControlRight.SplitterPosition = 251;
            this.splitContainerControlRight.TabIndex = 0;
            // 
            // gridControlSiparisler
            // 
            this.gridControlSiparisler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSiparisler.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlSiparisler.Location = new System.Drawing.Point(0, 0);
            this.gridControlSiparisler.MainView = this.gridViewSiparisler;
            this.gridControlSiparisler.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlSiparisler.MenuManager = this.ribbon;
            this.gridControlSiparisler.Name = "gridControlSiparisler";
            this.gridControlSiparisler.Size = new System.Drawing.Size(903, 251);
            this.gridControlSiparisler.TabIndex = 1;
            this.gridControlSiparisler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSiparisler});
            // 
            // gridViewSiparisler
            // 
            this.gridViewSiparisler.GridControl = this.gridControlSiparisler;
            this.gridViewSiparisler.Name = "gridViewSiparisler";
            this.gridViewSiparisler.OptionsView.ColumnAutoWidth = false;
            this.gridViewSiparisler.OptionsView.ShowFooter = true;
            this.gridViewSiparisler.OptionsView.ShowGroupPanel = false;
            this.gridViewSiparisler.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewSiparisler_RowCellStyle);
            this.gridViewSiparisler.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewSiparisler_ShowingEditor);
            // 
            // gridControlVehiclePlanning
            // 
            this.gridControlVehiclePlanning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlVehiclePlanning.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlVehiclePlanning.Location = new System.Drawing.Point(0, 0);
            this.gridControlVehiclePlanning.MainView = this.gridViewVehiclePlanning;
            this.gridControlVehiclePlanning.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlVehiclePlanning.MenuManager = this.ribbon;
            this.gridControlVehiclePlanning.Name = "gridControlVehiclePlanning";
            this.gridControlVehiclePlanning.ShowOnlyPredefinedDetails = true;
            this.gridControlVehiclePlanning.Size = new System.Drawing.Size(903, 241);
            this.gridControlVehiclePlanning.TabIndex = 2;
            this.gridControlVehiclePlanning.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVehiclePlanning});
            // 
            // gridViewVehiclePlanning
            // 
            this.gridViewVehiclePlanning.GridControl = this.gridControlVehiclePlanning;
            this.gridViewVehiclePlanning.Name = "gridViewVehiclePlanning";
            this.gridViewVehiclePlanning.OptionsView.ColumnAutoWidth = false;
            this.gridViewVehiclePlanning.OptionsView.ShowFooter = true;
            this.gridViewVehiclePlanning.OptionsView.ShowGroupPanel = false;
            // 
            // btnSplitOrder
            // 
            this.btnSplitOrder.Caption = "Sipariş Bölme";
            this.btnSplitOrder.Id = 16;
            this.btnSplitOrder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSplitOrder.ImageOptions.Image")));
            this.btnSplitOrder.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSplitOrder.ImageOptions.LargeImage")));
            this.btnSplitOrder.Name = "btnSplitOrder";
            this.btnSplitOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSplitOrder_ItemClick);
            // 
            // frm_386_SiparisPlanlamaWms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1416, 784);
            this.Controls.Add(this.splitContainerControlLeft);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frm_386_SiparisPlanlamaWms";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Açık Sipariş Planlama Listesi";
            this.Load += new System.EventHandler(this.frm_386_SiparisPlanlamaWms_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeslim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCariler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCariler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlLeft)).EndInit();
            this.splitContainerControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlRight)).EndInit();
            this.splitContainerControlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSiparisler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSiparisler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehiclePlanning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehiclePlanning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarButtonItem btnCariSelectAll;
        private DevExpress.XtraBars.BarButtonItem btnCariUnSelectAll;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private BririLix.UserControl.UC_DateEdit dtSonTarih;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private BririLix.UserControl.UC_DateEdit dtIlkTarih;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlLeft;
        private DevExpress.XtraGrid.GridControl gridControlCariler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCariler;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlRight;
        private DevExpress.XtraGrid.GridControl gridControlSiparisler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSiparisler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTeslim;
        private DevExpress.XtraGrid.Columns.GridColumn colTeslimTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colToplamPaletSayisi;
        private DevExpress.XtraGrid.Columns.GridColumn colDuzenliPaletSayisi;
        private DevExpress.XtraGrid.Columns.GridColumn colSpotPaletSayisi;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraGrid.GridControl gridControlVehiclePlanning;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVehiclePlanning;
        private DevExpress.XtraBars.BarButtonItem btnSiparisSelectAll;
        private DevExpress.XtraBars.BarButtonItem btnRemove;
        private DevExpress.XtraBars.BarButtonItem btnSiparisUnSelectAll;
        private DevExpress.XtraBars.BarButtonItem btnEkSiparis;
        private DevExpress.XtraBars.BarButtonItem btnSplitOrder;
    }
}
