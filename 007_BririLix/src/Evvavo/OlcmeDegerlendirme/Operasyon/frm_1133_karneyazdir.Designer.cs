namespace BririLix.Evvavo.OlcmeDegerlendirme.Operasyon
{
    partial class frm_1133_karneyazdir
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_1133_karneyazdir));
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
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnprint = new DevExpress.XtraBars.BarButtonItem();
            this.btnteklipdf = new DevExpress.XtraBars.BarButtonItem();
            this.btntoplupdf = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunusec = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunukaldir = new DevExpress.XtraBars.BarButtonItem();
            this.btnrefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonpageyazdirma = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonpagetoplusonuc = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageprint = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtprinter = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtfilepath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtsablon = new DevExpress.XtraEditors.ButtonEdit();
            this.lookupsinav = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookupYazdirmaTipi = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pagetoplusonuc = new DevExpress.XtraTab.XtraTabPage();
            this.lookupsinavtoplu = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtdosyayolu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtsablontoplu = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageprint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtprinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfilepath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsablon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinav.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupYazdirmaTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.pagetoplusonuc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinavtoplu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdosyayolu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsablontoplu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnprint,
            this.btnteklipdf,
            this.btntoplupdf,
            this.btntumunusec,
            this.btntumunukaldir,
            this.btnrefresh,
            this.barButtonItem1});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonpageyazdirma,
            this.ribbonpagetoplusonuc});
            this.ribbon.Size = new System.Drawing.Size(571, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnprint
            // 
            this.btnprint.Caption = "Yazdır";
            this.btnprint.Id = 1;
            this.btnprint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnprint.ImageOptions.Image")));
            this.btnprint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnprint.ImageOptions.LargeImage")));
            this.btnprint.Name = "btnprint";
            this.btnprint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnprint_ItemClick);
            // 
            // btnteklipdf
            // 
            this.btnteklipdf.Caption = "PDF";
            this.btnteklipdf.Id = 2;
            this.btnteklipdf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnteklipdf.ImageOptions.Image")));
            this.btnteklipdf.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnteklipdf.ImageOptions.LargeImage")));
            this.btnteklipdf.Name = "btnteklipdf";
            this.btnteklipdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnteklipdf_ItemClick);
            // 
            // btntoplupdf
            // 
            this.btntoplupdf.Caption = "PDF";
            this.btntoplupdf.Id = 3;
            this.btntoplupdf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntoplupdf.ImageOptions.Image")));
            this.btntoplupdf.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntoplupdf.ImageOptions.LargeImage")));
            this.btntoplupdf.Name = "btntoplupdf";
            this.btntoplupdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntoplupdf_ItemClick);
            // 
            // btntumunusec
            // 
            this.btntumunusec.Caption = "Tümünü Seç";
            this.btntumunusec.Id = 4;
            this.btntumunusec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntumunusec.ImageOptions.Image")));
            this.btntumunusec.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntumunusec.ImageOptions.LargeImage")));
            this.btntumunusec.Name = "btntumunusec";
            this.btntumunusec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunusec_ItemClick);
            // 
            // btntumunukaldir
            // 
            this.btntumunukaldir.Caption = "Tümünü Kaldır";
            this.btntumunukaldir.Id = 5;
            this.btntumunukaldir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntumunukaldir.ImageOptions.Image")));
            this.btntumunukaldir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntumunukaldir.ImageOptions.LargeImage")));
            this.btntumunukaldir.Name = "btntumunukaldir";
            this.btntumunukaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunukaldir_ItemClick);
            // 
            // btnrefresh
            // 
            this.btnrefresh.Caption = "Listele";
            this.btnrefresh.Id = 6;
            this.btnrefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnrefresh.ImageOptions.Image")));
            this.btnrefresh.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnrefresh.ImageOptions.LargeImage")));
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnrefresh_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // ribbonpageyazdirma
            // 
            this.ribbonpageyazdirma.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonpageyazdirma.Name = "ribbonpageyazdirma";
            this.ribbonpageyazdirma.Text = "Seçimli Karne Yazdırma";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnrefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnprint);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnteklipdf);
            this.ribbonPageGroup1.ItemLinks.Add(this.btntumunusec);
            this.ribbonPageGroup1.ItemLinks.Add(this.btntumunukaldir);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonpagetoplusonuc
            // 
            this.ribbonpagetoplusonuc.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonpagetoplusonuc.Name = "ribbonpagetoplusonuc";
            this.ribbonpagetoplusonuc.Text = "Toplu Sonuç";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.btntoplupdf);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 481);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(571, 24);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 158);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageprint;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(571, 323);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageprint,
            this.pagetoplusonuc});
            // 
            // pageprint
            // 
            this.pageprint.Controls.Add(this.gridControl);
            this.pageprint.Controls.Add(this.panelControl1);
            this.pageprint.Name = "pageprint";
            this.pageprint.Size = new System.Drawing.Size(569, 321);
            this.pageprint.Text = "xtraTabPage1";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 151);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbon;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(569, 170);
            this.gridControl.TabIndex = 21;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txtprinter);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtfilepath);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtsablon);
            this.panelControl1.Controls.Add(this.lookupsinav);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lookupYazdirmaTipi);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(569, 151);
            this.panelControl1.TabIndex = 20;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 121);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(58, 13);
            this.labelControl8.TabIndex = 26;
            this.labelControl8.Text = "Yazıcı Seçimi";
            this.labelControl8.Visible = false;
            // 
            // txtprinter
            // 
            this.txtprinter.EditValue = "";
            this.txtprinter.Location = new System.Drawing.Point(135, 118);
            this.txtprinter.MenuManager = this.ribbon;
            this.txtprinter.Name = "txtprinter";
            this.txtprinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtprinter.Size = new System.Drawing.Size(195, 20);
            this.txtprinter.TabIndex = 25;
            this.txtprinter.Visible = false;
            this.txtprinter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtprinter_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 95);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(53, 13);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "Dosya Yolu";
            // 
            // txtfilepath
            // 
            this.txtfilepath.EditValue = "";
            this.txtfilepath.Location = new System.Drawing.Point(135, 92);
            this.txtfilepath.MenuManager = this.ribbon;
            this.txtfilepath.Name = "txtfilepath";
            this.txtfilepath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtfilepath.Size = new System.Drawing.Size(195, 20);
            this.txtfilepath.TabIndex = 23;
            this.txtfilepath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtfilepath_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 13);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "Karne Şablonu";
            // 
            // txtsablon
            // 
            this.txtsablon.EditValue = "";
            this.txtsablon.Location = new System.Drawing.Point(135, 66);
            this.txtsablon.MenuManager = this.ribbon;
            this.txtsablon.Name = "txtsablon";
            this.txtsablon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsablon.Size = new System.Drawing.Size(195, 20);
            this.txtsablon.TabIndex = 21;
            this.txtsablon.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsablon_ButtonClick);
            // 
            // lookupsinav
            // 
            this.lookupsinav.Location = new System.Drawing.Point(135, 14);
            this.lookupsinav.MenuManager = this.ribbon;
            this.lookupsinav.Name = "lookupsinav";
            this.lookupsinav.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupsinav.Properties.NullText = "Sınav Seçiniz..";
            this.lookupsinav.Properties.PopupView = this.gridLookUpEdit1View;
            this.lookupsinav.Size = new System.Drawing.Size(195, 20);
            this.lookupsinav.TabIndex = 20;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Değerlendirilecek Sınav";
            // 
            // lookupYazdirmaTipi
            // 
            this.lookupYazdirmaTipi.Location = new System.Drawing.Point(135, 40);
            this.lookupYazdirmaTipi.MenuManager = this.ribbon;
            this.lookupYazdirmaTipi.Name = "lookupYazdirmaTipi";
            this.lookupYazdirmaTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupYazdirmaTipi.Properties.NullText = "Yazdırma Tipi Seçiniz..";
            this.lookupYazdirmaTipi.Properties.PopupView = this.searchLookUpEdit1View;
            this.lookupYazdirmaTipi.Size = new System.Drawing.Size(195, 20);
            this.lookupYazdirmaTipi.TabIndex = 15;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Yazdırma Tipi";
            // 
            // pagetoplusonuc
            // 
            this.pagetoplusonuc.Controls.Add(this.lookupsinavtoplu);
            this.pagetoplusonuc.Controls.Add(this.labelControl7);
            this.pagetoplusonuc.Controls.Add(this.labelControl4);
            this.pagetoplusonuc.Controls.Add(this.txtdosyayolu);
            this.pagetoplusonuc.Controls.Add(this.labelControl6);
            this.pagetoplusonuc.Controls.Add(this.txtsablontoplu);
            this.pagetoplusonuc.Name = "pagetoplusonuc";
            this.pagetoplusonuc.Size = new System.Drawing.Size(569, 321);
            this.pagetoplusonuc.Text = "xtraTabPage2";
            // 
            // lookupsinavtoplu
            // 
            this.lookupsinavtoplu.Location = new System.Drawing.Point(138, 11);
            this.lookupsinavtoplu.MenuManager = this.ribbon;
            this.lookupsinavtoplu.Name = "lookupsinavtoplu";
            this.lookupsinavtoplu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupsinavtoplu.Properties.NullText = "Sınav Seçiniz..";
            this.lookupsinavtoplu.Properties.PopupView = this.gridView2;
            this.lookupsinavtoplu.Size = new System.Drawing.Size(195, 20);
            this.lookupsinavtoplu.TabIndex = 31;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(11, 14);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(110, 13);
            this.labelControl7.TabIndex = 30;
            this.labelControl7.Text = "Değerlendirilecek Sınav";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 66);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 13);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "Dosya Yolu";
            // 
            // txtdosyayolu
            // 
            this.txtdosyayolu.EditValue = "C:\\inetpub\\wwwroot\\Reel_Api\\Ogrenci_Sinav_Sonuclari";
            this.txtdosyayolu.Location = new System.Drawing.Point(138, 63);
            this.txtdosyayolu.MenuManager = this.ribbon;
            this.txtdosyayolu.Name = "txtdosyayolu";
            this.txtdosyayolu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtdosyayolu.Size = new System.Drawing.Size(383, 20);
            this.txtdosyayolu.TabIndex = 27;
            this.txtdosyayolu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtdosyayolu_ButtonClick);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 40);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(69, 13);
            this.labelControl6.TabIndex = 26;
            this.labelControl6.Text = "Karne Şablonu";
            // 
            // txtsablontoplu
            // 
            this.txtsablontoplu.EditValue = "";
            this.txtsablontoplu.Location = new System.Drawing.Point(138, 37);
            this.txtsablontoplu.MenuManager = this.ribbon;
            this.txtsablontoplu.Name = "txtsablontoplu";
            this.txtsablontoplu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsablontoplu.Size = new System.Drawing.Size(195, 20);
            this.txtsablontoplu.TabIndex = 25;
            this.txtsablontoplu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsablontoplu_ButtonClick);
            // 
            // frm_1133_karneyazdir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 505);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_1133_karneyazdir";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_1133_karneyazdir";
            this.Load += new System.EventHandler(this.frm_1133_karneyazdir_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageprint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtprinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfilepath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsablon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinav.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupYazdirmaTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.pagetoplusonuc.ResumeLayout(false);
            this.pagetoplusonuc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupsinavtoplu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdosyayolu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsablontoplu.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpageyazdirma;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnprint;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageprint;
        private DevExpress.XtraTab.XtraTabPage pagetoplusonuc;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpagetoplusonuc;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnteklipdf;
        private DevExpress.XtraBars.BarButtonItem btntoplupdf;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SearchLookUpEdit lookupYazdirmaTipi;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GridLookUpEdit lookupsinav;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraBars.BarButtonItem btntumunusec;
        private DevExpress.XtraBars.BarButtonItem btntumunukaldir;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit txtsablon;
        private DevExpress.XtraBars.BarButtonItem btnrefresh;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit txtfilepath;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ButtonEdit txtdosyayolu;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit txtsablontoplu;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ButtonEdit txtprinter;
        private DevExpress.XtraEditors.GridLookUpEdit lookupsinavtoplu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
