namespace BririLix.StokYonetimi.Kartlar
{
    partial class frm_97_stokprojekarti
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_97_stokprojekarti));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirekle = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnkapat = new DevExpress.XtraBars.BarButtonItem();
            this.btnprojeAktarim = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lookupdoviz = new DevExpress.XtraEditors.LookUpEdit();
            this.btnkodolustur = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtcariunvan = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtcarikod = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtprojeadi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtprojekodu = new DevExpress.XtraEditors.ButtonEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockEskiProje = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txteskiprojeadi = new DevExpress.XtraEditors.ButtonEdit();
            this.btnaktar = new DevExpress.XtraEditors.SimpleButton();
            this.txteskicariunvan = new DevExpress.XtraEditors.ButtonEdit();
            this.gridcontrolEski = new DevExpress.XtraGrid.GridControl();
            this.gridViewEski = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txteskicarikod = new DevExpress.XtraEditors.ButtonEdit();
            this.txteskiproje = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupdoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcariunvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojeadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojekodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockEskiProje.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txteskiprojeadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteskicariunvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolEski)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEski)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteskicarikod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteskiproje.Properties)).BeginInit();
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
            this.btnsil,
            this.btnkapat,
            this.btnprojeAktarim});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1034, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "Yeni";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyeni.ImageOptions.SvgImage")));
            this.btnyeni.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkaydet.ImageOptions.SvgImage")));
            this.btnkaydet.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnsatirekle
            // 
            this.btnsatirekle.Caption = "Satır Ekle";
            this.btnsatirekle.Id = 3;
            this.btnsatirekle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatirekle.ImageOptions.SvgImage")));
            this.btnsatirekle.Name = "btnsatirekle";
            this.btnsatirekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirekle_ItemClick);
            // 
            // btnsatirsil
            // 
            this.btnsatirsil.Caption = "Satır Sil";
            this.btnsatirsil.Id = 4;
            this.btnsatirsil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatirsil.ImageOptions.SvgImage")));
            this.btnsatirsil.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Q));
            this.btnsatirsil.Name = "btnsatirsil";
            this.btnsatirsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirsil_ItemClick);
            // 
            // btnsil
            // 
            this.btnsil.Caption = "Sil";
            this.btnsil.Id = 5;
            this.btnsil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsil.ImageOptions.SvgImage")));
            this.btnsil.Name = "btnsil";
            this.btnsil.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsil_ItemClick);
            // 
            // btnkapat
            // 
            this.btnkapat.Caption = "Kapat";
            this.btnkapat.Id = 6;
            this.btnkapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkapat.ImageOptions.SvgImage")));
            this.btnkapat.Name = "btnkapat";
            this.btnkapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkapat_ItemClick);
            // 
            // btnprojeAktarim
            // 
            this.btnprojeAktarim.Caption = "Eski Proje Aktar";
            this.btnprojeAktarim.Id = 7;
            this.btnprojeAktarim.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnprojeAktarim.ImageOptions.SvgImage")));
            this.btnprojeAktarim.Name = "btnprojeAktarim";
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsatirekle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsatirsil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkapat);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Evrak İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnprojeAktarim);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Visible = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 652);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1034, 36);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.lookupdoviz);
            this.panelControl1.Controls.Add(this.btnkodolustur);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtcariunvan);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtcarikod);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtprojeadi);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtprojekodu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 193);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(448, 206);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(10, 165);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(39, 19);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "Döviz";
            // 
            // lookupdoviz
            // 
            this.lookupdoviz.Location = new System.Drawing.Point(126, 161);
            this.lookupdoviz.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lookupdoviz.Name = "lookupdoviz";
            this.lookupdoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupdoviz.Properties.NullText = "";
            this.lookupdoviz.Properties.ShowHeader = false;
            this.lookupdoviz.Size = new System.Drawing.Size(258, 26);
            this.lookupdoviz.TabIndex = 16;
            // 
            // btnkodolustur
            // 
            this.btnkodolustur.AllowFocus = false;
            this.btnkodolustur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnkodolustur.Location = new System.Drawing.Point(393, 9);
            this.btnkodolustur.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnkodolustur.Name = "btnkodolustur";
            this.btnkodolustur.Size = new System.Drawing.Size(153, 29);
            this.btnkodolustur.TabIndex = 14;
            this.btnkodolustur.Text = "Kod Oluştur";
            this.btnkodolustur.Click += new System.EventHandler(this.btnkodolustur_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 127);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 19);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Cari Adı";
            // 
            // txtcariunvan
            // 
            this.txtcariunvan.Location = new System.Drawing.Point(126, 123);
            this.txtcariunvan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtcariunvan.Name = "txtcariunvan";
            this.txtcariunvan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtcariunvan.Properties.Appearance.Options.UseFont = true;
            this.txtcariunvan.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtcariunvan.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtcariunvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtcariunvan.Size = new System.Drawing.Size(420, 28);
            this.txtcariunvan.TabIndex = 7;
            this.txtcariunvan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcariunvan_ButtonClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 89);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(69, 19);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Cari Kodu";
            // 
            // txtcarikod
            // 
            this.txtcarikod.Location = new System.Drawing.Point(126, 85);
            this.txtcarikod.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtcarikod.Name = "txtcarikod";
            this.txtcarikod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtcarikod.Properties.Appearance.Options.UseFont = true;
            this.txtcarikod.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtcarikod.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtcarikod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtcarikod.Size = new System.Drawing.Size(258, 28);
            this.txtcarikod.TabIndex = 5;
            this.txtcarikod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcarikod_ButtonClick);
            this.txtcarikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcarikod_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 51);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 19);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Proje Adı";
            // 
            // txtprojeadi
            // 
            this.txtprojeadi.Location = new System.Drawing.Point(126, 47);
            this.txtprojeadi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtprojeadi.Name = "txtprojeadi";
            this.txtprojeadi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtprojeadi.Properties.Appearance.Options.UseFont = true;
            this.txtprojeadi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtprojeadi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtprojeadi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtprojeadi.Size = new System.Drawing.Size(420, 28);
            this.txtprojeadi.TabIndex = 3;
            this.txtprojeadi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtprojeadi_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 19);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Proje Kodu";
            // 
            // txtprojekodu
            // 
            this.txtprojekodu.Location = new System.Drawing.Point(126, 9);
            this.txtprojekodu.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtprojekodu.Name = "txtprojekodu";
            this.txtprojekodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtprojekodu.Properties.Appearance.Options.UseFont = true;
            this.txtprojekodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtprojekodu.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtprojekodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtprojekodu.Size = new System.Drawing.Size(258, 28);
            this.txtprojekodu.TabIndex = 1;
            this.txtprojekodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtprojekodu_ButtonClick);
            this.txtprojekodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtprojekodu_KeyDown);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControl.Location = new System.Drawing.Point(0, 399);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControl.MenuManager = this.ribbon;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(448, 253);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl_ProcessGridKey);
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 512;
            this.gridView.FixedLineWidth = 3;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockEskiProje});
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
            // dockEskiProje
            // 
            this.dockEskiProje.Controls.Add(this.dockPanel1_Container);
            this.dockEskiProje.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockEskiProje.ID = new System.Guid("a8384ffb-ffdd-4a10-a5e7-d118fd9c57a4");
            this.dockEskiProje.Location = new System.Drawing.Point(448, 193);
            this.dockEskiProje.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dockEskiProje.Name = "dockEskiProje";
            this.dockEskiProje.OriginalSize = new System.Drawing.Size(391, 200);
            this.dockEskiProje.Size = new System.Drawing.Size(586, 459);
            this.dockEskiProje.Text = "Eski Proje Aktarımı";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.labelControl8);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.txteskiprojeadi);
            this.dockPanel1_Container.Controls.Add(this.btnaktar);
            this.dockPanel1_Container.Controls.Add(this.txteskicariunvan);
            this.dockPanel1_Container.Controls.Add(this.gridcontrolEski);
            this.dockPanel1_Container.Controls.Add(this.labelControl7);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.txteskicarikod);
            this.dockPanel1_Container.Controls.Add(this.txteskiproje);
            this.dockPanel1_Container.Location = new System.Drawing.Point(7, 38);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(575, 417);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(18, 61);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(66, 19);
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Text = "Proje Adı";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(18, 129);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(57, 19);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Cari Adı";
            // 
            // txteskiprojeadi
            // 
            this.txteskiprojeadi.Enabled = false;
            this.txteskiprojeadi.Location = new System.Drawing.Point(123, 57);
            this.txteskiprojeadi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txteskiprojeadi.Name = "txteskiprojeadi";
            this.txteskiprojeadi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txteskiprojeadi.Properties.Appearance.Options.UseFont = true;
            this.txteskiprojeadi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txteskiprojeadi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txteskiprojeadi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txteskiprojeadi.Size = new System.Drawing.Size(420, 28);
            this.txteskiprojeadi.TabIndex = 6;
            // 
            // btnaktar
            // 
            this.btnaktar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnaktar.ImageOptions.SvgImage")));
            this.btnaktar.Location = new System.Drawing.Point(458, 1);
            this.btnaktar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnaktar.Name = "btnaktar";
            this.btnaktar.Size = new System.Drawing.Size(116, 54);
            this.btnaktar.TabIndex = 5;
            this.btnaktar.Text = "Aktar";
            this.btnaktar.Click += new System.EventHandler(this.btnaktar_Click);
            // 
            // txteskicariunvan
            // 
            this.txteskicariunvan.Enabled = false;
            this.txteskicariunvan.Location = new System.Drawing.Point(123, 124);
            this.txteskicariunvan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txteskicariunvan.Name = "txteskicariunvan";
            this.txteskicariunvan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txteskicariunvan.Properties.Appearance.Options.UseFont = true;
            this.txteskicariunvan.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txteskicariunvan.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txteskicariunvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txteskicariunvan.Size = new System.Drawing.Size(420, 28);
            this.txteskicariunvan.TabIndex = 11;
            // 
            // gridcontrolEski
            // 
            this.gridcontrolEski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridcontrolEski.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridcontrolEski.Location = new System.Drawing.Point(0, 160);
            this.gridcontrolEski.MainView = this.gridViewEski;
            this.gridcontrolEski.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridcontrolEski.MenuManager = this.ribbon;
            this.gridcontrolEski.Name = "gridcontrolEski";
            this.gridcontrolEski.Size = new System.Drawing.Size(575, 257);
            this.gridcontrolEski.TabIndex = 4;
            this.gridcontrolEski.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEski});
            // 
            // gridViewEski
            // 
            this.gridViewEski.DetailHeight = 512;
            this.gridViewEski.FixedLineWidth = 3;
            this.gridViewEski.GridControl = this.gridcontrolEski;
            this.gridViewEski.Name = "gridViewEski";
            this.gridViewEski.OptionsBehavior.Editable = false;
            this.gridViewEski.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewEski.OptionsView.ColumnAutoWidth = false;
            this.gridViewEski.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(18, 95);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(69, 19);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "Cari Kodu";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(18, 26);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(78, 19);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Proje Kodu";
            // 
            // txteskicarikod
            // 
            this.txteskicarikod.Enabled = false;
            this.txteskicarikod.Location = new System.Drawing.Point(123, 91);
            this.txteskicarikod.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txteskicarikod.Name = "txteskicarikod";
            this.txteskicarikod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txteskicarikod.Properties.Appearance.Options.UseFont = true;
            this.txteskicarikod.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txteskicarikod.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txteskicarikod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txteskicarikod.Size = new System.Drawing.Size(258, 28);
            this.txteskicarikod.TabIndex = 9;
            // 
            // txteskiproje
            // 
            this.txteskiproje.Location = new System.Drawing.Point(123, 22);
            this.txteskiproje.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txteskiproje.Name = "txteskiproje";
            this.txteskiproje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txteskiproje.Properties.Appearance.Options.UseFont = true;
            this.txteskiproje.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txteskiproje.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txteskiproje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txteskiproje.Size = new System.Drawing.Size(222, 28);
            this.txteskiproje.TabIndex = 3;
            this.txteskiproje.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txteskiproje_KeyDown);
            // 
            // frm_97_stokprojekarti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 688);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.dockEskiProje);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frm_97_stokprojekarti";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Stok Proje Kartı";
            this.Load += new System.EventHandler(this.frm_97_stokprojekarti_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupdoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcariunvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojeadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojekodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockEskiProje.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txteskiprojeadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteskicariunvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolEski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteskicarikod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txteskiproje.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsatirekle;
        private DevExpress.XtraBars.BarButtonItem btnsatirsil;
        private DevExpress.XtraBars.BarButtonItem btnsil;
        private DevExpress.XtraBars.BarButtonItem btnkapat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit txtcariunvan;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ButtonEdit txtcarikod;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit txtprojeadi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtprojekodu;
        private DevExpress.XtraEditors.SimpleButton btnkodolustur;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarButtonItem btnprojeAktarim;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockEskiProje;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.GridControl gridcontrolEski;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEski;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit txteskiproje;
        private DevExpress.XtraEditors.SimpleButton btnaktar;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit txteskiprojeadi;
        private DevExpress.XtraEditors.ButtonEdit txteskicariunvan;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ButtonEdit txteskicarikod;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LookUpEdit lookupdoviz;
    }
}
