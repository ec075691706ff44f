namespace BririLix.MuhasebeYonetimi.Kartlar
{
    partial class frm_72_hesapsablon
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_72_hesapsablon));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnhesapsatirekle = new DevExpress.XtraBars.BarButtonItem();
            this.btndetayekle = new DevExpress.XtraBars.BarButtonItem();
            this.btnsaveas = new DevExpress.XtraBars.BarButtonItem();
            this.btnup = new DevExpress.XtraBars.BarButtonItem();
            this.btndown = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridcontrolsablon = new DevExpress.XtraGrid.GridControl();
            this.gridviewsablon = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlDetails = new DevExpress.XtraGrid.GridControl();
            this.gridviewDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbtip = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtsablonadi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockdetay = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lookUpDtyIslemTipi = new DevExpress.XtraEditors.LookUpEdit();
            this.searchLookUpDtyBagliHesaplar = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txtdtyhesap = new DevExpress.XtraEditors.TextEdit();
            this.chkdetayguncelle = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.lbldetayguid = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.btnhesapdetaykapat = new DevExpress.XtraEditors.SimpleButton();
            this.txtdtysrm = new DevExpress.XtraEditors.TextEdit();
            this.btnhesapdetayekle = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpDtyHesapFilter = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpDtyProjeFilter = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtdtyproje = new DevExpress.XtraEditors.TextEdit();
            this.lookUpDtySrmFilter = new DevExpress.XtraEditors.LookUpEdit();
            this.dockhesapbilgileri = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.chkupdate = new DevExpress.XtraEditors.CheckEdit();
            this.searchLookUpBagliHesaplar = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblhesapguid = new DevExpress.XtraEditors.LabelControl();
            this.btnhesapkapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnhesapekle = new DevExpress.XtraEditors.SimpleButton();
            this.chkHesapGoster = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txthesapisim = new BririLix.UserControl.UC_ButtonEdit();
            this.colorEditRenk = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txthesapkod = new BririLix.UserControl.UC_ButtonEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpHesapTipi = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolsablon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewsablon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbtip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsablonadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockdetay.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDtyIslemTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpDtyBagliHesaplar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdtyhesap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkdetayguncelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdtysrm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDtyHesapFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDtyProjeFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdtyproje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDtySrmFilter.Properties)).BeginInit();
            this.dockhesapbilgileri.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkupdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpBagliHesaplar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHesapGoster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditRenk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpHesapTipi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnyeni,
            this.btnkaydet,
            this.btnhesapsatirekle,
            this.btndetayekle,
            this.btnsaveas,
            this.btnup,
            this.btndown});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(938, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "Yeni";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyeni.ImageOptions.SvgImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkaydet.ImageOptions.SvgImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnhesapsatirekle
            // 
            this.btnhesapsatirekle.Caption = "Hesap Ekle";
            this.btnhesapsatirekle.Id = 3;
            this.btnhesapsatirekle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnhesapsatirekle.ImageOptions.SvgImage")));
            this.btnhesapsatirekle.Name = "btnhesapsatirekle";
            this.btnhesapsatirekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnhesapsatirekle_ItemClick);
            // 
            // btndetayekle
            // 
            this.btndetayekle.Caption = "Detay Ekle";
            this.btndetayekle.Id = 4;
            this.btndetayekle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btndetayekle.ImageOptions.SvgImage")));
            this.btndetayekle.Name = "btndetayekle";
            this.btndetayekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndetayekle_ItemClick);
            // 
            // btnsaveas
            // 
            this.btnsaveas.Caption = "Farklı Kaydet";
            this.btnsaveas.Id = 5;
            this.btnsaveas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsaveas.ImageOptions.SvgImage")));
            this.btnsaveas.Name = "btnsaveas";
            this.btnsaveas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsaveas_ItemClick);
            // 
            // btnup
            // 
            this.btnup.Caption = "Yukarı";
            this.btnup.Id = 6;
            this.btnup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnup.ImageOptions.SvgImage")));
            this.btnup.Name = "btnup";
            this.btnup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnup_ItemClick);
            // 
            // btndown
            // 
            this.btndown.Caption = "Aşağı";
            this.btndown.Id = 7;
            this.btndown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btndown.ImageOptions.SvgImage")));
            this.btndown.Name = "btndown";
            this.btndown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndown_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsaveas);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnhesapsatirekle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnup);
            this.ribbonPageGroup1.ItemLinks.Add(this.btndown);
            this.ribbonPageGroup1.ItemLinks.Add(this.btndetayekle);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 662);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(938, 24);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 223);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridcontrolsablon);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlDetails);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(938, 439);
            this.splitContainerControl1.SplitterPosition = 656;
            this.splitContainerControl1.TabIndex = 5;
            // 
            // gridcontrolsablon
            // 
            this.gridcontrolsablon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolsablon.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolsablon.MainView = this.gridviewsablon;
            this.gridcontrolsablon.MenuManager = this.ribbon;
            this.gridcontrolsablon.Name = "gridcontrolsablon";
            this.gridcontrolsablon.Size = new System.Drawing.Size(656, 439);
            this.gridcontrolsablon.TabIndex = 0;
            this.gridcontrolsablon.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewsablon});
            // 
            // gridviewsablon
            // 
            this.gridviewsablon.GridControl = this.gridcontrolsablon;
            this.gridviewsablon.Name = "gridviewsablon";
            this.gridviewsablon.OptionsDetail.EnableMasterViewMode = false;
            this.gridviewsablon.OptionsView.ColumnAutoWidth = false;
            this.gridviewsablon.OptionsView.ShowGroupPanel = false;
            this.gridviewsablon.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridviewsablon_FocusedRowChanged);
            // 
            // gridControlDetails
            // 
            this.gridControlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDetails.Location = new System.Drawing.Point(0, 0);
            this.gridControlDetails.MainView = this.gridviewDetails;
            this.gridControlDetails.MenuManager = this.ribbon;
            this.gridControlDetails.Name = "gridControlDetails";
            this.gridControlDetails.Size = new System.Drawing.Size(272, 439);
            this.gridControlDetails.TabIndex = 1;
            this.gridControlDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewDetails});
            // 
            // gridviewDetails
            // 
            this.gridviewDetails.GridControl = this.gridControlDetails;
            this.gridviewDetails.Name = "gridviewDetails";
            this.gridviewDetails.OptionsView.ColumnAutoWidth = false;
            this.gridviewDetails.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cmbtip);
            this.groupControl1.Controls.Add(this.txtsablonadi);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 158);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(938, 65);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "Şablon Bilgileri";
            // 
            // cmbtip
            // 
            this.cmbtip.Location = new System.Drawing.Point(503, 32);
            this.cmbtip.MenuManager = this.ribbon;
            this.cmbtip.Name = "cmbtip";
            this.cmbtip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbtip.Properties.Items.AddRange(new object[] {
            "Gelir Tablosu",
            "Tek Hesap"});
            this.cmbtip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbtip.Size = new System.Drawing.Size(100, 20);
            this.cmbtip.TabIndex = 1;
            // 
            // txtsablonadi
            // 
            this.txtsablonadi.Location = new System.Drawing.Point(77, 32);
            this.txtsablonadi.MenuManager = this.ribbon;
            this.txtsablonadi.Name = "txtsablonadi";
            this.txtsablonadi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsablonadi.Size = new System.Drawing.Size(420, 20);
            this.txtsablonadi.TabIndex = 2;
            this.txtsablonadi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsablonadi_ButtonClick);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(12, 35);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(50, 13);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "Şablon Adı";
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockhesapbilgileri,
            this.dockdetay});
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
            // dockdetay
            // 
            this.dockdetay.Controls.Add(this.controlContainer1);
            this.dockdetay.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockdetay.FloatLocation = new System.Drawing.Point(1039, 282);
            this.dockdetay.FloatSize = new System.Drawing.Size(261, 295);
            this.dockdetay.ID = new System.Guid("9ac4b50a-8e06-401b-ba78-2342db14d969");
            this.dockdetay.Location = new System.Drawing.Point(-32768, -32768);
            this.dockdetay.Name = "dockdetay";
            this.dockdetay.OriginalSize = new System.Drawing.Size(355, 200);
            this.dockdetay.SavedIndex = 0;
            this.dockdetay.Size = new System.Drawing.Size(261, 295);
            this.dockdetay.Text = "Hesap Detay Bilgileri";
            this.dockdetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.lookUpDtyIslemTipi);
            this.controlContainer1.Controls.Add(this.searchLookUpDtyBagliHesaplar);
            this.controlContainer1.Controls.Add(this.labelControl22);
            this.controlContainer1.Controls.Add(this.labelControl29);
            this.controlContainer1.Controls.Add(this.txtdtyhesap);
            this.controlContainer1.Controls.Add(this.chkdetayguncelle);
            this.controlContainer1.Controls.Add(this.labelControl23);
            this.controlContainer1.Controls.Add(this.lbldetayguid);
            this.controlContainer1.Controls.Add(this.labelControl24);
            this.controlContainer1.Controls.Add(this.btnhesapdetaykapat);
            this.controlContainer1.Controls.Add(this.txtdtysrm);
            this.controlContainer1.Controls.Add(this.btnhesapdetayekle);
            this.controlContainer1.Controls.Add(this.lookUpDtyHesapFilter);
            this.controlContainer1.Controls.Add(this.lookUpDtyProjeFilter);
            this.controlContainer1.Controls.Add(this.labelControl25);
            this.controlContainer1.Controls.Add(this.labelControl28);
            this.controlContainer1.Controls.Add(this.labelControl26);
            this.controlContainer1.Controls.Add(this.labelControl27);
            this.controlContainer1.Controls.Add(this.txtdtyproje);
            this.controlContainer1.Controls.Add(this.lookUpDtySrmFilter);
            this.controlContainer1.Location = new System.Drawing.Point(4, 26);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(253, 266);
            this.controlContainer1.TabIndex = 0;
            // 
            // lookUpDtyIslemTipi
            // 
            this.lookUpDtyIslemTipi.Location = new System.Drawing.Point(105, 6);
            this.lookUpDtyIslemTipi.MenuManager = this.ribbon;
            this.lookUpDtyIslemTipi.Name = "lookUpDtyIslemTipi";
            this.lookUpDtyIslemTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpDtyIslemTipi.Properties.NullText = "Seçiniz..";
            this.lookUpDtyIslemTipi.Properties.ShowHeader = false;
            this.lookUpDtyIslemTipi.Size = new System.Drawing.Size(140, 20);
            this.lookUpDtyIslemTipi.TabIndex = 34;
            // 
            // searchLookUpDtyBagliHesaplar
            // 
            this.searchLookUpDtyBagliHesaplar.Location = new System.Drawing.Point(105, 188);
            this.searchLookUpDtyBagliHesaplar.MenuManager = this.ribbon;
            this.searchLookUpDtyBagliHesaplar.Name = "searchLookUpDtyBagliHesaplar";
            this.searchLookUpDtyBagliHesaplar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpDtyBagliHesaplar.Properties.NullText = "Seçiniz..";
            this.searchLookUpDtyBagliHesaplar.Properties.PopupView = this.gridView1;
            this.searchLookUpDtyBagliHesaplar.Size = new System.Drawing.Size(140, 20);
            this.searchLookUpDtyBagliHesaplar.TabIndex = 48;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(8, 9);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(44, 13);
            this.labelControl22.TabIndex = 33;
            this.labelControl22.Text = "İşlem Tipi";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(8, 191);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(55, 13);
            this.labelControl29.TabIndex = 47;
            this.labelControl29.Text = "Bağlı Hesap";
            // 
            // txtdtyhesap
            // 
            this.txtdtyhesap.Location = new System.Drawing.Point(105, 32);
            this.txtdtyhesap.MenuManager = this.ribbon;
            this.txtdtyhesap.Name = "txtdtyhesap";
            this.txtdtyhesap.Size = new System.Drawing.Size(140, 20);
            this.txtdtyhesap.TabIndex = 36;
            // 
            // chkdetayguncelle
            // 
            this.chkdetayguncelle.EditValue = true;
            this.chkdetayguncelle.Location = new System.Drawing.Point(160, 252);
            this.chkdetayguncelle.MenuManager = this.ribbon;
            this.chkdetayguncelle.Name = "chkdetayguncelle";
            this.chkdetayguncelle.Properties.Caption = "Güncelle";
            this.chkdetayguncelle.Size = new System.Drawing.Size(75, 20);
            this.chkdetayguncelle.TabIndex = 53;
            this.chkdetayguncelle.Visible = false;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(8, 35);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(30, 13);
            this.labelControl23.TabIndex = 35;
            this.labelControl23.Text = "Hesap";
            // 
            // lbldetayguid
            // 
            this.lbldetayguid.Location = new System.Drawing.Point(89, 252);
            this.lbldetayguid.Name = "lbldetayguid";
            this.lbldetayguid.Size = new System.Drawing.Size(54, 13);
            this.lbldetayguid.TabIndex = 52;
            this.lbldetayguid.Text = "Hesap Guid";
            this.lbldetayguid.Visible = false;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(8, 61);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(57, 13);
            this.labelControl24.TabIndex = 37;
            this.labelControl24.Text = "Hesap Filtre";
            // 
            // btnhesapdetaykapat
            // 
            this.btnhesapdetaykapat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnhesapdetaykapat.Appearance.Options.UseFont = true;
            this.btnhesapdetaykapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnhesapdetaykapat.ImageOptions.Image")));
            this.btnhesapdetaykapat.Location = new System.Drawing.Point(160, 214);
            this.btnhesapdetaykapat.Name = "btnhesapdetaykapat";
            this.btnhesapdetaykapat.Size = new System.Drawing.Size(85, 38);
            this.btnhesapdetaykapat.TabIndex = 50;
            this.btnhesapdetaykapat.Text = "KAPAT";
            this.btnhesapdetaykapat.Click += new System.EventHandler(this.btnhesapdetaykapat_Click);
            // 
            // txtdtysrm
            // 
            this.txtdtysrm.Location = new System.Drawing.Point(105, 84);
            this.txtdtysrm.MenuManager = this.ribbon;
            this.txtdtysrm.Name = "txtdtysrm";
            this.txtdtysrm.Size = new System.Drawing.Size(140, 20);
            this.txtdtysrm.TabIndex = 40;
            // 
            // btnhesapdetayekle
            // 
            this.btnhesapdetayekle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnhesapdetayekle.Appearance.Options.UseFont = true;
            this.btnhesapdetayekle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnhesapdetayekle.ImageOptions.Image")));
            this.btnhesapdetayekle.Location = new System.Drawing.Point(69, 214);
            this.btnhesapdetayekle.Name = "btnhesapdetayekle";
            this.btnhesapdetayekle.Size = new System.Drawing.Size(85, 38);
            this.btnhesapdetayekle.TabIndex = 49;
            this.btnhesapdetayekle.Text = "EKLE";
            this.btnhesapdetayekle.Click += new System.EventHandler(this.btnhesapdetayekle_Click);
            // 
            // lookUpDtyHesapFilter
            // 
            this.lookUpDtyHesapFilter.Location = new System.Drawing.Point(105, 58);
            this.lookUpDtyHesapFilter.MenuManager = this.ribbon;
            this.lookUpDtyHesapFilter.Name = "lookUpDtyHesapFilter";
            this.lookUpDtyHesapFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpDtyHesapFilter.Properties.NullText = "Seçiniz..";
            this.lookUpDtyHesapFilter.Properties.ShowHeader = false;
            this.lookUpDtyHesapFilter.Size = new System.Drawing.Size(140, 20);
            this.lookUpDtyHesapFilter.TabIndex = 38;
            // 
            // lookUpDtyProjeFilter
            // 
            this.lookUpDtyProjeFilter.Location = new System.Drawing.Point(105, 162);
            this.lookUpDtyProjeFilter.MenuManager = this.ribbon;
            this.lookUpDtyProjeFilter.Name = "lookUpDtyProjeFilter";
            this.lookUpDtyProjeFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpDtyProjeFilter.Properties.NullText = "Seçiniz..";
            this.lookUpDtyProjeFilter.Properties.ShowHeader = false;
            this.lookUpDtyProjeFilter.Size = new System.Drawing.Size(140, 20);
            this.lookUpDtyProjeFilter.TabIndex = 46;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(8, 87);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(49, 13);
            this.labelControl25.TabIndex = 39;
            this.labelControl25.Text = "S. Merkezi";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(8, 169);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(79, 13);
            this.labelControl28.TabIndex = 45;
            this.labelControl28.Text = "Proje Kodu Filtre";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(8, 113);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(76, 13);
            this.labelControl26.TabIndex = 41;
            this.labelControl26.Text = "S. Merkezi Filtre";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(8, 139);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(52, 13);
            this.labelControl27.TabIndex = 43;
            this.labelControl27.Text = "Proje Kodu";
            // 
            // txtdtyproje
            // 
            this.txtdtyproje.Location = new System.Drawing.Point(105, 136);
            this.txtdtyproje.MenuManager = this.ribbon;
            this.txtdtyproje.Name = "txtdtyproje";
            this.txtdtyproje.Size = new System.Drawing.Size(140, 20);
            this.txtdtyproje.TabIndex = 44;
            // 
            // lookUpDtySrmFilter
            // 
            this.lookUpDtySrmFilter.Location = new System.Drawing.Point(105, 110);
            this.lookUpDtySrmFilter.MenuManager = this.ribbon;
            this.lookUpDtySrmFilter.Name = "lookUpDtySrmFilter";
            this.lookUpDtySrmFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpDtySrmFilter.Properties.NullText = "Seçiniz..";
            this.lookUpDtySrmFilter.Properties.ShowHeader = false;
            this.lookUpDtySrmFilter.Size = new System.Drawing.Size(140, 20);
            this.lookUpDtySrmFilter.TabIndex = 42;
            // 
            // dockhesapbilgileri
            // 
            this.dockhesapbilgileri.Controls.Add(this.dockPanel1_Container);
            this.dockhesapbilgileri.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockhesapbilgileri.FloatLocation = new System.Drawing.Point(965, 652);
            this.dockhesapbilgileri.FloatSize = new System.Drawing.Size(250, 230);
            this.dockhesapbilgileri.FloatVertical = true;
            this.dockhesapbilgileri.ID = new System.Guid("953bc308-fab2-4b90-91db-d720de807942");
            this.dockhesapbilgileri.Location = new System.Drawing.Point(-32768, -32768);
            this.dockhesapbilgileri.Name = "dockhesapbilgileri";
            this.dockhesapbilgileri.OriginalSize = new System.Drawing.Size(200, 235);
            this.dockhesapbilgileri.SavedIndex = 1;
            this.dockhesapbilgileri.Size = new System.Drawing.Size(250, 230);
            this.dockhesapbilgileri.Text = "Hesap Bilgileri";
            this.dockhesapbilgileri.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkupdate);
            this.dockPanel1_Container.Controls.Add(this.searchLookUpBagliHesaplar);
            this.dockPanel1_Container.Controls.Add(this.lblhesapguid);
            this.dockPanel1_Container.Controls.Add(this.btnhesapkapat);
            this.dockPanel1_Container.Controls.Add(this.btnhesapekle);
            this.dockPanel1_Container.Controls.Add(this.chkHesapGoster);
            this.dockPanel1_Container.Controls.Add(this.labelControl21);
            this.dockPanel1_Container.Controls.Add(this.labelControl20);
            this.dockPanel1_Container.Controls.Add(this.txthesapisim);
            this.dockPanel1_Container.Controls.Add(this.colorEditRenk);
            this.dockPanel1_Container.Controls.Add(this.labelControl19);
            this.dockPanel1_Container.Controls.Add(this.txthesapkod);
            this.dockPanel1_Container.Controls.Add(this.labelControl18);
            this.dockPanel1_Container.Controls.Add(this.labelControl17);
            this.dockPanel1_Container.Controls.Add(this.lookUpHesapTipi);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 26);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(242, 201);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // chkupdate
            // 
            this.chkupdate.EditValue = true;
            this.chkupdate.Location = new System.Drawing.Point(3, 167);
            this.chkupdate.MenuManager = this.ribbon;
            this.chkupdate.Name = "chkupdate";
            this.chkupdate.Properties.Caption = "Güncelle";
            this.chkupdate.Size = new System.Drawing.Size(75, 20);
            this.chkupdate.TabIndex = 33;
            this.chkupdate.Visible = false;
            // 
            // searchLookUpBagliHesaplar
            // 
            this.searchLookUpBagliHesaplar.Location = new System.Drawing.Point(87, 107);
            this.searchLookUpBagliHesaplar.MenuManager = this.ribbon;
            this.searchLookUpBagliHesaplar.Name = "searchLookUpBagliHesaplar";
            this.searchLookUpBagliHesaplar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpBagliHesaplar.Properties.NullText = "Seçiniz..";
            this.searchLookUpBagliHesaplar.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpBagliHesaplar.Size = new System.Drawing.Size(154, 20);
            this.searchLookUpBagliHesaplar.TabIndex = 24;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lblhesapguid
            // 
            this.lblhesapguid.Location = new System.Drawing.Point(9, 136);
            this.lblhesapguid.Name = "lblhesapguid";
            this.lblhesapguid.Size = new System.Drawing.Size(54, 13);
            this.lblhesapguid.TabIndex = 28;
            this.lblhesapguid.Text = "Hesap Guid";
            this.lblhesapguid.Visible = false;
            // 
            // btnhesapkapat
            // 
            this.btnhesapkapat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnhesapkapat.Appearance.Options.UseFont = true;
            this.btnhesapkapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnhesapkapat.ImageOptions.Image")));
            this.btnhesapkapat.Location = new System.Drawing.Point(156, 158);
            this.btnhesapkapat.Name = "btnhesapkapat";
            this.btnhesapkapat.Size = new System.Drawing.Size(85, 38);
            this.btnhesapkapat.TabIndex = 27;
            this.btnhesapkapat.Text = "KAPAT";
            this.btnhesapkapat.Click += new System.EventHandler(this.btnhesapkapat_Click);
            // 
            // btnhesapekle
            // 
            this.btnhesapekle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnhesapekle.Appearance.Options.UseFont = true;
            this.btnhesapekle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnhesapekle.ImageOptions.Image")));
            this.btnhesapekle.Location = new System.Drawing.Point(79, 158);
            this.btnhesapekle.Name = "btnhesapekle";
            this.btnhesapekle.Size = new System.Drawing.Size(75, 38);
            this.btnhesapekle.TabIndex = 26;
            this.btnhesapekle.Text = "EKLE";
            this.btnhesapekle.Click += new System.EventHandler(this.btnhesapekle_Click);
            // 
            // chkHesapGoster
            // 
            this.chkHesapGoster.EditValue = true;
            this.chkHesapGoster.Location = new System.Drawing.Point(85, 133);
            this.chkHesapGoster.MenuManager = this.ribbon;
            this.chkHesapGoster.Name = "chkHesapGoster";
            this.chkHesapGoster.Properties.Caption = "Göster";
            this.chkHesapGoster.Size = new System.Drawing.Size(75, 20);
            this.chkHesapGoster.TabIndex = 25;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(9, 110);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(55, 13);
            this.labelControl21.TabIndex = 23;
            this.labelControl21.Text = "Bağlı Hesap";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(9, 84);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(24, 13);
            this.labelControl20.TabIndex = 21;
            this.labelControl20.Text = "Renk";
            // 
            // txthesapisim
            // 
            this.txthesapisim.Aciklama = null;
            this.txthesapisim.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.HESAPKODU;
            this.txthesapisim.baglanti = null;
            this.txthesapisim.Kod = null;
            this.txthesapisim.Location = new System.Drawing.Point(85, 55);
            this.txthesapisim.MenuNo = 0;
            this.txthesapisim.Name = "txthesapisim";
            this.txthesapisim.Size = new System.Drawing.Size(156, 20);
            this.txthesapisim.TabIndex = 20;
            this.txthesapisim.TabloAdi = default(ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO);
            this.txthesapisim.UserGroupID = 0;
            this.txthesapisim.UserID = 0;
            // 
            // colorEditRenk
            // 
            this.colorEditRenk.EditValue = System.Drawing.Color.White;
            this.colorEditRenk.Location = new System.Drawing.Point(85, 81);
            this.colorEditRenk.MenuManager = this.ribbon;
            this.colorEditRenk.Name = "colorEditRenk";
            this.colorEditRenk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEditRenk.Size = new System.Drawing.Size(156, 20);
            this.colorEditRenk.TabIndex = 22;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(9, 55);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 13);
            this.labelControl19.TabIndex = 19;
            this.labelControl19.Text = "Hesap Adı";
            // 
            // txthesapkod
            // 
            this.txthesapkod.Aciklama = null;
            this.txthesapkod.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.HESAPKODU;
            this.txthesapkod.baglanti = null;
            this.txthesapkod.Kod = null;
            this.txthesapkod.Location = new System.Drawing.Point(85, 29);
            this.txthesapkod.MenuNo = 0;
            this.txthesapkod.Name = "txthesapkod";
            this.txthesapkod.Size = new System.Drawing.Size(156, 20);
            this.txthesapkod.TabIndex = 18;
            this.txthesapkod.TabloAdi = default(ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO);
            this.txthesapkod.UserGroupID = 0;
            this.txthesapkod.UserID = 0;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(9, 29);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(57, 13);
            this.labelControl18.TabIndex = 17;
            this.labelControl18.Text = "Hesap Kodu";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(9, 6);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(49, 13);
            this.labelControl17.TabIndex = 15;
            this.labelControl17.Text = "Hesap Tipi";
            // 
            // lookUpHesapTipi
            // 
            this.lookUpHesapTipi.Location = new System.Drawing.Point(85, 3);
            this.lookUpHesapTipi.MenuManager = this.ribbon;
            this.lookUpHesapTipi.Name = "lookUpHesapTipi";
            this.lookUpHesapTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpHesapTipi.Properties.NullText = "Seçiniz..";
            this.lookUpHesapTipi.Properties.ShowHeader = false;
            this.lookUpHesapTipi.Size = new System.Drawing.Size(156, 20);
            this.lookUpHesapTipi.TabIndex = 16;
            this.lookUpHesapTipi.EditValueChanged += new System.EventHandler(this.lookUpHesapTipi_EditValueChanged);
            // 
            // frm_72_hesapsablon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 686);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_72_hesapsablon";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_72_hesapsablon";
            this.Load += new System.EventHandler(this.frm_72_hesapsablon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolsablon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewsablon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbtip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsablonadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockdetay.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            this.controlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDtyIslemTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpDtyBagliHesaplar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdtyhesap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkdetayguncelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdtysrm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDtyHesapFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDtyProjeFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdtyproje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpDtySrmFilter.Properties)).EndInit();
            this.dockhesapbilgileri.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkupdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpBagliHesaplar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHesapGoster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditRenk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpHesapTipi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbtip;
        private DevExpress.XtraEditors.ButtonEdit txtsablonadi;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraGrid.GridControl gridcontrolsablon;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewsablon;
        private DevExpress.XtraGrid.GridControl gridControlDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewDetails;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockhesapbilgileri;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpBagliHesaplar;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl lblhesapguid;
        private DevExpress.XtraEditors.SimpleButton btnhesapkapat;
        private DevExpress.XtraEditors.SimpleButton btnhesapekle;
        private DevExpress.XtraEditors.CheckEdit chkHesapGoster;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private BririLix.UserControl.UC_ButtonEdit txthesapisim;
        private DevExpress.XtraEditors.ColorEdit colorEditRenk;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private BririLix.UserControl.UC_ButtonEdit txthesapkod;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LookUpEdit lookUpHesapTipi;
        private DevExpress.XtraBars.BarButtonItem btnhesapsatirekle;
        private DevExpress.XtraBars.BarButtonItem btndetayekle;
        private DevExpress.XtraBars.Docking.DockPanel dockdetay;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraEditors.LookUpEdit lookUpDtyIslemTipi;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpDtyBagliHesaplar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit txtdtyhesap;
        private DevExpress.XtraEditors.CheckEdit chkdetayguncelle;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl lbldetayguid;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.SimpleButton btnhesapdetaykapat;
        private DevExpress.XtraEditors.TextEdit txtdtysrm;
        private DevExpress.XtraEditors.SimpleButton btnhesapdetayekle;
        private DevExpress.XtraEditors.LookUpEdit lookUpDtyHesapFilter;
        private DevExpress.XtraEditors.LookUpEdit lookUpDtyProjeFilter;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txtdtyproje;
        private DevExpress.XtraEditors.LookUpEdit lookUpDtySrmFilter;
        private DevExpress.XtraBars.BarButtonItem btnsaveas;
        private DevExpress.XtraBars.BarButtonItem btnup;
        private DevExpress.XtraBars.BarButtonItem btndown;
        private DevExpress.XtraEditors.CheckEdit chkupdate;
    }
}
