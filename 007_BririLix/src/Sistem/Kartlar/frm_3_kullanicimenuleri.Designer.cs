namespace BririLix.Sistem.Kartlar
{
    partial class frm_3_kullanicimenuleri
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_3_kullanicimenuleri));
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
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirekle = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnmastermenu = new DevExpress.XtraBars.BarButtonItem();
            this.btnyukari = new DevExpress.XtraBars.BarButtonItem();
            this.btnasagi = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtmoduladi = new DevExpress.XtraEditors.ButtonEdit();
            this.lblmoduladi = new DevExpress.XtraEditors.LabelControl();
            this.gridcontrolmenu = new DevExpress.XtraGrid.GridControl();
            this.gridviewmenu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockmodul = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lblrowid = new DevExpress.XtraEditors.LabelControl();
            this.lblrecordid = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btntemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btniptal = new DevExpress.XtraEditors.SimpleButton();
            this.btnok = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtmenuadi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtmenuno = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtpath = new DevExpress.XtraEditors.TextEdit();
            this.radialMenu = new DevExpress.XtraBars.Ribbon.RadialMenu(this.components);
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnmenu = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtmoduladi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolmenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewmenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockmodul.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtmenuadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmenuno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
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
            this.btnsil,
            this.btnsatirekle,
            this.btnsatirsil,
            this.btnmastermenu,
            this.btnyukari,
            this.btnasagi});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 12;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            this.ribbon.Size = new System.Drawing.Size(469, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "YENİ";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.Image")));
            this.btnyeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.LargeImage")));
            this.btnyeni.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnyeni.ItemAppearance.Normal.Options.UseFont = true;
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "KAYDET";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            this.btnkaydet.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnkaydet.ItemAppearance.Normal.Options.UseFont = true;
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnsil
            // 
            this.btnsil.Caption = "SİL";
            this.btnsil.Id = 3;
            this.btnsil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsil.ImageOptions.Image")));
            this.btnsil.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsil.ImageOptions.LargeImage")));
            this.btnsil.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnsil.ItemAppearance.Normal.Options.UseFont = true;
            this.btnsil.Name = "btnsil";
            this.btnsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsil_ItemClick);
            // 
            // btnsatirekle
            // 
            this.btnsatirekle.Caption = "SATIR EKLE";
            this.btnsatirekle.Id = 4;
            this.btnsatirekle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsatirekle.ImageOptions.Image")));
            this.btnsatirekle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsatirekle.ImageOptions.LargeImage")));
            this.btnsatirekle.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnsatirekle.ItemAppearance.Normal.Options.UseFont = true;
            this.btnsatirekle.Name = "btnsatirekle";
            this.btnsatirekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirekle_ItemClick);
            // 
            // btnsatirsil
            // 
            this.btnsatirsil.Caption = "SATIR SİL";
            this.btnsatirsil.Id = 5;
            this.btnsatirsil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsatirsil.ImageOptions.Image")));
            this.btnsatirsil.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsatirsil.ImageOptions.LargeImage")));
            this.btnsatirsil.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnsatirsil.ItemAppearance.Normal.Options.UseFont = true;
            this.btnsatirsil.Name = "btnsatirsil";
            this.btnsatirsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirsil_ItemClick);
            // 
            // btnmastermenu
            // 
            this.btnmastermenu.Caption = "Master Menüyü Getir";
            this.btnmastermenu.Id = 6;
            this.btnmastermenu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnmastermenu.ImageOptions.Image")));
            this.btnmastermenu.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnmastermenu.ImageOptions.LargeImage")));
            this.btnmastermenu.Name = "btnmastermenu";
            this.btnmastermenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmastermenu_ItemClick);
            // 
            // btnyukari
            // 
            this.btnyukari.Caption = "YUKARI";
            this.btnyukari.Id = 9;
            this.btnyukari.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyukari.ImageOptions.Image")));
            this.btnyukari.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyukari.ImageOptions.LargeImage")));
            this.btnyukari.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnyukari.ItemAppearance.Normal.Options.UseFont = true;
            this.btnyukari.Name = "btnyukari";
            this.btnyukari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyukari_ItemClick);
            // 
            // btnasagi
            // 
            this.btnasagi.Caption = "AŞAĞI";
            this.btnasagi.Id = 10;
            this.btnasagi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnasagi.ImageOptions.Image")));
            this.btnasagi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnasagi.ImageOptions.LargeImage")));
            this.btnasagi.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnasagi.ItemAppearance.Normal.Options.UseFont = true;
            this.btnasagi.Name = "btnasagi";
            this.btnasagi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnasagi_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Menü";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsil);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Kayıt İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirekle);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirsil);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnyukari);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnasagi);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Satır İşlemleri";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup3.ItemLinks.Add(this.btnmastermenu);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Master Menu";
            this.ribbonPageGroup3.Visible = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 463);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(469, 24);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtmoduladi);
            this.panelControl1.Controls.Add(this.lblmoduladi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 158);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(469, 53);
            this.panelControl1.TabIndex = 2;
            // 
            // txtmoduladi
            // 
            this.txtmoduladi.Location = new System.Drawing.Point(89, 17);
            this.txtmoduladi.MenuManager = this.ribbon;
            this.txtmoduladi.Name = "txtmoduladi";
            this.txtmoduladi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtmoduladi.Size = new System.Drawing.Size(156, 20);
            this.txtmoduladi.TabIndex = 4;
            this.txtmoduladi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtmoduladi_ButtonClick);
            this.txtmoduladi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmoduladi_KeyDown);
            // 
            // lblmoduladi
            // 
            this.lblmoduladi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblmoduladi.Appearance.Options.UseFont = true;
            this.lblmoduladi.Location = new System.Drawing.Point(13, 20);
            this.lblmoduladi.Name = "lblmoduladi";
            this.lblmoduladi.Size = new System.Drawing.Size(55, 13);
            this.lblmoduladi.TabIndex = 3;
            this.lblmoduladi.Text = "Modül Adı";
            // 
            // gridcontrolmenu
            // 
            this.gridcontrolmenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolmenu.Location = new System.Drawing.Point(0, 211);
            this.gridcontrolmenu.MainView = this.gridviewmenu;
            this.gridcontrolmenu.MenuManager = this.ribbon;
            this.gridcontrolmenu.Name = "gridcontrolmenu";
            this.gridcontrolmenu.Size = new System.Drawing.Size(469, 205);
            this.gridcontrolmenu.TabIndex = 3;
            this.gridcontrolmenu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewmenu});
            // 
            // gridviewmenu
            // 
            this.gridviewmenu.GridControl = this.gridcontrolmenu;
            this.gridviewmenu.Name = "gridviewmenu";
            this.gridviewmenu.OptionsBehavior.Editable = false;
            this.gridviewmenu.OptionsView.ColumnAutoWidth = false;
            this.gridviewmenu.OptionsView.ShowGroupPanel = false;
            this.gridviewmenu.DoubleClick += new System.EventHandler(this.gridviewmenu_DoubleClick);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockmodul});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // dockmodul
            // 
            this.dockmodul.Controls.Add(this.dockPanel1_Container);
            this.dockmodul.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockmodul.FloatLocation = new System.Drawing.Point(382, 289);
            this.dockmodul.FloatSize = new System.Drawing.Size(345, 180);
            this.dockmodul.FloatVertical = true;
            this.dockmodul.ID = new System.Guid("f51c12db-d5b5-4d90-bfe3-4ea6e919345a");
            this.dockmodul.Location = new System.Drawing.Point(-32768, -32768);
            this.dockmodul.Name = "dockmodul";
            this.dockmodul.Options.AllowDockAsTabbedDocument = false;
            this.dockmodul.Options.AllowDockBottom = false;
            this.dockmodul.Options.AllowDockFill = false;
            this.dockmodul.Options.AllowDockLeft = false;
            this.dockmodul.Options.AllowDockRight = false;
            this.dockmodul.Options.AllowDockTop = false;
            this.dockmodul.Options.FloatOnDblClick = false;
            this.dockmodul.Options.ResizeDirection = DevExpress.XtraBars.Docking.Helpers.ResizeDirection.None;
            this.dockmodul.Options.ShowAutoHideButton = false;
            this.dockmodul.Options.ShowMaximizeButton = false;
            this.dockmodul.OriginalSize = new System.Drawing.Size(200, 182);
            this.dockmodul.SavedIndex = 0;
            this.dockmodul.Size = new System.Drawing.Size(345, 180);
            this.dockmodul.Text = "Kullanıcı Modülü";
            this.dockmodul.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.dockmodul.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.dockmodul_VisibilityChanged);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.lblrowid);
            this.dockPanel1_Container.Controls.Add(this.lblrecordid);
            this.dockPanel1_Container.Controls.Add(this.panelControl2);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.txtmenuadi);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.txtmenuno);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.txtpath);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 24);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(337, 152);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lblrowid
            // 
            this.lblrowid.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblrowid.Appearance.Options.UseFont = true;
            this.lblrowid.Location = new System.Drawing.Point(364, 37);
            this.lblrowid.Name = "lblrowid";
            this.lblrowid.Size = new System.Drawing.Size(40, 13);
            this.lblrowid.TabIndex = 13;
            this.lblrowid.Text = "Row ID";
            this.lblrowid.Visible = false;
            // 
            // lblrecordid
            // 
            this.lblrecordid.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblrecordid.Appearance.Options.UseFont = true;
            this.lblrecordid.Location = new System.Drawing.Point(364, 11);
            this.lblrecordid.Name = "lblrecordid";
            this.lblrecordid.Size = new System.Drawing.Size(56, 13);
            this.lblrecordid.TabIndex = 12;
            this.lblrecordid.Text = "Record ID";
            this.lblrecordid.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btntemizle);
            this.panelControl2.Controls.Add(this.btniptal);
            this.panelControl2.Controls.Add(this.btnok);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 98);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(337, 54);
            this.panelControl2.TabIndex = 11;
            // 
            // btntemizle
            // 
            this.btntemizle.AllowFocus = false;
            this.btntemizle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btntemizle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btntemizle.Appearance.Options.UseFont = true;
            this.btntemizle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntemizle.ImageOptions.Image")));
            this.btntemizle.Location = new System.Drawing.Point(5, 5);
            this.btntemizle.Name = "btntemizle";
            this.btntemizle.Size = new System.Drawing.Size(105, 44);
            this.btntemizle.TabIndex = 7;
            this.btntemizle.Text = "TEMİZLE";
            this.btntemizle.ToolTip = " TAMAM (Alt + T)";
            this.btntemizle.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btntemizle.Click += new System.EventHandler(this.btntemizle_Click);
            // 
            // btniptal
            // 
            this.btniptal.AllowFocus = false;
            this.btniptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btniptal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btniptal.Appearance.Options.UseFont = true;
            this.btniptal.ImageOptions.Image = global::BririLix.Properties.Resources.cancel_32x32_kirmizi;
            this.btniptal.Location = new System.Drawing.Point(227, 5);
            this.btniptal.Name = "btniptal";
            this.btniptal.Size = new System.Drawing.Size(105, 44);
            this.btniptal.TabIndex = 6;
            this.btniptal.Text = "&İPTAL";
            this.btniptal.ToolTip = " İPTAL (Esc)";
            this.btniptal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btniptal.Click += new System.EventHandler(this.btniptal_Click);
            // 
            // btnok
            // 
            this.btnok.AllowFocus = false;
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnok.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnok.Appearance.Options.UseFont = true;
            this.btnok.ImageOptions.Image = global::BririLix.Properties.Resources.apply_32x32_yesil;
            this.btnok.Location = new System.Drawing.Point(116, 5);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(105, 44);
            this.btnok.TabIndex = 5;
            this.btnok.Text = "&TAMAM";
            this.btnok.ToolTip = " TAMAM (Alt + T)";
            this.btnok.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(9, 37);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Menu Adı";
            // 
            // txtmenuadi
            // 
            this.txtmenuadi.Location = new System.Drawing.Point(113, 34);
            this.txtmenuadi.MenuManager = this.ribbon;
            this.txtmenuadi.Name = "txtmenuadi";
            this.txtmenuadi.Size = new System.Drawing.Size(173, 20);
            this.txtmenuadi.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(9, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Menu Grup Yolu";
            // 
            // txtmenuno
            // 
            this.txtmenuno.Location = new System.Drawing.Point(113, 8);
            this.txtmenuno.MenuManager = this.ribbon;
            this.txtmenuno.Name = "txtmenuno";
            this.txtmenuno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtmenuno.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtmenuno.Size = new System.Drawing.Size(173, 20);
            this.txtmenuno.TabIndex = 6;
            this.txtmenuno.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtmenuno_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(9, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Menu No";
            // 
            // txtpath
            // 
            this.txtpath.Location = new System.Drawing.Point(113, 60);
            this.txtpath.MenuManager = this.ribbon;
            this.txtpath.Name = "txtpath";
            this.txtpath.Size = new System.Drawing.Size(173, 20);
            this.txtpath.TabIndex = 8;
            // 
            // radialMenu
            // 
            this.radialMenu.AutoExpand = true;
            this.radialMenu.ItemLinks.Add(this.btnyeni);
            this.radialMenu.ItemLinks.Add(this.btnkaydet);
            this.radialMenu.ItemLinks.Add(this.btnsil);
            this.radialMenu.ItemLinks.Add(this.btnsatirekle);
            this.radialMenu.ItemLinks.Add(this.btnsatirsil);
            this.radialMenu.Name = "radialMenu";
            this.radialMenu.Ribbon = this.ribbon;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnmenu);
            this.panelControl3.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 416);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(469, 47);
            this.panelControl3.TabIndex = 9;
            // 
            // btnmenu
            // 
            this.btnmenu.AllowFocus = false;
            this.btnmenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnmenu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnmenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnmenu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnmenu.ImageOptions.Image")));
            this.btnmenu.Location = new System.Drawing.Point(424, 5);
            this.btnmenu.Name = "btnmenu";
            this.btnmenu.Size = new System.Drawing.Size(40, 37);
            this.btnmenu.TabIndex = 0;
            this.btnmenu.Click += new System.EventHandler(this.btnmenu_Click);
            // 
            // frm_3_kullanicimenuleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 487);
            this.Controls.Add(this.gridcontrolmenu);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_3_kullanicimenuleri";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_3_kullanicimenuleri";
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frm_3_kullanicimenuleri_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtmoduladi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolmenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewmenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockmodul.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtmenuadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmenuno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsil;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarButtonItem btnsatirekle;
        private DevExpress.XtraBars.BarButtonItem btnsatirsil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.ButtonEdit txtmoduladi;
        private DevExpress.XtraEditors.LabelControl lblmoduladi;
        private DevExpress.XtraGrid.GridControl gridcontrolmenu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewmenu;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockmodul;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtmenuadi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit txtmenuno;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtpath;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btniptal;
        private DevExpress.XtraEditors.SimpleButton btnok;
        private DevExpress.XtraEditors.LabelControl lblrecordid;
        private DevExpress.XtraBars.BarButtonItem btnmastermenu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.SimpleButton btntemizle;
        private DevExpress.XtraEditors.LabelControl lblrowid;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnmenu;
        private DevExpress.XtraBars.BarButtonItem btnyukari;
        private DevExpress.XtraBars.BarButtonItem btnasagi;
    }
}
